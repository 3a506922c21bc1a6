/*
 * Carries management data for forms, with the same fields as Management. Documents arrive as
 * uploaded IFormFile objects rather than stored ManagementDoc bytes, and there is no Residence
 * link.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;

namespace RMS.Utility.Models
{
    public class ManagementVM
    {
        public virtual Guid ManagementId { get; set; }
        public virtual string Name { get; set; }
        public virtual string PhoneNumber { get; set; }
        public virtual string OfficeNumber { get; set; }
        public virtual string EmailAddress { get; set; }
        public virtual string Address1 { get; set; }
        public virtual string Address2 { get; set; }
        public virtual string City { get; set; }
        public virtual StateList State { get; set; }
        public virtual int ZipCode { get; set; }
        public virtual string Country { get; set; }
        public virtual string Description { get; set; }
        public virtual Status Status { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        /// <summary>
        /// Unlike Management.ManagementDocs, this list holds IFormFile uploads, which expose
        /// content streams rather than byte arrays.
        /// </summary>
        public virtual List<IFormFile> ManagementDocs { get; set; }
        /// <summary>
        /// FileType is the only property annotated as nullable here.
        /// </summary>
        public virtual string? FileType { get; set; }
        public virtual string FileName { get; set; }
    }
}
