/*
 * Stored tenancy linking a user to a unit, with the role they hold, start and end dates and a
 * status.
 */
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using RMS.Utility.Models.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using static RMS.Utility.SD.SD;

namespace RMS.Utility.Models
{
    public class Tenant
    {
        [Key]
        public virtual Guid TenantId { get; set; }
        /// <summary>
        /// Unit also keeps its own tenant id and active flag.
        /// </summary>
        public virtual Unit Unit { get; set; }
        public virtual User User { get; set; }
        public virtual UnitRole UnitRole { get; set; }
        public virtual DateTime TenantStart { get; set; }
        public virtual DateTime TenantEnd { get; set; }
        public virtual Status Status { get; set; }
    }
}
