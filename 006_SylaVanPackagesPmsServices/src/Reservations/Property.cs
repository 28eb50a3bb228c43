/*
 * Carries one property's reservation settings as a flat set of fields: identity and address,
 * currency codes, star rating, reservation charge and agent commission figures, booking window
 * limits, accepted card brands, PayPal credentials, child age bands and booking text blocks. Every
 * public property reads or writes its backing field directly, with no validation or conversion.
 * Values come back exactly as stored, so any range rules must be kept by the caller.
 */
using SylaVan.Core;
using SylaVan.Packages.Pms.Data;

namespace SylaVan.Packages.Pms.Services.Reservations
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a new instance holds the field defaults
    /// below until each setter is called.
    /// </summary>
    public class Property
    {
        #region Private members
        /// <summary>
        /// Starts at -1 rather than 0, so an instance whose ID was never assigned can be told apart
        /// from one given a non-negative ID.
        /// </summary>
        private int propertyID = -1;
        /// <summary>
        /// All string fields start null, so reading the name, address parts, currency codes, PayPal
        /// values or booking texts before they are set gives null.
        /// </summary>
        private string name = null;
        private string address = null;
        private string propertyAdressCity = null;
        private string propertyAddressCountry = null;
        /// <summary>
        /// The two currency codes are kept apart, so the default currency and the online payment
        /// currency may differ, and neither is checked against any list of codes.
        /// </summary>
        private string defaultCurrencyCode = null;
        private string onlinePaymentCurrencyCode = null;
        /// <summary>
        /// Zero until set, and the setter accepts any int, negative values included.
        /// </summary>
        private int numberOfStars = 0;
        private bool agentIsAuthorizatedToChargeReservation = false;
        /// <summary>
        /// The percentage and the fixed fee are held separately and are both zero by default;
        /// nothing here combines them or bounds their range.
        /// </summary>
        private decimal reservationChargePercentage = 0;
        private decimal reservationChargeFixFee = 0;
        /// <summary>
        /// The day limits are plain ints defaulting to zero, and a negative value would be stored
        /// as is.
        /// </summary>
        private int reservationForwardDaysLimit = 0;
        private int reservationCancellationDayLimitBeforeCheckIn = 0;
        /// <summary>
        /// The agent commission percentage and fixed fee follow the same pattern: two independent
        /// decimals, both zero until set.
        /// </summary>
        private decimal agentCommissionPercentagePerReservationCharge = 0;
        private decimal agentCommissionFixFeePerReservationCharge = 0;
        /// <summary>
        /// Defaults to false, and the four PayPal strings below are stored independently of this
        /// flag, so they can be set while it is false.
        /// </summary>
        private bool usePropertyOwnPayPalCredentials = false;
        /// <summary>
        /// All four card flags default to true, so every card brand is enabled unless a caller
        /// clears it.
        /// </summary>
        private bool enableCreditCardVisa = true;
        private bool enableCreditCardAmex = true;
        private bool enableCreditCardMasterCard = true;
        private bool enableCreditCardDiners = true;
        private string payPalAPIUserName = null;
        private string payPalAPIPassword = null;
        private string payPalAPISignature = null;
        private string payPalAPIStage = null;
        /// <summary>
        /// The default child age bands are 0 to 12 for type A and 13 to 17 for type B. The setters
        /// do not check that a start is below its end or that the bands stay apart. For example,
        /// setting ChildTypeAEndAge to 14 makes ages 13 and 14 fall in both bands.
        /// </summary>
        private int childTypeAStartAge = 0;
        private int childTypeAEndAge = 12;
        private int childTypeBStartAge = 13;
        private int childTypeBEndAge = 17;
        /// <summary>
        /// These are text blocks for the terms and for the booking information layout, held exactly
        /// as given and null until set.
        /// </summary>
        private string termsAndConditions = null;
        private string bookingInfoHeader = null;
        private string bookingInfoMiddle1 = null;
        private string bookingInfoMiddle2 = null;
        private string bookingInfoFooter = null;
        #endregion

        #region Public properties
        public int PropertyID
        {
            get
            {
                return this.propertyID;
            }
            set
            {
                this.propertyID = value;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string Address
        {
            get { return this.address; }
            set { this.address = value; }
        }
        public string PropertyAdressCity
        {
            get { return this.propertyAdressCity; }
            set { this.propertyAdressCity = value; }
        }
        public string PropertyAddressCountry
        {
            get { return this.propertyAddressCountry; }
            set { this.propertyAddressCountry = value; }
        }
        public string DefaultCurrencyCode
        {
            get { return this.defaultCurrencyCode; }
            set { this.defaultCurrencyCode = value; }
        }
        public string OnlinePaymentCurrencyCode
        {
            get { return this.onlinePaymentCurrencyCode; }
            set { this.onlinePaymentCurrencyCode = value; }
        }
        public int NumberOfStars
        {
            get { return this.numberOfStars; }
            set { this.numberOfStars = value; }
        }
        public bool AgentIsAuthorizatedToChargeReservation
        {
            get { return this.agentIsAuthorizatedToChargeReservation; }
            set { this.agentIsAuthorizatedToChargeReservation = value; }
        }
        public decimal ReservationChargePercentage
        {
            get { return this.reservationChargePercentage; }
            set { this.reservationChargePercentage = value; }
        }
        public decimal ReservationChargeFixFee
        {
            get { return this.reservationChargeFixFee; }
            set { this.reservationChargeFixFee = value; }
        }
        public int ReservationForwardDaysLimit
        {
            get { return this.reservationForwardDaysLimit; }
            set { this.reservationForwardDaysLimit = value; }
        }
        public int ReservationCancellationDayLimitBeforeCheckIn
        {
            get { return this.reservationCancellationDayLimitBeforeCheckIn; }
            set { this.reservationCancellationDayLimitBeforeCheckIn = value; }
        }
        public decimal AgentCommissionPercentagePerReservationCharge
        {
            get
            {
                return this.agentCommissionPercentagePerReservationCharge;
            }
            set
            {
                this.agentCommissionPercentagePerReservationCharge = value;
            }
        }
        public decimal AgentCommissionFixFeePerReservationCharge
        {
            get
            {
                return this.agentCommissionFixFeePerReservationCharge;
            }
            set
            {
                this.agentCommissionFixFeePerReservationCharge = value;
            }
        }
        public bool UsePropertyOwnPayPalCredentials
        {
            get { return this.usePropertyOwnPayPalCredentials; }
            set { this.usePropertyOwnPayPalCredentials = value; }
        }
        public bool EnableCreditCardVisa
        {
            get { return this.enableCreditCardVisa; }
            set { this.enableCreditCardVisa = value; }
        }
        public bool EnableCreditCardAmex
        {
            get { return this.enableCreditCardAmex; }
            set { this.enableCreditCardAmex = value; }
        }
        public bool EnableCreditCardMasterCard
        {
            get { return this.enableCreditCardMasterCard; }
            set { this.enableCreditCardMasterCard = value; }
        }
        public bool EnableCreditCardDiners
        {
            get { return this.enableCreditCardDiners; }
            set { this.enableCreditCardDiners = value; }
        }
        /// <summary>
        /// The PayPal properties declare set before get, and that order has no effect on behaviour.
        /// </summary>
        public string PayPalAPIUserName
        {
            set { this.payPalAPIUserName = value; }
            get { return this.payPalAPIUserName; }
        }
        public string PayPalAPIPassword
        {
            set { this.payPalAPIPassword = value; }
            get { return this.payPalAPIPassword; }
        }
        public string PayPalAPISignature
        {
            set { this.payPalAPISignature = value; }
            get { return this.payPalAPISignature; }
        }
        public string PayPalAPIStage
        {
            set { this.payPalAPIStage = value; }
            get { return this.payPalAPIStage; }
        }
        public int ChildTypeAStartAge
        {
            get { return this.childTypeAStartAge; }
            set { this.childTypeAStartAge = value; }
        }
        public int ChildTypeAEndAge
        {
            get { return this.childTypeAEndAge; }
            set { this.childTypeAEndAge = value; }
        }
        public int ChildTypeBStartAge
        {
            get { return this.childTypeBStartAge; }
            set { this.childTypeBStartAge = value; }
        }
        public int ChildTypeBEndAge
        {
            get { return this.childTypeBEndAge; }
            set { this.childTypeBEndAge = value; }
        }
        public string TermsAndConditions
        {
            get { return this.termsAndConditions; }
            set { this.termsAndConditions = value; }
        }
        public string BookingInfoHeader
        {
            get { return this.bookingInfoHeader; }
            set { this.bookingInfoHeader = value; }
        }
        public string BookingInfoMiddle1
        {
            get { return this.bookingInfoMiddle1; }
            set { this.bookingInfoMiddle1 = value; }
        }
        public string BookingInfoMiddle2
        {
            get { return this.bookingInfoMiddle2; }
            set { this.bookingInfoMiddle2 = value; }
        }
        public string BookingInfoFooter
        {
            get { return this.bookingInfoFooter; }
            set { this.bookingInfoFooter = value; }
        }
           

        #endregion


    }
}
