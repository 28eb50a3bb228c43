using System.Collections.Generic;
using SylaVan.Packages.Pms.Data.Linq;

namespace SylaVan.Packages.Pms.Services.Reservations
{
    /// <summary>
    /// The prices of one pricing plan (a row of vwPms_PricingPlans, with no value read as 0) and its
    /// exception days (tPms_PricingPlanDetails of the plan, whose Amount1-Amount5 replace the plan's
    /// prices on that date). Per weekday (DayOfWeek1 = Sunday ... DayOfWeek7 = Saturday), Amount1
    /// is the single-bed rate, Amount2 the rate of two or more guests, Amount3 the fee per extra
    /// adult, Amount4 per extra type A child and Amount5 per extra type B child; 0 keeps the plan's
    /// own price.
    /// </summary>
    public class PricingPlan
    {
        #region Private members
        private List<tPms_PricingPlanDetail> exceptionDays = new List<tPms_PricingPlanDetail>();
        #endregion

        #region Public properties
        public int StandardPersonsPerRoom { get; set; }
        /// <summary>
        /// The rate of two or more guests.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal SingleBedAmount { get; set; }
        public decimal ExtraAdult1ChargeFixedFee { get; set; }
        public decimal ExtraTypeAChild1ChargeFixedFee { get; set; }
        public decimal ExtraTypeBChild1ChargeFixedFee { get; set; }
        public List<tPms_PricingPlanDetail> ExceptionDays
        {
            get { return this.exceptionDays; }
            set { this.exceptionDays = value; }
        }
        public decimal DayOfWeek1Amount1 { get; set; }
        public decimal DayOfWeek1Amount2 { get; set; }
        public decimal DayOfWeek1Amount3 { get; set; }
        public decimal DayOfWeek1Amount4 { get; set; }
        public decimal DayOfWeek1Amount5 { get; set; }
        public decimal DayOfWeek2Amount1 { get; set; }
        public decimal DayOfWeek2Amount2 { get; set; }
        public decimal DayOfWeek2Amount3 { get; set; }
        public decimal DayOfWeek2Amount4 { get; set; }
        public decimal DayOfWeek2Amount5 { get; set; }
        public decimal DayOfWeek3Amount1 { get; set; }
        public decimal DayOfWeek3Amount2 { get; set; }
        public decimal DayOfWeek3Amount3 { get; set; }
        public decimal DayOfWeek3Amount4 { get; set; }
        public decimal DayOfWeek3Amount5 { get; set; }
        public decimal DayOfWeek4Amount1 { get; set; }
        public decimal DayOfWeek4Amount2 { get; set; }
        public decimal DayOfWeek4Amount3 { get; set; }
        public decimal DayOfWeek4Amount4 { get; set; }
        public decimal DayOfWeek4Amount5 { get; set; }
        public decimal DayOfWeek5Amount1 { get; set; }
        public decimal DayOfWeek5Amount2 { get; set; }
        public decimal DayOfWeek5Amount3 { get; set; }
        public decimal DayOfWeek5Amount4 { get; set; }
        public decimal DayOfWeek5Amount5 { get; set; }
        public decimal DayOfWeek6Amount1 { get; set; }
        public decimal DayOfWeek6Amount2 { get; set; }
        public decimal DayOfWeek6Amount3 { get; set; }
        public decimal DayOfWeek6Amount4 { get; set; }
        public decimal DayOfWeek6Amount5 { get; set; }
        public decimal DayOfWeek7Amount1 { get; set; }
        public decimal DayOfWeek7Amount2 { get; set; }
        public decimal DayOfWeek7Amount3 { get; set; }
        public decimal DayOfWeek7Amount4 { get; set; }
        public decimal DayOfWeek7Amount5 { get; set; }
        #endregion
    }
}
