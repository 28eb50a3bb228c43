/*
 * Panel with a Snow background that shows scroll bars when its contents overflow, edited at design
 * time through FieldContainerDesigner.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields
{		
	[Designer(typeof(FieldContainerDesigner), typeof(IDesigner))]
	public class FieldContainer: Panel
	{
		public FieldContainer()
		{
			BackColor = Color.Snow;
			AutoScroll = true;
		}

	}
	
}
