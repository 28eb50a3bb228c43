/*
 * Design-time designer for the XView control, built on ParentControlDesigner so XView can hold
 * child components on the design surface. The designer host calls its members: it paints a border
 * step during adornment painting, limits the selection rules it reports, and overrides property
 * and event post-filtering with empty bodies.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using SylaVan.Explorer.Designer.Controls;

namespace SylaVan.Explorer.Designer.WorkAreas.Controls.XView
{
    public class ViewDesigner : System.Windows.Forms.Design.ParentControlDesigner
	{
		//=====================================================================
	
		private System.ComponentModel.Design.DesignerVerbCollection verbs = null;
	
		public override DesignerVerbCollection Verbs
		{
			get
			{
				return(verbs);
			}
		}
		public ViewDesigner()
		{
		}
	
		#region My Methods
	
		private void OnAddPageClick(object sender, System.EventArgs e)
		{
			
			TextBox tb = new TextBox();
			tb.Text = "ll";
			IDesignerHost host = (IDesignerHost)this.GetService(typeof(IDesignerHost));
            if(host!=null)host.Container.Add(tb);
		}

		/// <summary>
		/// Each read builds a new red dashed Pen, so the caller owns it and must dispose it.
		/// </summary>
		protected Pen BorderPen
		{
			get
			{

				Color c = Color.Red;
				Pen pen = new Pen(c);
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				return(pen);
			}
		}

        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            // The border is drawn before the base call, so the base adornments paint over it.
            DrawBorder(pe.Graphics);
            base.OnPaintAdornments(pe);
        }

        /// <summary>
        /// The empty body skips the base post-filtering, so the properties dictionary passes
        /// through this designer unchanged.
        /// </summary>
        protected override void PostFilterProperties(IDictionary properties)
		{

		}

		
		protected override void PostFilterEvents(IDictionary events)
		{

		}	

        public override SelectionRules SelectionRules
        {
            get
            {
                // No sizeable flags are included, so the designer offers no resize grips for this
                // control.
                SelectionRules selectionRules = SelectionRules.Moveable | SelectionRules.Visible | SelectionRules.Locked;

                return selectionRules;
            }
        }

        protected virtual void DrawBorder(Graphics graphics)
        {
            XView lscontrol = (XView)this.Component;
        }

		#endregion
	}
}
