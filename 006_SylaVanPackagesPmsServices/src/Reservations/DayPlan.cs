using System;

namespace SylaVan.Packages.Pms.Services.Reservations
{
    /// <summary>
    /// One night of a room of a reservation: its date and weekday (0 = Sunday ... 6 = Saturday, as
    /// System.DayOfWeek counts), the guests, and the discount that the price calculation applied.
    /// </summary>
    public class DayPlan
    {
        #region Private members
        private DateTime date = DateTime.MinValue;
        private int dayOfWeek = 0;
        private int numberOfAdults = 0;
        private int numberOfChildsA = 0;
        private int numberOfChildsB = 0;
        private decimal discountAmount = 0;
        private string discountCode = null;
        /// <summary>
        /// Stays null unless a promotional discount (tPms_Discounts) was applied.
        /// </summary>
        private int? discountID = null;
        #endregion

        #region Public properties
        public DateTime Date
        {
            get { return this.date; }
            set { this.date = value; }
        }
        public int DayOfWeek
        {
            get { return this.dayOfWeek; }
            set { this.dayOfWeek = value; }
        }
        public int NumberOfAdults
        {
            get { return this.numberOfAdults; }
            set { this.numberOfAdults = value; }
        }
        public int NumberOfChildsA
        {
            get { return this.numberOfChildsA; }
            set { this.numberOfChildsA = value; }
        }
        public int NumberOfChildsB
        {
            get { return this.numberOfChildsB; }
            set { this.numberOfChildsB = value; }
        }
        public decimal DiscountAmount
        {
            get { return this.discountAmount; }
            set { this.discountAmount = value; }
        }
        public string DiscountCode
        {
            get { return this.discountCode; }
            set { this.discountCode = value; }
        }
        public int? DiscountID
        {
            get { return this.discountID; }
            set { this.discountID = value; }
        }
        #endregion
    }
}
