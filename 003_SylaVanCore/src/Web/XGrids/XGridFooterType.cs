namespace SylaVan.Core.Web.XGrids
{
    /// <summary>
    /// What the footer cell of an XGrid column shows: a fixed text or an aggregate of the column's
    /// values (over all rows of the data or over the rows of the current page).
    /// </summary>
    public enum XGridFooterType
    {
        None = 0,
        Text = 1,
        SumAll = 2,
        SumPage = 3,
        Avg = 4,
        Count = 5,
        Max = 6,
        Min = 7,
    }
}
