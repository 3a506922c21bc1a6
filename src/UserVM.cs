/*
 * Mirrors User as a form and transfer model, with three differences. The profile picture arrives
 * as an uploaded IFormFile from a multipart request. The residence is flattened into ResidenceId
 * and ResidenceName. ReturnUrl is added. It has no Units list and no DeviceToken, and it carries
 * no validation attributes.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591

namespace RMS.Utility.Models
{
	public class UserVM
	{
		
		public virtual Guid UserId { get; set; }
		public virtual string FirstName { get; set; }
		public virtual string LastName { get; set; }
		public virtual string DOB { get; set; }
		public virtual string Email { get; set; }
		public virtual string PasswordHash { get; set; }
		public virtual string Occupation { get; set; }
		public virtual Nationality Nationality { get; set; }
		public virtual Gender Gender { get; set; }
		public virtual Status Status { get; set; }
		public virtual List<AccountRole> Role { get; set; }
		public virtual string NRIC { get; set; }
		public virtual string Passport { get; set; }
		public virtual string PhoneNumber { get; set; }
		/// <summary>
		/// Holds the upload's stream and metadata rather than bytes, so it has to be read into a
		/// byte array before it can fill User.ProfilePicture.
		/// </summary>
		public virtual IFormFile ProfilePicture { get; set; }
		public virtual string CreatedBy { get; set; }
		public virtual string BankName { get; set; }
		public virtual string AccountNumber { get; set; }
		public virtual string AccountHolderName { get; set; }
		public virtual string RegisteredIP { get; set; }
		public virtual string RegisteredHostName { get; set; }
		public virtual string LastLoginIP { get; set; }
		public virtual DateTime LastLogin { get; set; }
		public virtual int IsPasswordFormat { get; set; }
		public virtual DateTime LastPasswordUpdated { get; set; }
		public virtual bool Terms { get; set; }
		public virtual DateTime DateCreated { get; set; }
		public virtual DateTime DateModified { get; set; }
		public virtual Guid ModifiedBy { get; set; }
		public virtual string ModifiedIP { get; set; }
		public virtual string ModifiedHostName { get; set; }
		public virtual int ModifiedCount { get; set; }
		/// <summary>
		/// This is the only non-virtual property and the only nullable string here, so a form
		/// without a return address binds it as null.
		/// </summary>
		public string? ReturnUrl { get; set; }

		public virtual Guid ResidenceId { get; set; }
		public virtual string ResidenceName { get; set; }
		public virtual string ParkingLotNo { get; set; }

	}
}
