namespace SylaVan.Core.Web.XGrids.DisplayLayout
{
    /// <summary>
    /// The layout of an XGrid: its bands (band 0 holds the columns of the top-level rows) and the
    /// text shown for empty values.
    /// </summary>
    public class DisplayLayout
    {
        #region Private Members
        private XGridBandsCollection bands = new XGridBandsCollection();
        private string nullTextDefault = string.Empty;
        #endregion

        #region Constructors
        public DisplayLayout(XGrid xgrid)
        {
            this.bands.Add(new XGridBand("Band0", xgrid));
        }
        #endregion

        #region Public Properties
        public XGridBandsCollection Bands
        {
            get { return this.bands; }
        }

        /// <summary>Text shown in a cell whose value is null.</summary>
        public string NullTextDefault
        {
            get { return this.nullTextDefault; }
            set { this.nullTextDefault = value; }
        }
        #endregion
    }
}
