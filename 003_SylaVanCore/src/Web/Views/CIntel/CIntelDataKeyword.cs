/*
 * Holds a keyword with Index, Competition and Volume values. The comparer sorts keywords by Index,
 * largest first.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web;

namespace SylaVan.Core.Web.Views.CIntel
{
    [Serializable()]
    public class CIntelDataKeyword
    {
        public string Key = string.Empty;
        public long Index = 0;
        public int Competition = 0;
        public int Volume = 0;

        public CIntelDataKeyword()
        {
            
        }
    }

    public class CIntelDataKeywordComparer : IComparer<CIntelDataKeyword>
    {
        #region IComparer<CIntelDataKeyword> Members

        /// <summary>
        /// Returns -1 when x.Index is larger, so Index 5 sorts before 3. Equal indexes return 0.
        /// </summary>
        int IComparer<CIntelDataKeyword>.Compare(CIntelDataKeyword x, CIntelDataKeyword y)
        {
            if (x.Index == y.Index)
                return 0;
            else if (x.Index > y.Index)
                return -1;
            else
                return 1;
        }

        #endregion
    }
}
