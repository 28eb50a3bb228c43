/*
 * Pairs a room's index with its ordered list of DayPlan entries, as a mutable holder with no logic
 * of its own.
 */
using System.Collections.Generic;
using SylaVan.Packages.Pms.Data;
using SylaVan.Core;

namespace SylaVan.Packages.Pms.Services.Reservations
{
    public class Room
    {
        #region Private members
        private int roomIndex = -1;
        /// <summary>
        /// Created empty at construction, so DayPlans is non-null by default. The getter returns
        /// this same list for callers to change in place, and the setter accepts any list,
        /// including null.
        /// </summary>
        private List<DayPlan> dayPlans = new List<DayPlan>();
        #endregion

        #region Public properties

        public int RoomIndex
        {
            get
            {
                return this.roomIndex;
            }
            set
            {
                this.roomIndex = value;
            }
        }
        public List<DayPlan> DayPlans
        {
            get
            {
                return this.dayPlans;
            }
            set
            {
                this.dayPlans = value;
            }
        }
        #endregion
    }
}
