/*
 * Carries announcement form data: uploaded files as IFormFile rather than stored bytes, recipients
 * as a nullable list of user Guids, and extra fields for a date range, a unit, a building and a
 * list status.
 */
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace RMS.Utility.Models
{
    public class AnnouncementVM
    {
        public virtual Guid AnnouncementId { get; set; }
        public virtual List<Guid>? Users { get; set; }
        public virtual List<IFormFile> AnnouncementDocs { get; set; }
        public virtual Residence Residence { get; set; }
        public virtual AnnouncementType AnnouncementType { get; set; }
        public virtual string Title { get; set; }
        public virtual string Description { get; set; }
        public virtual Guid CreatedByUserId { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        public virtual DateTime FromDate { get; set; }
        public virtual DateTime ToDate { get; set; }
        /// <summary>
        /// Unit and Building are bare Guids, unlike the entity references of the same names in
        /// other models, and are Guid.Empty when not set.
        /// </summary>
        public virtual Guid Unit { get; set; }
        public virtual Guid Building { get; set; }
        /// <summary>
        /// ListStatus is a free nullable string, not the Status enum.
        /// </summary>
        public virtual string? ListStatus { get; set; }
    }
}
