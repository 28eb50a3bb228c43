using System.Collections;

namespace SylaVan.Core.Web.XGrids.RowMenu
{
    /// <summary>
    /// The items of a RowMenu, in display order.
    /// </summary>
    public sealed class RowMenuItemCollection : CollectionBase
    {
        public RowMenuItem this[int index]
        {
            get { return (RowMenuItem)this.List[index]; }
        }

        public int Add(RowMenuItem item)
        {
            return this.List.Add(item);
        }

        /// <summary>Inserts the item at the given position.</summary>
        public void AddAt(int index, RowMenuItem item)
        {
            this.List.Insert(index, item);
        }
    }
}
