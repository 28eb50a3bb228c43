// Stands in for AjaxControlToolkit.CollapsiblePanelExpandDirection (ASP.NET AJAX Control Toolkit).
namespace AjaxControlToolkit
{
    public enum CollapsiblePanelExpandDirection
    {
        Vertical = 1,
    }
}
