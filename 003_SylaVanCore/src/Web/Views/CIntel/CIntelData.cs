using System;
using System.Collections.Generic;

namespace SylaVan.Core.Web.Views.CIntel
{
    /// <summary>
    /// The data of a CIntel page: the result items, the filter links over them and the terms
    /// (related searches) found in them. Serializable, so that a page's data can be kept in a file
    /// (CIntelModel.SaveData / GetData).
    /// </summary>
    [Serializable]
    public class CIntelData
    {
        #region Fields

        private List<CIntelDataItem> items = new List<CIntelDataItem>();
        private List<CIntelDataFilterItem> filters = new List<CIntelDataFilterItem>();
        private List<string> terms = new List<string>();

        #endregion

        #region Public Properties

        public List<CIntelDataItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        public List<CIntelDataFilterItem> Filters
        {
            get { return filters; }
            set { filters = value; }
        }

        public List<string> Terms
        {
            get { return terms; }
            set { terms = value; }
        }

        #endregion
    }
}
