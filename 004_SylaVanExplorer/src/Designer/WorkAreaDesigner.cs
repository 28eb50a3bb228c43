using SylaVan.Explorer.Browser;

namespace SylaVan.Explorer.Designer
{
    /// <summary>
    /// The work area designer: a browser window of the designer on the web site's work area editor
    /// (the designer opens it on the selected work area).
    /// </summary>
    public class WorkAreaDesigner : WindowBrowser
    {
        public WorkAreaDesigner(Explorer explorer) : base(explorer)
        {
            this.HideOnClose = true;
            this.TabText = "Work Area Designer";
            this.Text = "Work Area Designer";
        }
    }
}
