namespace SylaVan.Core.Packages.Modules.WorkAreas
{
    /// <summary>
    /// Column of a work area page a view is placed in (column SectionID).
    /// </summary>
    public enum WorkAreaSection
    {
        Left = 1,
        Middle = 2,
        Right = 3
    }
}
