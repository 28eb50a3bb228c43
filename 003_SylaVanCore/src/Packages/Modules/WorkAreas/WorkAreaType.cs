namespace SylaVan.Core.Packages.Modules.WorkAreas
{
    /// <summary>
    /// Kind of a work area (column TypeID, table tSys_WorkAreaTypes).
    /// </summary>
    public enum WorkAreaType
    {
        WorkArea = 1
    }
}
