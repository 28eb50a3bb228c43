namespace SylaVan.Core.Web.XGrids.Fields
{
    /// <summary>
    /// Marks the column fields that an XGrid creates and renders itself.
    /// </summary>
    public interface IXField
    {
    }
}
