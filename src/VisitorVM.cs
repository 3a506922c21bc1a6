/*
 * Carries visitor data for forms and listings. It holds both the full User and Residence objects
 * and their Guid ids, while Unit and Building are held only as ids.
 */
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{

	public class VisitorVM
	{
		public virtual Guid VisitorId { get; set; }
		public virtual User User { get; set; }
		public virtual Guid UserId { get; set; }

		public virtual Residence Residence { get; set; }
		public virtual Guid ResidenceId { get; set; }

		public virtual string Name { get; set; }
		public virtual string Phonenumber { get; set; }
		public virtual string VehicleNumber { get; set; }
	    public virtual DateTime VisitDate { get; set; }
		/// <summary>
		/// Unlike in Visitor, these times are not nullable, so an unset value reads as
		/// DateTime.MinValue.
		/// </summary>
		public virtual DateTime CheckIn { get; set; }
		public virtual DateTime CheckOut { get; set; }
		public virtual DateTime DateCreated { get; set; }
		public virtual DateTime DateModified { get; set; }
		public virtual DateTime FromDate { get; set; }
		public virtual DateTime ToDate { get; set; }
		public virtual Guid Unit { get; set; }
		public virtual Guid Building { get; set; }
		public virtual string ListStatus { get; set; }

	}

}
