/*
 * One file attached to a technician job, stored as raw bytes with its type and name, and pointing
 * back to the owning Technician.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class TechnicianDocs
    {
        [Key]
        public virtual Guid TechnicianDocId { get; set; }
        public virtual Technician Technician { get; set; }
        public virtual byte[] File { get; set; }
        public virtual string FileType { get; set; }
        public virtual string FileName { get; set; }
    }
}
