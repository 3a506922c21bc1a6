/*
 * Carries a fee bill between a form and the server, with the bill fields of Accounts plus the
 * UserId and UnitId keys, a date range and a list of user ids. The proof is an uploaded IFormFile
 * rather than stored bytes, and a new instance starts unclosed and unverified.
 */
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models.Enum;
using System;
using System.Collections.Generic;

namespace RMS.Utility.Models
{
    public class AccountsVM
    {
        #region Property
        public virtual Guid AccountsId { get; set; }
        public virtual Guid UserId { get; set; }
        public virtual Guid CreatedByUserId { get; set; }
        public virtual User User { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual Residence Residence { get; set; }
        public virtual string FeeTitle { get; set; }
        /// <summary>
        /// Fees is a double, so amounts are binary floating point; 0.1 plus 0.2 does not equal 0.3
        /// exactly.
        /// </summary>
        public virtual double Fees { get; set; }
        public virtual string Description { get; set; }
        public virtual PaymentStatus PaymentStatus { get; set; }
        public virtual Bill PaymentFor { get; set; } //payment for user or unit
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        public virtual string? Repeat { get; set; } //payment repeat for a specific months
        public virtual string? SendDate { get; set; } //payment repeat in the provided months
        public virtual Guid? UnitId { get; set; }
        public bool IsClose { get; set; } = false;
        /// <summary>
        /// Null when the request carries no proof file.
        /// </summary>
        public virtual IFormFile? PaymentProof { get; set; }
        public bool VerifiedByAdmin { get; set; } = false;
        /// <summary>
        /// Assigning 0 gives the enum's zero value, whichever member that is; the same holds for
        /// VerifiedAdminStatus.
        /// </summary>
        public PaymentBy PaymentBy { get; set; } = 0;
        public AdminpaymentStatus VerifiedAdminStatus { get; set; } = 0;
        public virtual DateTime FromDate { get; set; }
        public virtual DateTime ToDate { get; set; }
        /// <summary>
        /// Nullable list of user Guids, apart from the single User reference above.
        /// </summary>
        public virtual List<Guid>? Users { get; set; }
        #endregion Property
    }
}
