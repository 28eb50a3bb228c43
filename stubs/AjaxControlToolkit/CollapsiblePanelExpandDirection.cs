// Stands in for AjaxControlToolkit.CollapsiblePanelExpandDirection (ASP.NET AJAX Control Toolkit).
namespace AjaxControlToolkit
{
    public enum CollapsiblePanelExpandDirection
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
