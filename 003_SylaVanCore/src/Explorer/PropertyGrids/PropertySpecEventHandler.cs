namespace SylaVan.Core.Explorer.PropertyGrids
{
    /// <summary>
    /// Handles the reading (GetValue) or the writing (SetValue) of a property of a PropertyBag.
    /// </summary>
    public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);
}
