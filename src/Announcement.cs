/*
 * Stores an announcement posted for a residence, with its type, title, text, author id and
 * timestamps, and its attachments as a list of AnnouncementDocs.
 */
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Claims;

namespace RMS.Utility.Models
{
    public class Announcement
    {
        [Key]
        public virtual Guid AnnouncementId { get; set; }
        /// <summary>
        /// Users is a single nullable string here, whereas AnnouncementVM holds the same name as a
        /// list of Guids.
        /// </summary>
        public virtual string? Users { get; set; }
        
        public virtual List<AnnouncementDocs> AnnouncementDocs { get; set; }
        public virtual Residence Residence { get; set; }
        public virtual AnnouncementType AnnouncementType { get; set; }
        public virtual string Title { get; set; }
        public virtual string Description { get; set; }
        /// <summary>
        /// A bare Guid, not a User reference.
        /// </summary>
        public virtual Guid CreatedByUserId { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
    }
}
