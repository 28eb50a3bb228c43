/*
 * Part of the partial ReservationManager class: the hotel's reservation settings and the nightly
 * prices of a pricing plan. ActiveProperty reads the hotel's tPms_Properties row once per manager
 * and caches it, and GetCreditCards builds the accepted card names from its flags on each call.
 * The five price getters share GetExceptionDay, so a plan's exception row for a night's date
 * replaces the plan-level amount. They report that through exceptionIsDefined.
 */
using System.Collections.Generic;
using System.Linq;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Packages.Pms.Data.Linq;

namespace SylaVan.Packages.Pms.Services.Reservations
{
    /// <summary>
    /// The reservation settings of the application's hotel (the tPms_Properties row of its
    /// context) and the prices of a pricing plan per night.
    /// </summary>
    public partial class ReservationManager : PmsService
    {
        #region Private members
        /// <summary>
        /// Set only by the constructor and exposed read-only.
        /// </summary>
        private WorkArea workArea = null;
        /// <summary>
        /// Null until ActiveProperty is first read; never reset, so this manager does not see later
        /// changes to the property row.
        /// </summary>
        private Property activeProperty = null;
        #endregion

        #region Constructors
        public ReservationManager(Application application, WorkArea workArea)
            : base(application)
        {
            this.workArea = workArea;
        }
        #endregion

        #region Public properties
        public WorkArea WorkArea
        {
            get { return this.workArea; }
        }

        /// <summary>
        /// The hotel of the application's context, read once; a new Property (all cards enabled,
        /// no charges) when the context has none.
        /// </summary>
        public Property ActiveProperty
        {
            get
            {
                if (this.activeProperty == null)
                {
                    // Assigned before the query, so a context with no row still caches the empty
                    // Property and the database is not asked again.
                    this.activeProperty = new Property();
                    using (PmsDataContext dataContext = new PmsDataContext(this.Package.DBManager.SqlConnection))
                    {
                        // If the context has several property rows, the one with the lowest
                        // PropertyID is used.
                        tPms_Property item = dataContext.tPms_Properties.Where(c => c.ContextID == this.Context.ContextID).OrderBy(c => c.PropertyID).FirstOrDefault();
                        if (item != null)
                        {
                            this.activeProperty.PropertyID = item.PropertyID;
                            this.activeProperty.Name = item.Name;
                            this.activeProperty.ReservationChargePercentage = item.ReservationChargePercentage;
                            this.activeProperty.ReservationChargeFixFee = item.ReservationChargeFixFee;
                            this.activeProperty.AgentIsAuthorizatedToChargeReservation = item.AgentIsAuthorizatedToChargeReservation;
                            this.activeProperty.AgentCommissionPercentagePerReservationCharge = item.AgentCommissionPercentagePerReservationCharge;
                            this.activeProperty.AgentCommissionFixFeePerReservationCharge = item.AgentCommissionFixFeePerReservationCharge;
                            this.activeProperty.EnableCreditCardVisa = item.EnableCreditCardVisa;
                            this.activeProperty.EnableCreditCardAmex = item.EnableCreditCardAmex;
                            this.activeProperty.EnableCreditCardMasterCard = item.EnableCreditCardMasterCard;
                            this.activeProperty.EnableCreditCardDiners = item.EnableCreditCardDiners;
                        }
                    }
                }
                return this.activeProperty;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The card types the hotel accepts, as the names stored with a card payment.
        /// </summary>
        public List<string> GetCreditCards()
        {
            // The order is fixed (Visa, MasterCard, Amex, Diners) whatever the flags; the list is
            // empty when all four are off.
            List<string> cards = new List<string>();
            if (this.ActiveProperty.EnableCreditCardVisa)
            {
                cards.Add("Visa");
            }
            if (this.ActiveProperty.EnableCreditCardMasterCard)
            {
                cards.Add("MasterCard");
            }
            if (this.ActiveProperty.EnableCreditCardAmex)
            {
                cards.Add("Amex");
            }
            if (this.ActiveProperty.EnableCreditCardDiners)
            {
                cards.Add("Diners");
            }
            return cards;
        }
        #endregion

        #region Pricing plan amounts
        // Each getter gives the plan's price, or, when the plan has an exception for the night's
        // date, that day's amount (and sets exceptionIsDefined, so the weekday amounts are not
        // applied on top).

        private decimal GetPricingPlanSingleBedAmount(PricingPlan pricingPlan, DayPlan dayPlan, out bool exceptionIsDefined)
        {
            // The exception amount is returned as is: a plan with SingleBedAmount 80 and an
            // exception for that date with Amount1 90 gives 90 and sets exceptionIsDefined.
            tPms_PricingPlanDetail day = this.GetExceptionDay(pricingPlan, dayPlan, out exceptionIsDefined);
            return exceptionIsDefined ? day.Amount1 : pricingPlan.SingleBedAmount;
        }

        private decimal GetPricingPlanDoubleBedAmount(PricingPlan pricingPlan, DayPlan dayPlan, out bool exceptionIsDefined)
        {
            tPms_PricingPlanDetail day = this.GetExceptionDay(pricingPlan, dayPlan, out exceptionIsDefined);
            // Amount2 of the exception replaces the plan's Amount, the rate used for two or more
            // guests.
            return exceptionIsDefined ? day.Amount2 : pricingPlan.Amount;
        }

        private decimal GetPricingPlanExtraAdult1ChargeFixedFee(PricingPlan pricingPlan, DayPlan dayPlan, out bool exceptionIsDefined)
        {
            tPms_PricingPlanDetail day = this.GetExceptionDay(pricingPlan, dayPlan, out exceptionIsDefined);
            return exceptionIsDefined ? day.Amount3 : pricingPlan.ExtraAdult1ChargeFixedFee;
        }

        private decimal GetPricingPlanExtraTypeAChild1ChargeFixedFee(PricingPlan pricingPlan, DayPlan dayPlan, out bool exceptionIsDefined)
        {
            tPms_PricingPlanDetail day = this.GetExceptionDay(pricingPlan, dayPlan, out exceptionIsDefined);
            return exceptionIsDefined ? day.Amount4 : pricingPlan.ExtraTypeAChild1ChargeFixedFee;
        }

        private decimal GetPricingPlanExtraTypeBChild1ChargeFixedFee(PricingPlan pricingPlan, DayPlan dayPlan, out bool exceptionIsDefined)
        {
            tPms_PricingPlanDetail day = this.GetExceptionDay(pricingPlan, dayPlan, out exceptionIsDefined);
            return exceptionIsDefined ? day.Amount5 : pricingPlan.ExtraTypeBChild1ChargeFixedFee;
        }

        private tPms_PricingPlanDetail GetExceptionDay(PricingPlan pricingPlan, DayPlan dayPlan, out bool exceptionIsDefined)
        {
            // Only the date parts are compared, so times stored on either side do not matter; when
            // several rows share the date, the first in the list is taken.
            tPms_PricingPlanDetail day = pricingPlan.ExceptionDays.FirstOrDefault(c => c.Date.Date == dayPlan.Date.Date);
            // False when no row matches, in which case day is null and the getters fall back to
            // the plan's amount without reading it.
            exceptionIsDefined = day != null;
            return day;
        }
        #endregion
    }
}
