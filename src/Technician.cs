/*
 * Stored record of a maintenance job assigned to a technician. It links the technician's user and
 * the management as objects, keeps attached files as child TechnicianDocs rows, and stores the
 * proof inline as raw bytes.
 */
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Technician
    {
        [Key]
        public virtual Guid TechnicianId { get; set; }
        public virtual User TechnicianUser { get; set; }
        public virtual Management Management { get; set; }
        public virtual List<TechnicianDocs> TechnicianDocs { get; set; }
        public virtual string JobTitle { get; set; }
        public virtual string Description { get; set; }
        public virtual Priorities Priorities { get; set; }
        public virtual Status Status { get; set; }
        public virtual byte[] Proof { get; set; }
        public virtual string Remark { get; set; }
        /// <summary>
        /// Viewed flag; it is false by default for a new record.
        /// </summary>
        public virtual bool isViewed { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
