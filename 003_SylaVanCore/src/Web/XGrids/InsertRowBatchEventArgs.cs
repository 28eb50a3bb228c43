/*
 * Event data for inserting a batch row: the row index plus an ordered dictionary of new values,
 * with Cancel starting as false.
 */
using System.ComponentModel;
using System.Collections.Specialized;

namespace SylaVan.Core.Web.XGrids 
{
    public class InsertRowBatchEventArgs : CancelEventArgs 
    {
        #region "Constructor"

        public InsertRowBatchEventArgs(int rowIndex) : base(false) 
        {
            this.rowIndex = rowIndex;
        }

        #endregion

        #region "Properties"

        public IOrderedDictionary NewValues 
        {
            get 
            {
                // The dictionary is created on first access, so handlers get an empty collection
                // rather than null, and every later read returns that same instance.
                if (values == null) 
                {
                    values = new OrderedDictionary();
                }
                return values;
            }
        }

        public int RowIndex 
        {
            get 
            {
                return rowIndex;
            }
        }

        #endregion

        #region "Attributes"
        private int rowIndex;
        private IOrderedDictionary values;

        #endregion
    }
}
