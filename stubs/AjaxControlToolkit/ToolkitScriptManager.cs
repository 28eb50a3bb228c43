// Stands in for AjaxControlToolkit.ToolkitScriptManager (ASP.NET AJAX Control Toolkit): the
// ScriptManager of the toolkit, which can combine the toolkit's scripts into one request. Here it
// is the plain ScriptManager; CombineScripts is kept but scripts are never combined.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
        public bool CombineScripts { get; set; }
    }
}
