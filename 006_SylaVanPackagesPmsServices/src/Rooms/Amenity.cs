/*
 * Holds an amenity's ID and its HTML description as a serializable PmsService subtype.
 */
using System;
using SylaVan.Core;
using SylaVan.Packages.Pms.Data;

namespace SylaVan.Packages.Pms.Services.Rooms
{
    [Serializable()]
    public class Amenity : PmsService
    {
        #region Private members
        /// <summary>
        /// ID starts at -1 and HtmlDescription at null until assigned, and the HTML text is stored
        /// unchanged.
        /// </summary>
        private int id = -1;
        private string htmlDescription = null;
        #endregion

        #region Public properties
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        public string HtmlDescription
        {
            get { return this.htmlDescription; }
            set { this.htmlDescription = value; }
        }


        #endregion
    }
}
