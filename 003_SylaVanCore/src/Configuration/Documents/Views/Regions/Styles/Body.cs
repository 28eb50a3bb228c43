/*
 * Resolves body style settings for a region style, one property per setting, from attributes on an
 * XML node. Each getter first checks its own cache field. If that is empty, it reads the attribute
 * through XMLHelper. If the attribute is absent, it asks the parent Style's Body for the same
 * property, so a value can come down from any ancestor in the chain. If there is still nothing, it
 * stores a fixed default. Once a property is resolved it is cached in its field and never read
 * from the node again, even when the value is the default.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Helpers;
using System.Drawing;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Styles
{
	/// <summary>
	/// Marked serializable, so the cached values travel with an instance along with the node and
	/// style references.
	/// </summary>
	[Serializable()]
	public sealed class Body
	{
		/// <summary>
		/// The style that owns this body, as passed by the constructor.
		/// </summary>
		private Style style = null;
		/// <summary>
		/// Fallback source for every property; when it is null, unresolved properties go straight
		/// to their defaults.
		/// </summary>
		private Style parentStyle = null;
		/// <summary>
		/// XML element whose attributes hold this body's own settings; it is consulted only on the
		/// first read of each property.
		/// </summary>
		private System.Xml.XmlNode node = null;

		/// <summary>
		/// Internal constructor, so instances are built within this assembly with the owning style,
		/// its parent and the node already known.
		/// </summary>
		internal Body (Style style, Style parentStyle, System.Xml.XmlNode node)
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

		/// <summary>
		/// Exposed so each getter below can reach the parent's Body and reuse its already resolved
		/// values.
		/// </summary>
		public Style ParentStyle
		{
			get
			{
				return parentStyle;
			}
		}

		#region GetAndSetPropertys

		/// <summary>
		/// Cache for ForeColor; null means not yet resolved, not "no colour".
		/// </summary>
		private Nullable<Color> foreColor = null;
		public Nullable<Color> ForeColor
		{
			get
			{
				// The cache test comes first, so later reads skip the XML and parent lookups
				// entirely.
				if (!foreColor.HasValue)
				{
					// The node's own attribute wins over anything inherited.
					foreColor = XMLHelper.GetAttributeTypeColor(node, "ForeColor");
					if (!foreColor.HasValue)
					{
						// The recursive call walks up the chain. For example, if this node and its
						// parent lack ForeColor but the grandparent has Red, the parent caches Red
						// and this body then caches Red too.
						if (ParentStyle != null)
							foreColor = ParentStyle.Body.ForeColor;
						// Color.Empty is a value, so HasValue becomes true and the lookup is not
						// repeated on the next read.
						if (!foreColor.HasValue)
							foreColor = Color.Empty;

					}
				}
				return foreColor;
			}
		}

		/// <summary>
		/// Resolved the same way as ForeColor: node attribute, then the parent chain, then
		/// Color.Empty.
		/// </summary>
		private Nullable<Color> backColor = null;
		public Nullable<Color> BackColor
		{
			get
			{
				if (!backColor.HasValue)
				{
					backColor = XMLHelper.GetAttributeTypeColor(node, "BackColor");
					if (!backColor.HasValue)
					{
						if (ParentStyle != null)
							backColor = ParentStyle.Body.BackColor;
						if (!backColor.HasValue)
							backColor = Color.Empty;
					}
				}		
				return backColor;
			}
		}

		/// <summary>
		/// For string properties a null field marks "unresolved", so the empty-string default still
		/// counts as cached.
		/// </summary>
		private string css = null;
		public string Css
		{
			get
			{
				if (css == null)
				{
					// Only a null from the helper triggers inheritance, which means an attribute
					// present on this node takes precedence over the parent's value.
					css = XMLHelper.GetAttributeTypeStringNull(node, "Css");
					if (css == null)
					{
						if (ParentStyle != null)
							css = ParentStyle.Body.Css;
						// Falling back to string.Empty lets callers use the result without a null
						// check.
						if (css == null)
							css = string.Empty;
					}
				}		
				return css;
			}
		}

		/// <summary>
		/// Follows the same node, parent, empty-string order as Css.
		/// </summary>
		private string customStyle = null;
		public string CustomStyle
		{
			get
			{
				if (customStyle == null)
				{
					customStyle = XMLHelper.GetAttributeTypeStringNull(node, "CustomStyle");
					if (customStyle == null)
					{
						if (ParentStyle != null)
							customStyle = ParentStyle.Body.CustomStyle;
						if (customStyle == null)
							customStyle = string.Empty;
					}
				}		
				return customStyle;
			}
		}

		/// <summary>
		/// Kept as a raw string; no unit parsing happens here, unlike Width and Height.
		/// </summary>
		private string fontSize = null;
		public string FontSize
		{
			get
			{
				if (fontSize == null)
				{
					fontSize = XMLHelper.GetAttributeTypeStringNull(node, "FontSize");
					if (fontSize == null)
					{
						if (ParentStyle != null)
							fontSize = ParentStyle.Body.FontSize;
						if (fontSize == null)
							fontSize = string.Empty;
					}
				}		
				return fontSize;
			}
		}

		private string fontFamily = null;
		public string FontFamily
		{
			get
			{
				if (fontFamily == null)
				{
					fontFamily = XMLHelper.GetAttributeTypeStringNull(node, "FontFamily");
					if (fontFamily == null)
					{
						if (ParentStyle != null)
							fontFamily = ParentStyle.Body.FontFamily;
						if (fontFamily == null)
							fontFamily = string.Empty;
					}
				}		
				return fontFamily;
			}
		}

		/// <summary>
		/// Each border property from here on uses the same three-step lookup and caches
		/// independently, so one side can be inherited while another comes from this node.
		/// </summary>
		private string borderWidth = null;
		public string BorderWidth
		{
			get
			{
				if (borderWidth == null)
				{
					borderWidth = XMLHelper.GetAttributeTypeStringNull(node, "BorderWidth");
					if (borderWidth == null)
					{
						if (ParentStyle != null)
							borderWidth = ParentStyle.Body.BorderWidth;
						if (borderWidth == null)
							borderWidth = string.Empty;
					}
				}		
				return borderWidth;
			}
		}

		private string borderBottomStyle = null;
		public string BorderBottomStyle
		{
			get
			{
				if (borderBottomStyle == null)
				{
					borderBottomStyle = XMLHelper.GetAttributeTypeStringNull(node, "BorderBottomStyle");
					if (borderBottomStyle == null)
					{
						if (ParentStyle != null)
							borderBottomStyle = ParentStyle.Body.BorderBottomStyle;
						if (borderBottomStyle == null)
							borderBottomStyle = string.Empty;
					}
				}		
				return borderBottomStyle;
			}
		}

		private string borderBottomColor = null;
		public string BorderBottomColor
		{
			get
			{
				if (borderBottomColor == null)
				{
					borderBottomColor = XMLHelper.GetAttributeTypeStringNull(node, "BorderBottomColor");
					if (borderBottomColor == null)
					{
						if (ParentStyle != null)
							borderBottomColor = ParentStyle.Body.BorderBottomColor;
						if (borderBottomColor == null)
							borderBottomColor = string.Empty;
					}
				}		
				return borderBottomColor;
			}
		}

		private string borderBottomWidth = null;
		public string BorderBottomWidth
		{
			get
			{
				if (borderBottomWidth == null)
				{
					borderBottomWidth = XMLHelper.GetAttributeTypeStringNull(node, "BorderBottomWidth");
					if (borderBottomWidth == null)
					{
						if (ParentStyle != null)
							borderBottomWidth = ParentStyle.Body.BorderBottomWidth;
						if (borderBottomWidth == null)
							borderBottomWidth = string.Empty;
					}
				}		
				return borderBottomWidth;
			}
		}

		/// <summary>
		/// Left-side border settings resolve independently of the bottom ones above.
		/// </summary>
		private string borderLeftStyle = null;
		public string BorderLeftStyle
		{
			get
			{
				if (borderLeftStyle == null)
				{
					borderLeftStyle = XMLHelper.GetAttributeTypeStringNull(node, "BorderLeftStyle");
					if (borderLeftStyle == null)
					{
						if (ParentStyle != null)
							borderLeftStyle = ParentStyle.Body.BorderLeftStyle;
						if (borderLeftStyle == null)
							borderLeftStyle = string.Empty;
					}
				}		
				return borderLeftStyle;
			}
		}

		private string borderLeftColor = null;
		public string BorderLeftColor
		{
			get
			{
				if (borderLeftColor == null)
				{
					borderLeftColor = XMLHelper.GetAttributeTypeStringNull(node, "BorderLeftColor");
					if (borderLeftColor == null)
					{
						if (ParentStyle != null)
							borderLeftColor = ParentStyle.Body.BorderLeftColor;
						if (borderLeftColor == null)
							borderLeftColor = string.Empty;
					}
				}		
				return borderLeftColor;
			}
		}

		private string borderLeftWidth = null;
		public string BorderLeftWidth
		{
			get
			{
				if (borderLeftWidth == null)
				{
					borderLeftWidth = XMLHelper.GetAttributeTypeStringNull(node, "BorderLeftWidth");
					if (borderLeftWidth == null)
					{
						if (ParentStyle != null)
							borderLeftWidth = ParentStyle.Body.BorderLeftWidth;
						if (borderLeftWidth == null)
							borderLeftWidth = string.Empty;
					}
				}		
				return borderLeftWidth;
			}
		}

		/// <summary>
		/// Right-side border settings follow the same pattern.
		/// </summary>
		private string borderRightStyle = null;
		public string BorderRightStyle
		{
			get
			{
				if (borderRightStyle == null)
				{
					borderRightStyle = XMLHelper.GetAttributeTypeStringNull(node, "BorderRightStyle");
					if (borderRightStyle == null)
					{
						if (ParentStyle != null)
							borderRightStyle = ParentStyle.Body.BorderRightStyle;
						if (borderRightStyle == null)
							borderRightStyle = string.Empty;
					}
				}		
				return borderRightStyle;
			}
		}

		private string borderRightColor = null;
		public string BorderRightColor
		{
			get
			{
				if (borderRightColor == null)
				{
					borderRightColor = XMLHelper.GetAttributeTypeStringNull(node, "BorderRightColor");
					if (borderRightColor == null)
					{
						if (ParentStyle != null)
							borderRightColor = ParentStyle.Body.BorderRightColor;
						if (borderRightColor == null)
							borderRightColor = string.Empty;
					}
				}		
				return borderRightColor;
			}
		}

		private string borderRightWidth = null;
		public string BorderRightWidth
		{
			get
			{
				if (borderRightWidth == null)
				{
					borderRightWidth = XMLHelper.GetAttributeTypeStringNull(node, "BorderRightWidth");
					if (borderRightWidth == null)
					{
						if (ParentStyle != null)
							borderRightWidth = ParentStyle.Body.BorderRightWidth;
						if (borderRightWidth == null)
							borderRightWidth = string.Empty;
					}
				}		
				return borderRightWidth;
			}
		}

		/// <summary>
		/// Top-side border settings are the last of the border group.
		/// </summary>
		private string borderTopStyle = null;
		public string BorderTopStyle
		{
			get
			{
				if (borderTopStyle == null)
				{
					borderTopStyle = XMLHelper.GetAttributeTypeStringNull(node, "BorderTopStyle");
					if (borderTopStyle == null)
					{
						if (ParentStyle != null)
							borderTopStyle = ParentStyle.Body.BorderTopStyle;
						if (borderTopStyle == null)
							borderTopStyle = string.Empty;
					}
				}		
				return borderTopStyle;
			}
		}

		private string borderTopColor = null;
		public string BorderTopColor
		{
			get
			{
				if (borderTopColor == null)
				{
					borderTopColor = XMLHelper.GetAttributeTypeStringNull(node, "BorderTopColor");
					if (borderTopColor == null)
					{
						if (ParentStyle != null)
							borderTopColor = ParentStyle.Body.BorderTopColor;
						if (borderTopColor == null)
							borderTopColor = string.Empty;
					}
				}		
				return borderTopColor;
			}
		}

		private string borderTopWidth = null;
		public string BorderTopWidth
		{
			get
			{
				if (borderTopWidth == null)
				{
					borderTopWidth = XMLHelper.GetAttributeTypeStringNull(node, "BorderTopWidth");
					if (borderTopWidth == null)
					{
						if (ParentStyle != null)
							borderTopWidth = ParentStyle.Body.BorderTopWidth;
						if (borderTopWidth == null)
							borderTopWidth = string.Empty;
					}
				}		
				return borderTopWidth;
			}
		}
		
		/// <summary>
		/// Parsed into a Unit by XMLHelper, unlike the string-typed sizes above.
		/// </summary>
		private Nullable<Unit> width = null;
		public Nullable<Unit> Width
		{
			get
			{
				if (!width.HasValue)
				{
					width = XMLHelper.GetAttributeTypeUnit(node, "Width");
					if (!width.HasValue)
					{
						if (ParentStyle != null)
							width = ParentStyle.Body.Width;
						// Unit.Empty is the default when neither the node nor any ancestor gives a
						// width.
						if (!width.HasValue)
							width = Unit.Empty;
					}
				}
				return width;
			}
		}

		/// <summary>
		/// Resolved like Width, ending in Unit.Empty.
		/// </summary>
		private Nullable<Unit> height = null;
		public Nullable<Unit> Height
		{
			get
			{
				if (!height.HasValue)
				{
					height = XMLHelper.GetAttributeTypeUnit(node, "Height");
					if (!height.HasValue)
					{
						if (ParentStyle != null)
							height = ParentStyle.Body.Height;
						if (!height.HasValue)
							height = Unit.Empty;
					}
				}	
				return height;
			}
		}

		/// <summary>
		/// Defaults to false only after the node and the whole parent chain have no Bold value.
		/// </summary>
		private Nullable<bool> bold = null;
		public Nullable<bool> Bold
		{
			get
			{
				if (!bold.HasValue)
				{
					bold = XMLHelper.GetAttributeTypeBool(node, "Bold");
					if (!bold.HasValue)
					{
						if (ParentStyle != null)
							bold = ParentStyle.Body.Bold;
						if (!bold.HasValue)
							bold = false;
					}
				}
				return bold;
			}
		}
		/// <summary>
		/// Same lookup as Bold, with false as the final default.
		/// </summary>
		private Nullable<bool> hide = null;
		public Nullable<bool> Hide
		{
			get
			{
				if (!hide.HasValue)
				{
					hide = XMLHelper.GetAttributeTypeBool(node, "Hide");
					if (!hide.HasValue)
					{
						if (ParentStyle != null)
							hide = ParentStyle.Body.Hide;
						if (!hide.HasValue)
							hide = false;
					}
				}
				return hide;
			}
		}

		/// <summary>
		/// Reads the attribute as text and maps it by hand rather than through a typed helper.
		/// </summary>
		private Nullable<HorizontalAlign> align = null;
		public Nullable<HorizontalAlign> Align
		{
			get
			{
				if (!align.HasValue)
				{
					string currAlign = XMLHelper.GetAttributeTypeStringNull(node, "Align");
					if (currAlign != null)
					{
						// Lower-casing makes the match case-insensitive. For example, "CENTER"
						// becomes "center" and maps to Center.
						switch (currAlign.ToLower())
						{
							case ("right"):
								align = HorizontalAlign.Right; break;
							case ("center"):
								align = HorizontalAlign.Center; break;
							case ("justify"):
								align = HorizontalAlign.Justify; break;
							case ("left"):
								align = HorizontalAlign.Left; break;
							// An unrecognised word still sets a value (NotSet). Because HasValue
							// is then true, the parent is not consulted: "middle" here yields
							// NotSet rather than an inherited alignment.
							default:
								align = HorizontalAlign.NotSet; break;
						}
					}
					// The parent is reached only when the attribute is missing altogether.
					if (!align.HasValue)
					{
						if (ParentStyle != null)
							align = ParentStyle.Body.Align;
						if (!align.HasValue)
							align = HorizontalAlign.NotSet;
					}
				}
				return align;
			}
		}

		/// <summary>
		/// Mirrors Align, but with three recognised words: top, middle and bottom.
		/// </summary>
		private Nullable<VerticalAlign> verticalAlign = null;
		public Nullable<VerticalAlign> VerticalAlign
		{
			get
			{
				if (!verticalAlign.HasValue)
				{
					string currVerticalAlign = XMLHelper.GetAttributeTypeStringNull(node, "VerticalAlign");
					if (currVerticalAlign != null)
					{
						// The match is case-insensitive, so "Bottom" maps to Bottom.
						switch (currVerticalAlign.ToLower())
						{
							case ("top"):
								verticalAlign = System.Web.UI.WebControls.VerticalAlign.Top; break;
							case ("middle"):
								verticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle; break;
							case ("bottom"):
								verticalAlign = System.Web.UI.WebControls.VerticalAlign.Bottom; break;
							// As with Align, an unknown word such as "center" stores NotSet and
							// blocks inheritance from the parent.
							default:
								verticalAlign = System.Web.UI.WebControls.VerticalAlign.NotSet; break;
						}
					}
					if (!verticalAlign.HasValue)
					{
						if (ParentStyle != null)
							verticalAlign = ParentStyle.Body.VerticalAlign;
						if (!verticalAlign.HasValue)
							verticalAlign = System.Web.UI.WebControls.VerticalAlign.NotSet;
					}
				}
				return verticalAlign;
			}
		}

		/// <summary>
		/// Integer setting; -1 is returned when neither the node nor any ancestor supplies one.
		/// </summary>
		private Nullable<int> multiLineRows = null;
		public Nullable<int> MultiLineRows
		{
			get
			{
				if (!multiLineRows.HasValue)
				{
					multiLineRows = XMLHelper.GetAttributeTypeInt(node, "MultiLineRows");
					if (!multiLineRows.HasValue)
					{
						if (ParentStyle != null)
							multiLineRows = ParentStyle.Body.MultiLineRows;
						// Callers therefore get -1 rather than null when nothing is set.
						if (!multiLineRows.HasValue)
							multiLineRows = -1;
					}
				}

				return multiLineRows;
			}
		}

		/// <summary>
		/// Boolean with the same chain as Bold, defaulting to false.
		/// </summary>
		private Nullable<bool> multiLine = null;
		public Nullable<bool> MultiLine
		{
			get
			{
				if (!multiLine.HasValue)
				{
					multiLine = XMLHelper.GetAttributeTypeBool(node, "MultiLine");
					if (!multiLine.HasValue)
					{
						if (ParentStyle != null)
							multiLine = ParentStyle.Body.MultiLine;
						if (!multiLine.HasValue)
							multiLine = false;
					}
				}
				return multiLine;
			}
		}

		/// <summary>
		/// Resolved like MultiLineRows, including the -1 default.
		/// </summary>
		private Nullable<int> maxLength = null;
		public Nullable<int> MaxLength
		{
			get
			{
				if (!maxLength.HasValue)
				{
					maxLength = XMLHelper.GetAttributeTypeInt(node, "MaxLength");
					if (!maxLength.HasValue)
					{
						if (ParentStyle != null)
							maxLength = ParentStyle.Body.MaxLength;
						if (!maxLength.HasValue)
							maxLength = -1;
					}
				}

				// After the first read this is never null, since every path above assigns either a
				// found value or -1.
				return maxLength;
			}
		}

		#endregion
	}
}
