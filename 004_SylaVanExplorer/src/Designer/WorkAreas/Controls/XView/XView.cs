/*
 * Draws a fixed-size 64×64 transparent control that paints the word "XView" in its bottom-right
 * corner. Resizing, enabling and system color changes each call Invalidate so that the label is
 * redrawn in the right place. EditButton and Description only store values and play no part in
 * painting.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

namespace SylaVan.Explorer.Designer.WorkAreas.Controls.XView
{
	[Designer(typeof(ViewDesigner), typeof(IDesigner)), ToolboxBitmap(typeof(XView), "SylaVan.Explorer.Designer.WorkAreas.Controls.XView.XView.ico"), DesignerCategory("Form")]
	public class XView : ScrollableControl
	{
		#region Public Properties
		private System.ComponentModel.IContainer components = null;
		private Button editButton = null;

		public Button EditButton {
			get {
				return editButton;
			}
			set {
				editButton = value;
			}
		}
		#endregion
		#region Private Properties
		private string description = string.Empty;
		private bool _disposed;
		#endregion

		#region Constructor
		public XView()
		{
			this.TabStop = false;
			// These styles must be set before BackColor is set to Transparent. WinForms throws
			// when a transparent back color is assigned without SupportsTransparentBackColor.
			// OptimizedDoubleBuffer with AllPaintingInWmPaint avoids flicker on the frequent
			// invalidations.
			SetStyle(
				ControlStyles.UserPaint | 
				ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer,
				true);

			BackColor = Color.Transparent;
		}
		#endregion

		#region Public Properties
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		#endregion

		#region Overridable properties
		protected override Size DefaultSize 
		{
			get
			{
				return new Size(64,64);
			}
		}
		#endregion
		
		#region OnPaint Event

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Painting is skipped while the control is being disposed, so no new GDI objects are
			// created then.
			if (!this.Disposing)
			{
				base.OnPaint(e);
				
				// DrawText
				Graphics g   = e.Graphics;
				StringFormat format = new StringFormat();
				// Far on both axes puts the text in the bottom-right corner of ClientRectangle.
				// For a 64×64 control that is just inside the point (64,64).
				format.Alignment = StringAlignment.Far;
				format.LineAlignment = StringAlignment.Far;
			
				SolidBrush br = new SolidBrush(Color.Navy);
				SolidBrush br2 = new SolidBrush(Color.Black);
				Font font = new Font(FontFamily.GenericSansSerif,8);

				g.DrawString("XView",font,br2,this.ClientRectangle,format);
				// Each GDI object created above is disposed right after drawing, because OnPaint
				// runs on every invalidation.
				font.Dispose();
				br2.Dispose();
				br.Dispose();
				format.Dispose();
			}
		}

		#endregion

		#region OnSizeChanged event

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);
			Invalidate(); //redraw
		}
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			try
			{
				// The _disposed flag makes the contained components be disposed at most once, even
				// if Dispose is called again. base.Dispose still runs on every call through the
				// finally block.
				if (!_disposed)
				{
					if (disposing)
					{
						if (components != null)
						{
							components.Dispose();
						}
					}
				}
				_disposed = true;
			}
				
			catch 
			{
				throw;
			}

			finally
			{
				base.Dispose(disposing);
			}
		}
        #endregion

        #region OnResize event

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate(); //redraw
        }

        #endregion

        #region OnPaddingChanged event

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
        }

        #endregion

        #region OnPaintBackground event

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        #endregion

        #region OnEnabledChanged event

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate(); //redraw
        }

        #endregion

        #region OnSystemColorsChanged event

        protected override void OnSystemColorsChanged(EventArgs e)
        {
            base.OnSystemColorsChanged(e);
            Invalidate(); //redraw
        }

        #endregion
    }
}
