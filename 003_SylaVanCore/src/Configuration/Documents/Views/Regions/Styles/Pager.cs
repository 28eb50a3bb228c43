/*
 * Resolves a style's pager settings lazily from an XML node, falling back to the parent style's
 * pager when an attribute is absent. Each value is cached in its field after first access, so
 * later lookups skip the node and parent.
 */
using System;
using System.Xml;
using SylaVan.Helpers;


namespace SylaVan.Core.Configuration.Documents.Views.Regions.Styles
{
	[Serializable]
	public sealed class Pager
	{
		private Style style = null;
		private Style parentStyle = null;
		private XmlNode node = null;

		private int? size = null;
		private string css = null;

		internal Pager(Style style, Style parentStyle, XmlNode node)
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

		public int? Size
		{
			get
			{
				if (!size.HasValue)
				{
					size = XMLHelper.GetAttributeTypeInt(node, "Size");
					if (!size.HasValue)
					{
						if (ParentStyle != null)
							size = ParentStyle.Pager.Size;
						// A missing size anywhere in the chain becomes -1, which is also cached.
						if (!size.HasValue)
							size = -1;
					}
				}				
				return size;
			}
		}

		public string Css
		{
			get
			{
				if (css == null)
				{
					css = XMLHelper.GetAttributeTypeStringEmpty(node, "Css");
					if (css == null)
					{
						if (ParentStyle != null)
							css = ParentStyle.Pager.Css;
						// An empty string marks a missing Css, so the chain is not read again.
						if (css == null)
							css = string.Empty;
					}
				}	
				return css;
			}
		}
	}
}
