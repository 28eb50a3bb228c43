namespace SylaVan.Core.Packages.Modules.Views
{
    /// <summary>
    /// Frame a view is drawn in (column ViewTemplateID).
    /// </summary>
    public enum ViewTemplate
    {
        Normal = 1
    }
}
