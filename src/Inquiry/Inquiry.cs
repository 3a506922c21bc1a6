/*
 * Stores a resident's question and its answer for one residence, keyed by InquiryId, with a Status
 * and creation and modification times.
 */
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models.Inquiry
{
	public class Inquiry
	{
		[Key]
		public virtual Guid InquiryId { get; set; }
		public virtual Guid ResidenceId { get; set; }
		public virtual string Question { get; set; }
		public virtual string Answer { get; set; }
		public virtual Status Status { get; set; }
		public virtual DateTime DateCreated { get; set; }
		public virtual DateTime DateModified { get; set; }
	}
}
