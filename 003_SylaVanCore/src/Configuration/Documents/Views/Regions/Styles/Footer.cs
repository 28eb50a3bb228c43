using System;
using System.Xml;
using System.Web.UI.WebControls;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Styles
{
	/// <summary>
	/// Footer settings of one style (a grid or report column footer), read lazily from its XML
	/// node; a missing attribute is inherited from the parent style's footer.
	/// </summary>
	[Serializable]
	public sealed class Footer
	{
		private Style style = null;
		private Style parentStyle = null;
		private XmlNode node = null;

		private string text = null;
		private string css = null;
		private string styleText = null;
		private string total = null;
		private HorizontalAlign? align = null;

		internal Footer(Style style, Style parentStyle, XmlNode node)
		{
			this.style = style;
			this.parentStyle = parentStyle;
			this.node = node;
		}

		private Style Style
		{
			get
			{
				return style;
			}
		}

		public Style ParentStyle
		{
			get
			{
				return parentStyle;
			}
		}

		/// <summary>
		/// The text shown in the footer cell.
		/// </summary>
		public string Text
		{
			get
			{
				if (text == null)
				{
					text = XMLHelper.GetAttributeTypeStringNull(node, "Text");
					if (text == null)
					{
						if (ParentStyle != null)
							text = ParentStyle.Footer.Text;
						if (text == null)
							text = string.Empty;
					}
				}
				return text;
			}
		}

		public string Css
		{
			get
			{
				if (css == null)
				{
					css = XMLHelper.GetAttributeTypeStringNull(node, "Css");
					if (css == null)
					{
						if (ParentStyle != null)
							css = ParentStyle.Footer.Css;
						if (css == null)
							css = string.Empty;
					}
				}
				return css;
			}
		}

		/// <summary>
		/// Inline style text of the footer cell (attribute "StyleText").
		/// </summary>
		public string StyleText
		{
			get
			{
				if (styleText == null)
				{
					styleText = XMLHelper.GetAttributeTypeStringNull(node, "StyleText");
					if (styleText == null)
					{
						if (ParentStyle != null)
							styleText = ParentStyle.Footer.StyleText;
						if (styleText == null)
							styleText = string.Empty;
					}
				}
				return styleText;
			}
		}

		/// <summary>
		/// The kind of total: "SumAll", "SumPage", "Avg", "Count", "Max", "Min" or "Text"; empty
		/// when not set.
		/// </summary>
		public string Total
		{
			get
			{
				if (total == null)
				{
					total = XMLHelper.GetAttributeTypeStringNull(node, "Total");
					if (total == null)
					{
						if (ParentStyle != null)
							total = ParentStyle.Footer.Total;
						if (total == null)
							total = string.Empty;
					}
				}
				return total;
			}
		}

		/// <summary>
		/// "left", "center", "right" or "justify" in any case; other text gives NotSet, as in the
		/// header.
		/// </summary>
		public HorizontalAlign? Align
		{
			get
			{
				if (align == null)
				{
					string value = XMLHelper.GetAttributeTypeStringNull(node, "Align");
					if (value != null)
					{
						switch (value.ToLower())
						{
							case "right":
								align = HorizontalAlign.Right;
								break;
							case "center":
								align = HorizontalAlign.Center;
								break;
							case "justify":
								align = HorizontalAlign.Justify;
								break;
							case "left":
								align = HorizontalAlign.Left;
								break;
							default:
								align = HorizontalAlign.NotSet;
								break;
						}
					}
					if (align == null)
					{
						if (ParentStyle != null)
							align = ParentStyle.Footer.Align;
						if (align == null)
							align = HorizontalAlign.NotSet;
					}
				}
				return align;
			}
		}
	}
}
