/*
 * Records a parking slot in a residence, with its visitor and check-in and check-out times. The
 * residence is held by id, not by navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models
{
    public class Parking
    {
        [Key]
        public Guid ParkingId { get; set; }
        public virtual Guid ResidenceId { get; set; }
        public int ParkingNumber { get; set; }
        public string ParkingName { get; set; }
        public virtual Guid VisitorId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public virtual DateTime CheckInDateTime { get; set; }
        public virtual DateTime CheckOutDateTime { get; set; }
    }
}
