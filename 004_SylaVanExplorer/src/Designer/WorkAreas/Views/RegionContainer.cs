using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views
{
	/// <summary>
	/// The regions of a view live in this scrolling panel, which fills the design form.
	/// </summary>
	[Designer(typeof(RegionContainerDesigner), typeof(IDesigner))]
	public class RegionContainer : Panel
	{
		public RegionContainer()
		{
			BackColor = Color.White;
			// Scrollbars appear once placed regions extend past the panel's visible area.
			AutoScroll = true;
		}
	}
}
