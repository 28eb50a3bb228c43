/*
 * Describes one band of a grid: its name lives in a private StateBag, and every IStateManager
 * member forwards to that bag, so only the name takes part in the band's own view state. The
 * column collection is held outside the bag. Setting Grid replaces it with a new collection for
 * that grid; otherwise Columns creates one on first read. XGrid saves band 0's columns through the
 * collection itself.
 */
using System.Web.UI;

namespace SylaVan.Core.Web.XGrids.DisplayLayout
{
    /// <summary>
    /// One level of an XGrid's rows (band 0 is the top level) with the layout of its columns.
    /// </summary>
    public class XGridBand : IStateManager
    {
        #region Private Members
        /// <summary>
        /// Holds only the Name entry; the columns are not saved through this bag.
        /// </summary>
        private StateBag viewState = new StateBag();
        private XGridColumnsCollection columns = null;
        private XGrid xgrid = null;
        #endregion

        #region Constructors
        public XGridBand()
        {
        }

        public XGridBand(string name, XGrid xgrid)
        {
            this.Name = name;
            this.Grid = xgrid;
        }
        #endregion

        #region Public Properties
        public string Name
        {
            // An unset or null name reads as an empty string.
            get { return (string)this.viewState["Name"] ?? string.Empty; }
            set { this.viewState["Name"] = value; }
        }

        /// <summary>The grid of the band; setting it gives the band its column collection.</summary>
        public XGrid Grid
        {
            get { return this.xgrid; }
            // Each set replaces the columns already held with a new collection built for the given
            // grid.
            internal set
            {
                this.xgrid = value;
                this.columns = new XGridColumnsCollection(value);
            }
        }

        public XGridColumnsCollection Columns
        {
            get
            {
                if (this.columns == null)
                {
                    // A band made with the parameterless constructor and no grid builds its
                    // collection with a null grid.
                    this.columns = new XGridColumnsCollection(this.xgrid);
                }
                return this.columns;
            }
        }
        #endregion

        #region State
        /// <summary>
        /// Marks every entry dirty, so the whole bag is saved, not only the changes made after
        /// tracking began.
        /// </summary>
        public void SetDirty()
        {
            this.viewState.SetDirty(true);
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return ((IStateManager)this.viewState).IsTrackingViewState; }
        }

        void IStateManager.LoadViewState(object state)
        {
            ((IStateManager)this.viewState).LoadViewState(state);
        }

        object IStateManager.SaveViewState()
        {
            return ((IStateManager)this.viewState).SaveViewState();
        }

        void IStateManager.TrackViewState()
        {
            ((IStateManager)this.viewState).TrackViewState();
        }
        #endregion
    }
}
