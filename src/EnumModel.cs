/*
 * Holds constants and enumerations shared across the system: Session names the keys for tokens,
 * user identity, residence and role, and the enums name account, application, unit, payment,
 * banner, email and OTP states.
 */
using System.Security.Cryptography;

namespace RMS.Utility.Models
{
    //common information
    public class Session
    {
        /// <summary>
        /// Readers and writers must use the same key string, so a changed value no longer finds
        /// entries set under the old one.
        /// </summary>
        public const string AccessToken = "accesstoken";
        public const string RefreshToken = "refreshtoken";
        public const string Email = "email";
        public const string UserName = "username";
        public const string Id = "id";
        public const string ResidenceId = "residenceId";
        public const string ResidenceName = "residenceName";
        public const string Role = "role";
    }

    //status of the user(AccountUser/ ApplicationUser/ Resident/ MaangementAdmin/Director)
    public enum Status
    {
        /// <summary>
        /// Values are explicit, so reordering members keeps their numbers, and Null (0) is what an
        /// unset Status field holds.
        /// </summary>
        Null=0, //If Doesn't matter, Switch Case Default
        Active = 1, //Still Not Expired
        Pending=2,
        Reject=3, // verify but the info is not corrected
        Block=4, // block the account because of some reason
        Finished=5, // account is expired
        Processing=6, // account is processing the payment
        Suspended=7 // account is suspended (Application form is suspended/ Pending)
    }

    #region Account User

    // account role
    public enum AccountRole
    {
        /// <summary>
        /// Without explicit values, members number from 0 in declaration order, so Unknown is 0 and
        /// User is 5, and inserting or moving a member shifts every later number.
        /// </summary>
        Unknown, // verify but the info is not corrected
        SuperAdministrator,
        ManagementAdmin,
        SecurityGuard,
        Technician,
        User // Directors
    }

    #endregion

    #region Application

    //Paymnet status of the application (ApplicationUser)
    public enum PaymentStatus
    {
        Nill=0,
        Paid=1,
        NotPaid=2,
        Refunded=3,
        Deposit=4
    }

    public enum Nationality
    {
        /// <summary>
        /// Annulled is 0, the value of any unset Nationality field.
        /// </summary>
        Annulled, // decide to keet this as annulled nationality 
        Malaysian,
        NonMalaysian
    }
    public enum StateList
    {
        /// <summary>
        /// Empty is 0, and the states follow in declaration order from Johor = 1 to Terengganu =
        /// 15.
        /// </summary>
        Empty, // should not happen but if happen, means is still in process, not complete the form
        Johor,
        Kedah,
        Kelantan,
        KualaLumpur,
        Labuan,
        Melaka,
        NegeriSembilan,
        Pahang,
        Perak,
        Perlis,
        Penang,
        Sabah,
        Sarawak,
        Selangor,
        Terengganu
    }
    public enum Gender
    {
        Blank,
        Male,
        Female,
        NotMentioned
    }

    public enum ResidenceType
    {
        /// <summary>
        /// Only the zero member is explicit, so the rest run from Residential = 1 to Villa = 8.
        /// </summary>
        RTNull = 0,//No matter bool null
        Residential,
        Commercial,
        MixedUse,
        Industrial,
        Agriculture,
        SpecialPurpose,
        Individual, // for the AccountUser use
        Villa // for the AccountUser use
    }

    #endregion

    #region Unit

    public enum UnitRole
    {
        Nope,
        Owner,
        Tenant
    }

    public enum UnitStatus
    {
        /// <summary>
        /// Later members count up from USNull = 0, so Sold is 1 and Requested is 6.
        /// </summary>
        USNull = 0,
        Sold,
        UnSold,
        Defective,
        Rejected,
        LoanRejected,
        Requested //temporarily hold by AccountUser to continue with Account Application
    }

    public enum UnitType
    {
        UTNull = 0,
        FreeHold,
        LeaseHold
    }

    public enum UnitFurnishType
    {
        UFTNull = 0,
        Furnished,
        SemiFurnished,
        NonFurnished
    }

    #endregion

    #region Payment

    public enum PaymentBy
    {
        /// <summary>
        /// NillPaymentBy is 0, the default for an unset field.
        /// </summary>
        NillPaymentBy,
        OnlineTransfer,
        CounterCash,
        CounterCard,
        CounterCheque
    }

    //type of payment (Payment)
    public enum AdminpaymentStatus
    {
        NillAdminpaymentStatusModel, // not full payment (still paying, installment)
        PaymentRequested, // Amount send but not true
        PaymentVerified, // Verified by the management
        PaymentRejected
    }

    #endregion

    #region Albums & Banner

    public enum DocBannerType
    {
        bNone = 0,
        Banner, // display by the AccountUser
        Document // Upload by the AccountUser
    }

    #endregion

    #region Email

    public enum EmailPurpose
    {
        Invalid = 0,
        Registration,//AccountUser to Admin
        ForgotPassword,
        Promotion//For Advandement
    }

    #endregion

    #region Request Otp

    public enum OtpType
    {
        /// <summary>
        /// Email = 0 makes email the value of an unset OtpType.
        /// </summary>
        Email = 0,
        Sms = 1,
    }

    #endregion
}
