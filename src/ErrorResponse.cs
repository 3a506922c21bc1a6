/*
 * Groups any number of error message strings into one object.
 */
using System.Collections.Generic;

namespace RMS.Utility.Models
{
    public class ErrorResponse
    {
        public IEnumerable<string> ErrorMessages { get; set; }
    }
}
