/*
 * Bundles what is needed to e-mail one code: recipient name, user id, address, numeric code,
 * purpose, channel type, and optional template and Handlebars text.
 */
using System;

namespace RMS.Utility.Models
{
    public class SendEmailVM
    {   
        #region Property
        public virtual string Name { get; set; }
        public virtual Guid UserId { get; set; }
        /// <summary>
        /// An int, matching OtpTracker.Code.
        /// </summary>
        public virtual int Otp { get; set; }
        public virtual string Email { get; set; }
        public virtual EmailPurpose Purpose { get; set; }
        public virtual OtpType Type { get; set; }
        public virtual string? Template { get; set; }
        public virtual string? Handlebars { get; set; }
        
        #endregion Property
    }
}
