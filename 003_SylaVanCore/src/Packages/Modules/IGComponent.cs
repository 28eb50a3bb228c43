namespace SylaVan.Core.Packages.Modules
{
    /// <summary>
    /// Marks a component of the platform's web layer (work pages, views, server controls) that
    /// belongs to the modules of an application.
    /// </summary>
    public interface IGComponent
    {
    }
}
