namespace SylaVan.Core.Web.WorkPages
{
    /// <summary>
    /// Marks a control that is placed on a WorkPage (or its master template) and works with the
    /// page's application and work area; such controls cast their Page to WorkPage.
    /// </summary>
    public interface IWorkPageComponent
    {
    }
}
