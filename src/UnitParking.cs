/*
 * Stored parking assignment for a unit within a residence, with check-in and check-out times; the
 * residence and unit are plain Guids rather than linked objects.
 */
using RMS.Utility.Models.Enum;
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class UnitParking
    {
        [Key]
        public virtual Guid UnitParkingId { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public int ParkingNumber { get; set; }
        public string ParkingName { get; set; }
        public virtual Guid UnitId { get; set; }
        public virtual DateTime CheckInDateTime { get; set; }
        public virtual DateTime CheckOutDateTime { get; set; }
    }
}
