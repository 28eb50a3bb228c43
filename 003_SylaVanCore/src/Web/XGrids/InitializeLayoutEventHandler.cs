namespace SylaVan.Core.Web.XGrids
{
    /// <summary>
    /// Handles XGrid.InitializeLayout, raised when the grid prepares its layout before rendering.
    /// </summary>
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
}
