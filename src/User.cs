/*
 * Defines the stored resident account: personal and identity details, contact and bank data, login
 * and modification audit fields, and links to roles, units and a residence. UserId is marked as
 * the key. DeviceToken is excluded from the database mapping, so it exists only on the loaded
 * object.
 */
using RMS.Utility.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


#pragma warning disable CS1591

namespace RMS.Utility.Models
{
    public class User 
    {
        [Key]
        public virtual Guid UserId { get; set; } = new Guid();
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
		public virtual string DOB { get; set; }
        public virtual string Email { get; set; }
        public virtual string PasswordHash { get; set; }

        public virtual string Occupation { get; set; }
        public virtual Nationality Nationality { get; set; }
		public virtual Gender Gender { get; set; }
		public virtual Status Status { get; set; }
        /// <summary>
        /// Role and Units are lists, so one account can hold several roles and several units, while
        /// Residence is a single reference.
        /// </summary>
        public virtual List<AccountRole> Role { get; set; }
        public virtual string NRIC { get; set; }
        public virtual string Passport { get; set; }
        public virtual string PhoneNumber { get; set; }
        /// <summary>
        /// Holds raw image bytes, whereas UserVM receives the same field as an uploaded IFormFile.
        /// </summary>
        public virtual byte[] ProfilePicture { get; set; }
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
		public virtual string ParkingLotNo { get; set; }
        public virtual List<Unit> Units { get; set; }
		public virtual Residence Residence { get; set; }

        /// <summary>
        /// Values set here are not persisted and are absent when the record is loaded again.
        /// </summary>
        [NotMapped]	
		public virtual string DeviceToken { get;set; }

	}
}
