namespace SylaVan.Core.Web.XGrids
{
    /// <summary>
    /// Layout of an XGrid: a flat list of rows or rows that expand into child rows.
    /// </summary>
    public enum XGridType
    {
        Flat = 0,
        Hierarchical = 1,
    }
}
