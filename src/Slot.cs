/*
 * Stored record of a bookable time slot at a facility in a residence, keeping its start, end and
 * people count as text, along with a status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace RMS.Utility.Models
{
    public class Slot
    {
        [Key]
        public virtual Guid SlotId { get; set; }

        public virtual Residence Residence { get; set; }

        /// <summary>
        /// The facility is held as an object here, while SlotVM carries only its id.
        /// </summary>
        public virtual Facility Facility { set; get; }

        public virtual string SlotName { set; get; }

        public virtual string From { get; set; }

        public virtual string To { get; set; }

        public virtual string People { get; set; }

        public virtual Status Status { get; set; }

        public virtual DateTime DateCreated { set; get; }

        public virtual DateTime DateModified { set; get; }
    }
}
