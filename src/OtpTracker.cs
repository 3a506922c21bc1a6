/*
 * Records one one-time code sent by e-mail: the numeric code, the linked user, sender and
 * recipient addresses, purpose, delivery channel, flags for whether it was sent or has expired, an
 * optional error text and context, and created and updated times.
 */
using RMS.Utility.Models.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;

namespace RMS.Utility.Models
{
    public class OtpTracker
    {
        #region Property
        [Key]
        public virtual Guid OtpTrackerId { get; set; }
        public virtual User User { get; set; }
        /// <summary>
        /// Code is an int, so leading zeros cannot be kept as digits; a code written 012345 is
        /// stored as 12345.
        /// </summary>
        public virtual int Code { get; set; }
        public virtual string FromEmail { get; set; }
        public virtual string ToEmail { get; set; }
        public virtual EmailPurpose Purpose { get; set; }
        public virtual OtpType IsSendBy { get; set; }
        /// <summary>
        /// CcList is one nullable string, not a collection of addresses.
        /// </summary>
        public virtual string? CcList { get; set; }
        public virtual bool IsSend { get; set; }
        public virtual bool IsExpired { get; set; }
        public virtual DateTime DateCreated { get; set; }
        public virtual DateTime DateUpdated { get; set; }
        public virtual string? Error { get; set; }
        public virtual string? Context { get; set; }
        #endregion Property
    }
}
