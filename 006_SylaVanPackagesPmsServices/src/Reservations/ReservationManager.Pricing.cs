/*
 * Computes the money amounts for a reservation: the price of a single day, the part of a
 * reservation total that is charged, and an agent commission. CalculateDayPlanAmount handles one
 * DayPlan at a time. It builds a base bed price from the guest count, adds per-person charges for
 * occupants beyond the plan's standard room capacity, applies at most one percentage discount, and
 * records that discount on the DayPlan. GetReservationAmount and GetCommissionAmount read their
 * percentages and fixed fees from ActiveProperty and work on an amount passed in. Every result is
 * rounded to two decimal places.
 */
using SylaVan.Packages.Pms.Data.Linq;

namespace SylaVan.Packages.Pms.Services.Reservations
{
    public partial class ReservationManager : PmsService
    {
        /// <summary>
        /// Returns one day's room price and, when a discount applies, writes DiscountAmount and
        /// DiscountCode (plus DiscountID for a discount record) onto dayPlan. Each part of the
        /// price first comes from a GetPricingPlan helper. If that helper does not set its out
        /// flag, a non-zero weekday amount on the plan replaces the helper value. Amount1 and
        /// Amount2 cover beds, Amount3 extra adults, Amount4 type A children and Amount5 type B
        /// children.
        /// </summary>
        private decimal CalculateDayPlanAmount(PricingPlan pricingPlan, DayPlan dayPlan, tPms_Discount discount, tPms_Entity activeGuest)
        {
            decimal price = 0;
            // This sum of all three occupant categories decides both which bed amount is used and
            // how many occupants are over standard capacity.
            var guestTotal = dayPlan.NumberOfAdults + dayPlan.NumberOfChildsA + dayPlan.NumberOfChildsB;
            // Every helper call overwrites this flag. Each weekday override reads it only right
            // after the helper whose amount it may replace.
            var exceptionIsDefined = false;
            switch (guestTotal)
            {
                case 1:
                    // For one guest, the single-bed amount is used, falling back to the double-bed
                    // amount when the single-bed amount is zero. When the single-bed amount is
                    // non-zero, that helper runs twice. The flag then holds whatever the last call
                    // evaluated set.
                    price = this.GetPricingPlanSingleBedAmount(pricingPlan, dayPlan, out exceptionIsDefined) == 0 ? this.GetPricingPlanDoubleBedAmount(pricingPlan, dayPlan, out exceptionIsDefined) : this.GetPricingPlanSingleBedAmount(pricingPlan, dayPlan, out exceptionIsDefined);
                    if (!exceptionIsDefined)
                    {
                        // DayOfWeek values 0 to 6 select the DayOfWeek1 to DayOfWeek7 fields. Any
                        // other value matches no case and leaves the helper price as it is.
                        switch (dayPlan.DayOfWeek)
                        {
                            case 0:
                                // Amount1 wins when it is non-zero, otherwise Amount2, otherwise
                                // the helper price. For example, Amount1 of 0 and Amount2 of 80
                                // give 80.
                                price =  pricingPlan.DayOfWeek1Amount1 == 0 ? pricingPlan.DayOfWeek1Amount2 == 0 ? price : pricingPlan.DayOfWeek1Amount2 : pricingPlan.DayOfWeek1Amount1;
                                break;
                            case 1:
                                price =  pricingPlan.DayOfWeek2Amount1 == 0 ? pricingPlan.DayOfWeek2Amount2 == 0 ? price : pricingPlan.DayOfWeek2Amount2 : pricingPlan.DayOfWeek2Amount1;
                                break;
                            case 2:
                                price =  pricingPlan.DayOfWeek3Amount1 == 0 ? pricingPlan.DayOfWeek3Amount2 == 0 ? price : pricingPlan.DayOfWeek3Amount2 : pricingPlan.DayOfWeek3Amount1;
                                break;
                            case 3:
                                price =  pricingPlan.DayOfWeek4Amount1 == 0 ? pricingPlan.DayOfWeek4Amount2 == 0 ? price : pricingPlan.DayOfWeek4Amount2 : pricingPlan.DayOfWeek4Amount1;
                                break;
                            case 4:
                                price =  pricingPlan.DayOfWeek5Amount1 == 0 ? pricingPlan.DayOfWeek5Amount2 == 0 ? price : pricingPlan.DayOfWeek5Amount2 : pricingPlan.DayOfWeek5Amount1;
                                break;
                            case 5:
                                price =  pricingPlan.DayOfWeek6Amount1 == 0 ? pricingPlan.DayOfWeek6Amount2 == 0 ? price : pricingPlan.DayOfWeek6Amount2 : pricingPlan.DayOfWeek6Amount1;
                                break;
                            case 6:
                                price =  pricingPlan.DayOfWeek7Amount1 == 0 ? pricingPlan.DayOfWeek7Amount2 == 0 ? price : pricingPlan.DayOfWeek7Amount2 : pricingPlan.DayOfWeek7Amount1;
                                break;
                        }
                    }
                    break;
                // Every count other than 1, including 0, takes the double-bed path. Only Amount2
                // can override here; Amount1 is never read on this branch.
                default: // Greater 1
                    price = this.GetPricingPlanDoubleBedAmount(pricingPlan, dayPlan, out exceptionIsDefined);
                    if (!exceptionIsDefined)
                    {
                        switch (dayPlan.DayOfWeek)
                        {
                            case 0:
                                price =  pricingPlan.DayOfWeek1Amount2 == 0 ? price : pricingPlan.DayOfWeek1Amount2;
                                break;
                            case 1:
                                price =  pricingPlan.DayOfWeek2Amount2 == 0 ? price : pricingPlan.DayOfWeek2Amount2;
                                break;
                            case 2:
                                price =  pricingPlan.DayOfWeek3Amount2 == 0 ? price : pricingPlan.DayOfWeek3Amount2;
                                break;
                            case 3:
                                price =  pricingPlan.DayOfWeek4Amount2 == 0 ? price : pricingPlan.DayOfWeek4Amount2;
                                break;
                            case 4:
                                price =  pricingPlan.DayOfWeek5Amount2 == 0 ? price : pricingPlan.DayOfWeek5Amount2;
                                break;
                            case 5:
                                price =  pricingPlan.DayOfWeek6Amount2 == 0 ? price : pricingPlan.DayOfWeek6Amount2;
                                break;
                            case 6:
                                price =  pricingPlan.DayOfWeek7Amount2 == 0 ? price : pricingPlan.DayOfWeek7Amount2;
                                break;
                        }
                    }
                    break;
            }

            var priceAdult = (decimal)0;
            var priceChildA = (decimal)0;
            var priceChildB = (decimal)0;

            // guests is the number of occupants over StandardPersonsPerRoom. Standard slots are
            // filled by adults first, then type A children, then type B children, and only those
            // left over are charged. Example: standard 2, one adult, two type A, one type B gives
            // guests 2. The adult is not charged, one type A child is charged and guests drops to
            // 1, then the type B child is charged.
            var guests = guestTotal - pricingPlan.StandardPersonsPerRoom;
            if (guests > 0)
            {
                if (dayPlan.NumberOfAdults > 0)
                {
                    // Adults claim standard slots before children, so only adults beyond the
                    // standard count are charged. Fewer adults than slots gives a negative value
                    // and no charge.
                    var guestIter = dayPlan.NumberOfAdults - pricingPlan.StandardPersonsPerRoom;
                    if (guestIter > 0)
                    {
                        priceAdult =
                            this.GetPricingPlanExtraAdult1ChargeFixedFee(pricingPlan, dayPlan, out exceptionIsDefined)*
                            guestIter;
                        if (!exceptionIsDefined)
                        {
                            switch (dayPlan.DayOfWeek)
                            {
                                case 0:
                                    // The weekday Amount3 is a per-person rate and is multiplied
                                    // by the number of charged adults, just like the helper's
                                    // fixed fee.
                                    priceAdult = pricingPlan.DayOfWeek1Amount3 == 0 ? priceAdult : pricingPlan.DayOfWeek1Amount3 * guestIter;
                                    break;
                                case 1:
                                    priceAdult = pricingPlan.DayOfWeek2Amount3 == 0 ? priceAdult : pricingPlan.DayOfWeek2Amount3 * guestIter;
                                    break;
                                case 2:
                                    priceAdult = pricingPlan.DayOfWeek3Amount3 == 0 ? priceAdult : pricingPlan.DayOfWeek3Amount3 * guestIter;
                                    break;
                                case 3:
                                    priceAdult = pricingPlan.DayOfWeek4Amount3 == 0 ? priceAdult : pricingPlan.DayOfWeek4Amount3 * guestIter;
                                    break;
                                case 4:
                                    priceAdult = pricingPlan.DayOfWeek5Amount3 == 0 ? priceAdult : pricingPlan.DayOfWeek5Amount3 * guestIter;
                                    break;
                                case 5:
                                    priceAdult = pricingPlan.DayOfWeek6Amount3 == 0 ? priceAdult : pricingPlan.DayOfWeek6Amount3 * guestIter;
                                    break;
                                case 6:
                                    priceAdult = pricingPlan.DayOfWeek7Amount3 == 0 ? priceAdult : pricingPlan.DayOfWeek7Amount3 * guestIter;
                                    break;
                            }
                        }

                        // Taking the charged adults off the remaining count keeps guests equal to
                        // the occupants still to be charged by the child categories.
                        guests -= guestIter;
                    }
                }

                if (dayPlan.NumberOfChildsA > 0)
                {
                    var firstValue = 0;
                    // Type A children first fill any standard slots the adults left free. With
                    // standard 3, one adult and three type A children, 3 - (3 - 1) = 1 child is
                    // charged.
                    if (dayPlan.NumberOfAdults < pricingPlan.StandardPersonsPerRoom)
                    {
                        firstValue = dayPlan.NumberOfChildsA - (pricingPlan.StandardPersonsPerRoom - dayPlan.NumberOfAdults);
                    }
                    else
                    {
                        firstValue = dayPlan.NumberOfChildsA;
                    }

                    // Type A children are charged only while some over-capacity occupants remain
                    // and at least one type A child falls outside the standard slots.
                    if (guests > 0 && firstValue > 0)
                    {
                        if (firstValue > 0)
                        {
                            priceChildA =
                                this.GetPricingPlanExtraTypeAChild1ChargeFixedFee(pricingPlan, dayPlan, out exceptionIsDefined) *
                                firstValue;
                            // Amount4 overrides the helper fee per child, multiplied by the
                            // charged type A count.
                            if (!exceptionIsDefined)
                            {
                                switch (dayPlan.DayOfWeek)
                                {
                                    case 0:
                                        priceChildA = pricingPlan.DayOfWeek1Amount4 == 0 ? priceChildA : pricingPlan.DayOfWeek1Amount4 * firstValue;
                                        break;
                                    case 1:
                                        priceChildA = pricingPlan.DayOfWeek2Amount4 == 0 ? priceChildA : pricingPlan.DayOfWeek2Amount4 * firstValue;
                                        break;
                                    case 2:
                                        priceChildA = pricingPlan.DayOfWeek3Amount4 == 0 ? priceChildA : pricingPlan.DayOfWeek3Amount4 * firstValue;
                                        break;
                                    case 3:
                                        priceChildA = pricingPlan.DayOfWeek4Amount4 == 0 ? priceChildA : pricingPlan.DayOfWeek4Amount4 * firstValue;
                                        break;
                                    case 4:
                                        priceChildA = pricingPlan.DayOfWeek5Amount4 == 0 ? priceChildA : pricingPlan.DayOfWeek5Amount4 * firstValue;
                                        break;
                                    case 5:
                                        priceChildA = pricingPlan.DayOfWeek6Amount4 == 0 ? priceChildA : pricingPlan.DayOfWeek6Amount4 * firstValue;
                                        break;
                                    case 6:
                                        priceChildA = pricingPlan.DayOfWeek7Amount4 == 0 ? priceChildA : pricingPlan.DayOfWeek7Amount4 * firstValue;
                                        break;
                                }
                            }
                        }
                        guests -= firstValue;
                    }
                }

                if (dayPlan.NumberOfChildsB > 0)
                {
                    var lastValue = 0;
                    // Type B children get only the standard slots left after both adults and type
                    // A children. Otherwise every type B child counts as extra.
                    if (dayPlan.NumberOfAdults + dayPlan.NumberOfChildsA < pricingPlan.StandardPersonsPerRoom)
                    {
                        lastValue = dayPlan.NumberOfChildsB -
                                    (pricingPlan.StandardPersonsPerRoom - dayPlan.NumberOfAdults -
                                     dayPlan.NumberOfChildsA);
                    }
                    else
                    {
                        lastValue = dayPlan.NumberOfChildsB;
                    }

                    if (guests > 0 && lastValue > 0)
                    {
                        if (lastValue > 0)
                        {
                            priceChildB =
                                this.GetPricingPlanExtraTypeBChild1ChargeFixedFee(pricingPlan, dayPlan, out exceptionIsDefined) *
                                lastValue;
                            // Amount5 overrides the helper fee per child, multiplied by the
                            // charged type B count.
                            if (!exceptionIsDefined)
                            {
                                switch (dayPlan.DayOfWeek)
                                {
                                    case 0:
                                        priceChildB = pricingPlan.DayOfWeek1Amount5 == 0 ? priceChildB : pricingPlan.DayOfWeek1Amount5 * lastValue;
                                        break;
                                    case 1:
                                        priceChildB = pricingPlan.DayOfWeek2Amount5 == 0 ? priceChildB : pricingPlan.DayOfWeek2Amount5 * lastValue;
                                        break;
                                    case 2:
                                        priceChildB = pricingPlan.DayOfWeek3Amount5 == 0 ? priceChildB : pricingPlan.DayOfWeek3Amount5 * lastValue;
                                        break;
                                    case 3:
                                        priceChildB = pricingPlan.DayOfWeek4Amount5 == 0 ? priceChildB : pricingPlan.DayOfWeek4Amount5 * lastValue;
                                        break;
                                    case 4:
                                        priceChildB = pricingPlan.DayOfWeek5Amount5 == 0 ? priceChildB : pricingPlan.DayOfWeek5Amount5 * lastValue;
                                        break;
                                    case 5:
                                        priceChildB = pricingPlan.DayOfWeek6Amount5 == 0 ? priceChildB : pricingPlan.DayOfWeek6Amount5 * lastValue;
                                        break;
                                    case 6:
                                        priceChildB = pricingPlan.DayOfWeek7Amount5 == 0 ? priceChildB : pricingPlan.DayOfWeek7Amount5 * lastValue;
                                        break;
                                }
                            }
                        }
                        guests -= lastValue;
                    }
                }
            }

            // The extra-occupant charges are added before any discount, so the percentage is taken
            // from the full day amount.
            price += priceAdult;
            price += priceChildA;
            price += priceChildB;

            var now = Application.DateNow;

            decimal val;
            // A guest discount takes precedence over the discount record. It needs a non-null
            // guest whose percentage is greater than 0 and at most 100. A null guest, a null
            // percentage or a value out of range falls through to the discount record.
            if (activeGuest != null && activeGuest.DiscountPercentage != null && activeGuest.DiscountPercentage > 0 && activeGuest.DiscountPercentage <= 100)
            {
                // Aplicando descuento del huesped
                val = price * activeGuest.DiscountPercentage.Value / 100;
                dayPlan.DiscountAmount = val;
                // The code is built from the guest's EntityID. DiscountID is not set on this
                // branch.
                dayPlan.DiscountCode = "GDISC." + activeGuest.EntityID;
                price -= val;
            }
            else
            {
                if (discount != null)
                {
                    // A discount record whose percentage is outside the range from just above 0 to
                    // 100 gives no discount and leaves the DayPlan's discount fields untouched.
                    if (discount.DiscountPercentage > 0 && discount.DiscountPercentage <= 100)
                    {
                        val = price * discount.DiscountPercentage / 100;
                        dayPlan.DiscountAmount = val;
                        dayPlan.DiscountCode = discount.DiscountCode;
                        dayPlan.DiscountID = discount.DiscountID;
                        price -= val;
                    }
                }
            }

            // decimal.Round with a number of decimal places rounds midpoints to the even digit, so
            // 12.345 becomes 12.34 and 12.355 becomes 12.36.
            return decimal.Round(price, 2);
        }

        /// <summary>
        /// Get the Amount per Reservation.
        /// </summary>
        /// <param name="totalAmount">Reservation Total Amount.</param>
        /// <returns>Return the Amount per Reservation.</returns>
        private decimal GetReservationAmount(decimal totalAmount)
        {
            var val = totalAmount;

            // With the percentage outside the range from just above 0 to 100, the full total is
            // kept and only the fixed fee, if any, is added.
            if (this.ActiveProperty.ReservationChargePercentage > 0 && this.ActiveProperty.ReservationChargePercentage <= 100)
            {
                val = val * (this.ActiveProperty.ReservationChargePercentage / 100);
            }

            if (this.ActiveProperty.ReservationChargeFixFee > 0)
            {
                // The fixed fee is added after the percentage cut. Example: a total of 500 at 20
                // percent gives 100, and a fee of 10 makes 110.
                val = val + this.ActiveProperty.ReservationChargeFixFee;
            }

            return decimal.Round(val, 2);
        }

        /// <summary>
        /// Returns the agent's commission on an amount. It is 0 unless the property allows the
        /// agent to charge reservations. The commission is a percentage of the amount plus a fixed
        /// fee, and either part is skipped when it is not positive or the percentage is above 100.
        /// </summary>
        private decimal GetCommissionAmount(decimal amount)
        {
            decimal val = 0;
            if (this.ActiveProperty.AgentIsAuthorizatedToChargeReservation)
            {
                if (this.ActiveProperty.AgentCommissionPercentagePerReservationCharge > 0 && this.ActiveProperty.AgentCommissionPercentagePerReservationCharge <= 100)
                {
                    // Example: an amount of 110 at 5 percent gives 5.5; a fixed fee of 2 then
                    // makes the commission 7.5.
                    val = amount * (this.ActiveProperty.AgentCommissionPercentagePerReservationCharge / 100);
                }

                if (this.ActiveProperty.AgentCommissionFixFeePerReservationCharge > 0)
                {
                    val = val + this.ActiveProperty.AgentCommissionFixFeePerReservationCharge;
                }
            }

            // When the agent is not authorized, this rounds and returns the initial 0.
            return decimal.Round(val, 2);
        }
    }
}
