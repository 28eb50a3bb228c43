/*
 * Builds the report-item list for a report's page header from the report style reachable through
 * the region's report manager. GetItems starts from fixed defaults and replaces each one that has
 * a non-empty style value. It then asks the RDL generator for two bold text boxes and a line under
 * them. When a header image URL is set, GetItems puts the image from CreateImage1 first in the
 * list.
 */
using System.Drawing;
using System.Windows.Forms;
using Rdl;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Applications;
using SylaVan.Core.Web.XViews;

namespace SylaVan.Core.Web.Reports
{
	class Header
	{
		#region Private Members Section
		/// <summary>
		/// Supplies the report style settings through ReportManager, and the package manager
		/// through ViewControl that resolves the image path.
		/// </summary>
		private SylaVan.Core.Web.XViews.Region region = null;
		private Generator rdlGenerator = null;
		#endregion

		#region Public Properties
		public SylaVan.Core.Web.XViews.Region Region
		{
			get{ return this.region;}
			set{ this.region = value;}
		}
		public Generator RdlGenerator
		{
			get{ return this.rdlGenerator;}
			set{ this.rdlGenerator = value;}
		}
		#endregion

		#region Constructors Section
		public Header(Generator rdlGenerator, SylaVan.Core.Web.XViews.Region region)
		{
			this.region = region;
			this.rdlGenerator = rdlGenerator;
		}
		#endregion

		#region Methods Section
		/// <summary>
		/// Produces three items (two text boxes and a line), or four when a header image URL is
		/// configured.
		/// </summary>
		public Rdl.ReportItemsType GetItems()
		{
			Rdl.ReportItemsType result = new ReportItemsType();
			// The text boxes default to 1in and 5in from the left with empty text, and each
			// default is replaced only by a non-empty style value.
			string left1 = "1in";
			string text1 = string.Empty;
			string left2 = "5in";
			string text2 = string.Empty;

			if(this.Region.ReportManager.ReportSetting.ReportStyle.HeaderTextLeftPos1 != string.Empty)
				left1 = this.Region.ReportManager.ReportSetting.ReportStyle.HeaderTextLeftPos1;

			if(this.Region.ReportManager.ReportSetting.ReportStyle.HeaderText1 != string.Empty)
				text1 = this.Region.ReportManager.ReportSetting.ReportStyle.HeaderText1;

			if(this.Region.ReportManager.ReportSetting.ReportStyle.HeaderTextLeftPos2 != string.Empty)
				left2 = this.Region.ReportManager.ReportSetting.ReportStyle.HeaderTextLeftPos2;

			if(this.Region.ReportManager.ReportSetting.ReportStyle.HeaderText2 != string.Empty)
				text2 = this.Region.ReportManager.ReportSetting.ReportStyle.HeaderText2;

			// The image is only built when this URL is non-empty, and it is placed before the text
			// boxes in Items.
			if(this.Region.ReportManager.ReportSetting.ReportStyle.HeaderImageUrl != string.Empty)
			{
				// Both branches use the same item names ("htb1", "htb2", "hl1"), a 2pt top offset,
				// bold 10pt text and a line at 15pt.
				result.Items = new object[]{this.CreateImage1(),
											 RdlGenerator.CreateTextBox( "htb1", left1 , "2pt", text1, "Bold", "10pt" ),
											 RdlGenerator.CreateTextBox( "htb2", left2 , "2pt", text2, "Bold", "10pt" ),
											 RdlGenerator.CreateLine( "hl1", "15pt" )
										  };
			}
			else
			{
				result.Items = new object[]{
											 RdlGenerator.CreateTextBox( "htb1", left1 , "2pt", text1, "Bold", "10pt" ),
											 RdlGenerator.CreateTextBox( "htb2", left2 , "2pt", text2, "Bold", "10pt" ),
											 RdlGenerator.CreateLine( "hl1", "15pt" )
										  };
			}
			return result;
		}

		private Rdl.ImageType CreateImage1()
		{
			Rdl.ImageType result = new ImageType();
			// Each of these variables is assigned twice, so the image is emitted as External with
			// FitProportional sizing.
			Rdl.ImageTypeSource source = ImageTypeSource.External;
				source = ImageTypeSource.External;
			
			Rdl.ImageTypeSizing sizing = ImageTypeSizing.AutoSize;
			sizing = ImageTypeSizing.FitProportional;

			// Defaults to 8in from the left unless the style gives a non-empty image position.
			string left = "8in";
			if(this.Region.ReportManager.ReportSetting.ReportStyle.HeaderImageLeftPos != string.Empty)
				left = this.Region.ReportManager.ReportSetting.ReportStyle.HeaderImageLeftPos;
			string top = "0pt";
			string height = "12pt";
			string width = "12pt";
			uint zIndex = 0;

			string appImagePath1 = "http://localhost:8080/shared/images/reportlogo.gif";
			// The path is passed by reference, so the Value item carries whatever the package
			// manager leaves in it.
			if(this.Region.ReportManager.ReportSetting.ReportStyle.HeaderImageUrl != string.Empty)
				this.Region.ViewControl.Application.PackageManager.NormalizePathFromFullWebPath(this.Region.ReportManager.ReportSetting.ReportStyle.HeaderImageUrl, ref appImagePath1);

			result.Name = "headerImage1";

			// Items and ItemsElementName are parallel arrays. Entry i of ItemsElementName names
			// the RDL element that Items[i] fills, so both arrays must keep the same eight entries
			// in the same order.
			result.Items = new object[]{
										   appImagePath1,
										   source,
										   sizing,
										   left,
										   top,
										   height,
										   width,
										   zIndex
									   };
			result.ItemsElementName = new ItemsChoiceType15[]{
																 ItemsChoiceType15.Value,
																 ItemsChoiceType15.Source,
																 ItemsChoiceType15.Sizing,
																 ItemsChoiceType15.Left,
																 ItemsChoiceType15.Top,
																 ItemsChoiceType15.Height,
																 ItemsChoiceType15.Width,
																 ItemsChoiceType15.ZIndex
															 };
			return result;

		}
		#endregion

	}
}
