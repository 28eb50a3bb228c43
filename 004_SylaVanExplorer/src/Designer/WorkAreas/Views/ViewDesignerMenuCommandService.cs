using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views
{
    /// <summary>
    /// Menu commands of the view designer's surface: its context menu holds the verbs of the
    /// selected component's designer (a field's Delete, for example).
    /// </summary>
    public class ViewDesignerMenuCommandService : MenuCommandService
    {
        private Form designForm = null;
        private DesignSurface designSurface = null;

        public ViewDesignerMenuCommandService(Form designForm, DesignSurface designSurface) : base(designSurface)
        {
            this.designForm = designForm;
            this.designSurface = designSurface;
        }

        /// <summary>
        /// Shows the verbs of the primary selection at the screen point (x, y).
        /// </summary>
        public override void ShowContextMenu(CommandID menuID, int x, int y)
        {
            ISelectionService selectionService = (ISelectionService)this.designSurface.GetService(typeof(ISelectionService));
            IDesignerHost host = (IDesignerHost)this.designSurface.GetService(typeof(IDesignerHost));
            IComponent component = selectionService == null ? null : selectionService.PrimarySelection as IComponent;
            IDesigner designer = component == null ? null : host.GetDesigner(component);
            if (designer == null || designer.Verbs == null || designer.Verbs.Count == 0)
            {
                return;
            }

            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DesignerVerb verb in designer.Verbs)
            {
                DesignerVerb selectedVerb = verb;
                menu.Items.Add(verb.Text, null, delegate { selectedVerb.Invoke(); });
            }
            menu.Show(this.designForm, this.designForm.PointToClient(new Point(x, y)));
        }
    }
}
