using System;
using System.Xml;
using System.Web.UI.WebControls;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Styles
{
	/// <summary>
	/// Image settings of one style (the picture of a grid column or an operation button), read
	/// lazily from its XML node; a missing attribute is inherited from the parent style's image.
	/// </summary>
	[Serializable]
	public sealed class Image
	{
		private Style style = null;
		private Style parentStyle = null;
		private XmlNode node = null;

		private string path = null;
		private string repeat = null;
		private string position = null;
		private Unit? width = null;
		private Unit? height = null;

		internal Image(Style style, Style parentStyle, XmlNode node)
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
		/// The image path; empty when no image is set anywhere in the chain.
		/// </summary>
		public string Path
		{
			get
			{
				if (path == null)
				{
					path = XMLHelper.GetAttributeTypeStringNull(node, "Path");
					if (path == null)
					{
						if (ParentStyle != null)
							path = ParentStyle.Image.Path;
						if (path == null)
							path = string.Empty;
					}
				}
				return path;
			}
		}

		/// <summary>
		/// The CSS background-repeat value, e.g. "no-repeat".
		/// </summary>
		public string Repeat
		{
			get
			{
				if (repeat == null)
				{
					repeat = XMLHelper.GetAttributeTypeStringNull(node, "Repeat");
					if (repeat == null)
					{
						if (ParentStyle != null)
							repeat = ParentStyle.Image.Repeat;
						if (repeat == null)
							repeat = string.Empty;
					}
				}
				return repeat;
			}
		}

		/// <summary>
		/// The CSS background-position value, e.g. "center center".
		/// </summary>
		public string Position
		{
			get
			{
				if (position == null)
				{
					position = XMLHelper.GetAttributeTypeStringNull(node, "Position");
					if (position == null)
					{
						if (ParentStyle != null)
							position = ParentStyle.Image.Position;
						if (position == null)
							position = string.Empty;
					}
				}
				return position;
			}
		}

		public Unit? Width
		{
			get
			{
				if (width == null)
				{
					width = XMLHelper.GetAttributeTypeUnit(node, "Width");
					if (width == null)
					{
						if (ParentStyle != null)
							width = ParentStyle.Image.Width;
						if (width == null)
							width = Unit.Empty;
					}
				}
				return width;
			}
		}

		public Unit? Height
		{
			get
			{
				if (height == null)
				{
					height = XMLHelper.GetAttributeTypeUnit(node, "Height");
					if (height == null)
					{
						if (ParentStyle != null)
							height = ParentStyle.Image.Height;
						if (height == null)
							height = Unit.Empty;
					}
				}
				return height;
			}
		}
	}
}
