/*
 * Stores one fee bill for a user, unit or residence: title, amount, description, whom it is billed
 * for, paid state, optional repeat settings, and the payment proof as bytes with admin
 * verification. The closed and verified flags start false, and the payment-by and admin status
 * enums start at their zero member.
 */
#nullable disable

using RMS.Utility.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using System.Numerics;
using Microsoft.AspNetCore.Http;
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    /// <summary>
    /// Unlike AccountsVM it has no UserId, UnitId, date range or user list, and it keeps the proof
    /// as bytes, not as an uploaded file.
    /// </summary>
    public class Accounts
    {
        #region Constructor
        #endregion Constructor

        #region Property
        [Key]
        public virtual Guid AccountsId { get; set; }
        public virtual Guid CreatedByUserId { get; set; }
        public virtual User User { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual Residence Residence { get; set; }
        public virtual string FeeTitle { get; set; }
        /// <summary>
        /// A double, so the same floating point rounding applies as in AccountsVM.Fees.
        /// </summary>
        public virtual double Fees { get; set; }
        public virtual string Description { get; set; }
        public virtual Bill BillFor { get; set; } //payment for user or unit ONE_TIME or REPERSENT
        public virtual PaymentStatus PaymentStatus { get; set; } //Paid or Unpaid
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateModified { get; set; }
        public virtual string? Repeat { get; set; } //payment repeat for a specific months
        public virtual string? SendDate { get; set; } //payment repeat in the provided months
        public bool IsClose { get; set; } = false;
        /// <summary>
        /// Holds the proof file's whole contents; null until a proof is stored.
        /// </summary>
        public virtual byte[]? PaymentProof { get; set; }
        public bool VerifiedByAdmin { get; set; } = false;
        public PaymentBy PaymentBy { get; set; } = 0;
        public AdminpaymentStatus VerifiedAdminStatus { get; set; } = 0;
        #endregion Property
    }
}
