/*
 * Holds one refiner entry for the CIntel views: a position, two filter strings, display text and
 * links, a result count and a list of nested entries of the same type. Each value sits in a
 * private field behind a public property, and the XmlIgnore marks decide which of those properties
 * an XmlSerializer writes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core;
using System.Web;
using SylaVan.Helpers;
using SylaVan.Core.Web;
using SylaVan.Data;


namespace SylaVan.Core.Web.Views.CIntel
{
    /// <summary>
    /// Defines a structure to hold intelligent data item refiner
    /// </summary>
    [Serializable]
    public class CIntelDataFilterItem
    {
        // Fields

        // Intecept xml serialization
        #region Intercept Serializer Fields

        [XmlIgnore]
        public Int32 Pos1
        {
            get { return Pos; }
            set { Pos = value; }
        }

        /// <summary>
        /// Filter11 and Filter21 are the only members here without XmlIgnore, so XmlSerializer
        /// writes just these two values, under these property names; the title, links, result count
        /// and children are left out of the XML.
        /// </summary>
        public string Filter11
        {
            get { return Filter1; }
            set { Filter1 = value; }
        }

        public string Filter21
        {
            get { return Filter2; }
            set { Filter2 = value; }
        }

        [XmlIgnore]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        [XmlIgnore]
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }

        [XmlIgnore]
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        [XmlIgnore]
        public string ImageUrl
        {
            get { return imageUrl; }
            set { imageUrl = value; }
        }

        [XmlIgnore]
        public Int32 NumberOfResults1
        {
            get { return NumberOfResults; }
            set { NumberOfResults = value; }
        }

        [XmlIgnore]
        public List<SylaVan.Core.Web.Views.CIntel.CIntelDataFilterItem> Childs
        {
            get { return childs; }
            set { childs = value; }
        }

        #endregion

        private Int32 Pos = Convert.ToInt32(0);
        private string Filter1 = string.Empty;
        private string Filter2 = string.Empty;
        private string title = string.Empty;
        private string desc = string.Empty;
        private string url = string.Empty;
        private string imageUrl = string.Empty;
        private Int32 NumberOfResults = Convert.ToInt32(0);

        /// <summary>
        /// Starts as an empty list, so Childs can be enumerated on a new item without a null check;
        /// it becomes null only if a caller assigns null through the setter.
        /// </summary>
        private List<SylaVan.Core.Web.Views.CIntel.CIntelDataFilterItem> childs = new List<SylaVan.Core.Web.Views.CIntel.CIntelDataFilterItem>();

        public CIntelDataFilterItem()
        {

        }
    }
}
