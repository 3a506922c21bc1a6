/*
 * Carries one resident inquiry, with the question, the admin's answer, a Status value and two
 * timestamps, as overridable properties.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models.Inquiry
{
    public class InquiryVM
    {
        public virtual Guid InquiryId { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public virtual string Question { get; set; }
        public virtual string Answer { get; set; }
        /// <summary>
        /// Status is resolved from RMS.Utility.Models, and an unset value is Status.Null (0).
        /// </summary>
        public virtual Status Status { get; set; }
        public virtual DateTime DateCreated { get; set; } // date send the email
        public virtual DateTime DateModified { get; set; } // date reply/modified by admin
    }
}
