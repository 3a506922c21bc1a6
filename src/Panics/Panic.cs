/*
 * Stores a panic alert with its message, keyed by PanicId. The residence and the user are held as
 * Guid ids, and the unit as a string.
 */
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models.Panics
{
	public class Panic
	{
		[Key]
		public Guid PanicId { get; set; }
		public virtual Guid ResidenceId { get; set; }
		public virtual string UnitId { get; set; }
		public Guid User { get; set; }
		public virtual string Message { get; set; }
		public virtual DateTime DateCreated { get; set; }
		public virtual DateTime DateModified { get; set; }
	}
}
