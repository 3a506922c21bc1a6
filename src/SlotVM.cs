/*
 * Form model for a bookable facility time slot, mirroring the stored Slot record except that the
 * facility arrives as an id.
 */
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web;

namespace RMS.Utility.Models
{
    public class SlotVM
    {
        public virtual Guid SlotId { get; set; }

        public virtual Residence Residence { get; set; }

        /// <summary>
        /// A Slot holds a Facility object, so this id has to be looked up to fill it.
        /// </summary>
        public virtual Guid Facility { set; get; }

        public virtual string SlotName { set; get; }

        public virtual string From { get; set; }

        public virtual string To { get; set; }

        public virtual string People { get; set; }

        public virtual Status Status { get; set; }

        public virtual DateTime DateCreated { set; get; }

        public virtual DateTime DateModified { set; get; }
    }
}
