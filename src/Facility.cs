/*
 * Stored record of a facility that a residence offers, such as a hall or a pool: its name and
 * status. Residences link to it through ResidenceFacility, and each bookable Slot belongs to one.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Facility
    {
        [Key]
        public virtual Guid FacilityId { get; set; }
        public virtual string FacilityName { get; set; }
        public virtual Status Status { get; set; }
    }
}
