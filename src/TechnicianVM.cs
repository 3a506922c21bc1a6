/*
 * Form model for a maintenance job handed to a technician, flattening the stored Technician
 * record: related people are plain string ids, files are uploads, and it adds a date range the
 * record does not have.
 */
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;

namespace RMS.Utility.Models
{
    public class TechnicianVM
    {
        public virtual Guid TechnicianId { get; set; }
        public virtual string TechnicianUserId { get; set; }
        public virtual string TechnicianName { get; set; }
        public virtual string ManagementId { get; set; }
        public virtual string JobTitle { get; set; }
        public virtual string Description { get; set; }
        public virtual Priorities Priorities { get; set; }
        /// <summary>
        /// These are uploaded files, while Docs holds file contents as bytes; the stored record
        /// keeps attachments as TechnicianDocs rows.
        /// </summary>
        public virtual List<IFormFile> TechnicianDocs { get; set; }
        public virtual List<byte[]> Docs { get; set; }
        public virtual IFormFile Proof { get; set; }
        public virtual string Remark { get; set; }
        public virtual bool isViewed { get; set; }
        public virtual Status TechStatus { get; set; }
        public virtual DateTime FromDate { get; set; }
        public virtual DateTime ToDate { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
