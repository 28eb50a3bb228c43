/*
 * Works out the look of a header region from attributes on an XML node: colours, font, borders,
 * size, alignment and print flags. Each attribute is read only when its property is first asked
 * for. Every public getter takes the same three steps: it reads the attribute from the node,
 * otherwise it takes the same property from the parent style's Header, and otherwise it uses a
 * fixed default. The result is stored in a nullable field where null means not yet resolved, so
 * later reads return the stored value without going back to the node. The parent fallback calls
 * the parent's own getter, so a lookup walks up the chain of styles and fills each level's cache
 * on the way.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Styles
{
    /// <summary>
    /// The fields below hold the parent link, the source node and one cache slot per property;
    /// nothing is computed when the object is built.
    /// </summary>
    [Serializable()]
    public sealed class Header
    {
        //Global variables
        private Style style = null;
        /// <summary>
        /// May be null for a style at the top of the chain; every getter checks it and then goes
        /// straight from the node to the built-in default.
        /// </summary>
        private Style parentStyle = null;
        /// <summary>
        /// Every getter passes this node to an XMLHelper reader along with an attribute name. It is
        /// the only source of values, and it is not read again for a property once that property's
        /// field is filled.
        /// </summary>
        private XmlNode node = null;
        //Members that deal with the properties
        private Color? foreColor = null;
        private Color? backColor = null;
        /// <summary>
        /// String caches end up as string.Empty rather than null when nothing is found, which is
        /// what stops the getter from looking the value up again on the next read.
        /// </summary>
        private string css = null;
        private string customStyle = null;
        private string fontSize = null;
        private string fontFamily = null;
        private string borderWidth = null;
        private string borderBottomStyle = null;
        private string borderBottomColor = null;
        private string borderBottomWidth = null;
        private string borderLeftStyle = null;
        private string borderLeftColor = null;
        private string borderLeftWidth = null;
        private string borderRightStyle = null;
        private string borderRightColor = null;
        private string borderRightWidth = null;
        private string borderTopStyle = null;
        private string borderTopColor = null;
        private string borderTopWidth = null;
        /// <summary>
        /// Resolved from the node with a Unit reader; Unit.Empty is the default when neither the
        /// node nor the parent supplies a value.
        /// </summary>
        private Unit? width = null;
        private Unit? height = null;
        /// <summary>
        /// Filled from text attributes by the switch statements in Align and VerticalAlign, not by
        /// a typed helper.
        /// </summary>
        private HorizontalAlign? align = null;
        private VerticalAlign? verticalAlign = null;
        /// <summary>
        /// Bold and Hide default to false, while Top defaults to true, when no level of the chain
        /// sets them.
        /// </summary>
        private bool? bold = null;
        private bool? hide = null;
        private bool? top = null;

        /// <summary>
        /// Only stores the three references; all attribute reading waits for the property getters,
        /// so the node is used long after construction.
        /// </summary>
        internal
        Header(Style style, Style parentStyle, XmlNode node)
        {
            this.style = style;
            this.parentStyle = parentStyle;
            this.node = node;
        }

        ///
        /// Gets the <see cref="Style">Style</see> object that owns this header.
        ///
        private Style Style
        {
            get
            {
                return this.style;
            }
        }

        ///
        /// Gets the parent <see cref="Style">Style</see> object if there is one.
        ///
        public Style ParentStyle
        {
            // Every getter uses this as its second step. Reading a property through it runs the
            // parent's own getter, which may in turn ask its own parent. A value set once near the
            // top of the chain therefore reaches every header below that leaves it unset.
            get
            {
                return this.parentStyle;
            }
        }

        ///
        /// Gets the ForeColor that is used for the <b>Header</b> Styles in the browser.
        ///
        public Color? ForeColor
        {
            get
            {
                // Example of the lookup: this node has no ForeColor, but the parent's header node
                // sets one. The parent's getter returns that colour and caches it, and this header
                // caches the same colour. The next read here skips both the node and the parent.
                if(this.foreColor == null)
                {
                    // Only a null result from the colour reader sends the lookup on to the parent;
                    // any colour it returns is kept as is.
                    this.foreColor = SylaVan.Helpers.XMLHelper.GetAttributeTypeColor(this.node,"ForeColor");
                    if(this.foreColor == null)
                    {
                        if(this.ParentStyle != null)
                            this.foreColor = this.ParentStyle.Header.ForeColor;
                        // Color.Empty is the final default, so a header whose chain sets no
                        // ForeColor returns a non-null value holding Color.Empty rather than null.
                        if(this.foreColor == null)
                            this.foreColor = Color.Empty;
                    }
                }
                return this.foreColor;
            }
        }

        ///
        /// Gets the BackColor that is used for the <b>Header</b> Styles in the browser.
        ///
        public Color? BackColor
        {
            get
            {
                if(this.backColor == null)
                {
                    this.backColor = SylaVan.Helpers.XMLHelper.GetAttributeTypeColor(this.node,"BackColor");
                    if(this.backColor == null)
                    {
                        if(this.ParentStyle != null)
                            this.backColor = this.ParentStyle.Header.BackColor;
                        // Unlike ForeColor, the final default here is Color.White, so a header
                        // with no BackColor anywhere in the chain reports white rather than an
                        // empty colour.
                        if(this.backColor == null)
                            this.backColor = Color.White;
                    }
                }
                return this.backColor;
            }
        }

        ///
        /// Gets the Css string that is used for the <b>Header</b> Styles in the browser.
        ///
        public string Css
        {
            get
            {
                if(this.css == null)
                {
                    // The parent is consulted only when the helper returns null. If it returns any
                    // non-null string, including an empty one, that value is cached and the
                    // parent's Css is never used.
                    this.css = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"Css");
                    if(this.css == null)
                    {
                        if(this.ParentStyle != null)
                            this.css = this.ParentStyle.Header.Css;
                        if(this.css == null)
                            this.css = string.Empty;
                    }
                }
                // From the first call on this is never null, so callers can use the result as a
                // string directly.
                return this.css;
            }
        }

        ///
        /// Gets the CustomStyle string that is used for the <b>Header</b> Styles in the browser.
        ///
        public string CustomStyle
        {
            get
            {
                if(this.customStyle == null)
                {
                    // Stored and returned as raw text; nothing here parses or checks it, so
                    // whatever the attribute holds is handed on unchanged.
                    this.customStyle = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"CustomStyle");
                    if(this.customStyle == null)
                    {
                        if(this.ParentStyle != null)
                            this.customStyle = this.ParentStyle.Header.CustomStyle;
                        if(this.customStyle == null)
                            this.customStyle = string.Empty;
                    }
                }
                return this.customStyle;
            }
        }

        ///
        /// Gets the FontSize that is used for the <b>Header</b> Styles in the browser.
        ///
        public string FontSize
        {
            get
            {
                if(this.fontSize == null)
                {
                    // Kept as a string rather than a Unit, so the value is passed through as
                    // written and not converted or checked here.
                    this.fontSize = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"FontSize");
                    if(this.fontSize == null)
                    {
                        if(this.ParentStyle != null)
                            this.fontSize = this.ParentStyle.Header.FontSize;
                        if(this.fontSize == null)
                            this.fontSize = string.Empty;
                    }
                }
                return this.fontSize;
            }
        }

        ///
        /// Gets the FontFamily that is used for the <b>Header</b> Styles in the browser.
        ///
        public string FontFamily
        {
            get
            {
                if(this.fontFamily == null)
                {
                    // Kept as one string; any list of font names in the attribute is returned
                    // whole, not split.
                    this.fontFamily = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"FontFamily");
                    if(this.fontFamily == null)
                    {
                        if(this.ParentStyle != null)
                            this.fontFamily = this.ParentStyle.Header.FontFamily;
                        if(this.fontFamily == null)
                            this.fontFamily = string.Empty;
                    }
                }
                return this.fontFamily;
            }
        }

        ///
        /// Gets the BorderWidth that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderWidth
        {
            get
            {
                if(this.borderWidth == null)
                {
                    // BorderWidth and the per-side border properties below are resolved
                    // independently of each other. A node can set BorderTopColor while inheriting
                    // BorderTopWidth from its parent, and setting BorderWidth does not fill in any
                    // of the per-side values.
                    this.borderWidth = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderWidth");
                    if(this.borderWidth == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderWidth = this.ParentStyle.Header.BorderWidth;
                        if(this.borderWidth == null)
                            this.borderWidth = string.Empty;
                    }
                }
                return this.borderWidth;
            }
        }

        ///
        /// Gets the BorderBottomStyle that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderBottomStyle
        {
            get
            {
                if(this.borderBottomStyle == null)
                {
                    // Bottom border style, colour and width each have their own attribute and
                    // cache, and each follows the same node, parent, empty-string order.
                    this.borderBottomStyle = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderBottomStyle");
                    if(this.borderBottomStyle == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderBottomStyle = this.ParentStyle.Header.BorderBottomStyle;
                        if(this.borderBottomStyle == null)
                            this.borderBottomStyle = string.Empty;
                    }
                }
                return this.borderBottomStyle;
            }
        }

        ///
        /// Gets the BorderBottomColor that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderBottomColor
        {
            get
            {
                if(this.borderBottomColor == null)
                {
                    // Border colours are kept as strings, unlike ForeColor and BackColor, so they
                    // do not go through the colour reader and are returned as the attribute text.
                    this.borderBottomColor = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderBottomColor");
                    if(this.borderBottomColor == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderBottomColor = this.ParentStyle.Header.BorderBottomColor;
                        if(this.borderBottomColor == null)
                            this.borderBottomColor = string.Empty;
                    }
                }
                return this.borderBottomColor;
            }
        }

        ///
        /// Gets the BorderBottomWidth that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderBottomWidth
        {
            get
            {
                if(this.borderBottomWidth == null)
                {
                    this.borderBottomWidth = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderBottomWidth");
                    if(this.borderBottomWidth == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderBottomWidth = this.ParentStyle.Header.BorderBottomWidth;
                        if(this.borderBottomWidth == null)
                            this.borderBottomWidth = string.Empty;
                    }
                }
                return this.borderBottomWidth;
            }
        }


        ///
        /// Gets the BorderLeftStyle that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderLeftStyle
        {
            get
            {
                if(this.borderLeftStyle == null)
                {
                    // The left side is resolved like the bottom side; an attribute absent at every
                    // level yields an empty string, not null.
                    this.borderLeftStyle = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderLeftStyle");
                    if(this.borderLeftStyle == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderLeftStyle = this.ParentStyle.Header.BorderLeftStyle;
                        if(this.borderLeftStyle == null)
                            this.borderLeftStyle = string.Empty;
                    }
                }
                return this.borderLeftStyle;
            }
        }

        ///
        /// Gets the BorderLeftColor that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderLeftColor
        {
            get
            {
                if(this.borderLeftColor == null)
                {
                    this.borderLeftColor = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderLeftColor");
                    if(this.borderLeftColor == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderLeftColor = this.ParentStyle.Header.BorderLeftColor;
                        if(this.borderLeftColor == null)
                            this.borderLeftColor = string.Empty;
                    }
                }
                return this.borderLeftColor;
            }
        }

        ///
        /// Gets the BorderLeftWidth that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderLeftWidth
        {
            get
            {
                if(this.borderLeftWidth == null)
                {
                    this.borderLeftWidth = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderLeftWidth");
                    if(this.borderLeftWidth == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderLeftWidth = this.ParentStyle.Header.BorderLeftWidth;
                        if(this.borderLeftWidth == null)
                            this.borderLeftWidth = string.Empty;
                    }
                }
                return this.borderLeftWidth;
            }
        }

        ///
        /// Gets the BorderRightStyle that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderRightStyle
        {
            get
            {
                if(this.borderRightStyle == null)
                {
                    // The right side follows the same rules as the other sides.
                    this.borderRightStyle = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderRightStyle");
                    if(this.borderRightStyle == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderRightStyle = this.ParentStyle.Header.BorderRightStyle;
                        if(this.borderRightStyle == null)
                            this.borderRightStyle = string.Empty;
                    }
                }
                return this.borderRightStyle;
            }
        }

        ///
        /// Gets the BorderRightColor that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderRightColor
        {
            get
            {
                if(this.borderRightColor == null)
                {
                    this.borderRightColor = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderRightColor");
                    if(this.borderRightColor == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderRightColor = this.ParentStyle.Header.BorderRightColor;
                        if(this.borderRightColor == null)
                            this.borderRightColor = string.Empty;
                    }
                }
                return this.borderRightColor;
            }
        }

        ///
        /// Gets the BorderRightWidth that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderRightWidth
        {
            get
            {
                if(this.borderRightWidth == null)
                {
                    this.borderRightWidth = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderRightWidth");
                    if(this.borderRightWidth == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderRightWidth = this.ParentStyle.Header.BorderRightWidth;
                        if(this.borderRightWidth == null)
                            this.borderRightWidth = string.Empty;
                    }
                }
                return this.borderRightWidth;
            }
        }

        ///
        /// Gets the BorderTopStyle that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderTopStyle
        {
            get
            {
                if(this.borderTopStyle == null)
                {
                    // The top side follows the same rules and completes the four sides, each of
                    // which holds its own three values.
                    this.borderTopStyle = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderTopStyle");
                    if(this.borderTopStyle == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderTopStyle = this.ParentStyle.Header.BorderTopStyle;
                        if(this.borderTopStyle == null)
                            this.borderTopStyle = string.Empty;
                    }
                }
                return this.borderTopStyle;
            }
        }

        ///
        /// Gets the BorderTopColor that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderTopColor
        {
            get
            {
                if(this.borderTopColor == null)
                {
                    this.borderTopColor = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderTopColor");
                    if(this.borderTopColor == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderTopColor = this.ParentStyle.Header.BorderTopColor;
                        if(this.borderTopColor == null)
                            this.borderTopColor = string.Empty;
                    }
                }
                return this.borderTopColor;
            }
        }

        ///
        /// Gets the BorderTopWidth that is used for the <b>Header</b> Styles in the browser.
        ///
        public string BorderTopWidth
        {
            get
            {
                if(this.borderTopWidth == null)
                {
                    this.borderTopWidth = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"BorderTopWidth");
                    if(this.borderTopWidth == null)
                    {
                        if(this.ParentStyle != null)
                            this.borderTopWidth = this.ParentStyle.Header.BorderTopWidth;
                        if(this.borderTopWidth == null)
                            this.borderTopWidth = string.Empty;
                    }
                }
                return this.borderTopWidth;
            }
        }

        ///
        /// Gets the Width that is used for the <b>Header</b> Styles in the browser.
        ///
        public Unit? Width
        {
            get
            {
                if(this.width == null)
                {
                    // The node value is read with a Unit reader. If that returns null, the
                    // parent's Width is used, and Unit.Empty ends the chain.
                    this.width = SylaVan.Helpers.XMLHelper.GetAttributeTypeUnit(this.node,"Width");
                    if(this.width == null)
                    {
                        if(this.ParentStyle != null)
                            this.width = this.ParentStyle.Header.Width;
                        if(this.width == null)
                            this.width = Unit.Empty;
                    }
                }
                return this.width;
            }
        }

        ///
        /// Gets the Height that is used for the <b>Header</b> Styles in the browser.
        ///
        public Unit? Height
        {
            get
            {
                if(this.height == null)
                {
                    // Same lookup as Width; the two sizes are cached separately, so one can come
                    // from the node and the other from the parent.
                    this.height = SylaVan.Helpers.XMLHelper.GetAttributeTypeUnit(this.node,"Height");
                    if(this.height == null)
                    {
                        if(this.ParentStyle != null)
                            this.height = this.ParentStyle.Header.Height;
                        if(this.height == null)
                            this.height = Unit.Empty;
                    }
                }
                return this.height;
            }
        }

        ///
        /// Gets the <see cref="HorizontalAlign">Align</see> enumeration that will be used to
        /// align thr <see cref="Header">Header</see> styles.
        ///
        public HorizontalAlign? Align
        {
            get
            {
                if(this.align == null)
                {
                    // Read as text and matched after ToLower, so "Center" and "CENTER" both give
                    // Center. Any other text, for example "middle", gives NotSet.
                    string align = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"Align");
                    if(!(align == null))
                    {
                        switch(align.ToLower())
                        {
                            case "right":
                                this.align = HorizontalAlign.Right;
                                break;
                            case "center":
                                this.align = HorizontalAlign.Center;
                                break;
                            case "justify":
                                this.align = HorizontalAlign.Justify;
                                break;
                            case "left":
                                this.align = HorizontalAlign.Left;
                                break;
                            default:
                                // NotSet here is a non-null value, so an Align attribute with
                                // unrecognised text stops the lookup and the parent's Align is not
                                // consulted.
                                this.align = HorizontalAlign.NotSet;
                                break;
                        }
                    }
                    // Only true when the attribute was absent, since every switch branch assigns a
                    // value.
                    if(this.align == null)
                    {
                        if(this.ParentStyle != null)
                            this.align = this.ParentStyle.Header.Align;
                        if(this.align == null)
                            this.align = HorizontalAlign.NotSet;
                    }
                }
                // Non-null from the first call on, holding either a parsed value, the parent's
                // value or NotSet.
                return this.align;
            }
        }

        ///
        /// Gets the <see cref="VerticalAlign">VerticalAlign</see> enumeration that will be used to
        /// align the <see cref="Header">Header</see> styles.
        ///
        public VerticalAlign? VerticalAlign
        {
            get
            {
                if(this.verticalAlign == null)
                {
                    // Accepts top, middle and bottom in any letter case; "center" is not one of
                    // them and maps to NotSet.
                    string valign = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(this.node,"VerticalAlign");
                    if(!(valign == null))
                    {
                        switch(valign.ToLower())
                        {
                            case "top":
                                // The enum is written with its full namespace so that the name is
                                // not taken as this class's VerticalAlign property.
                                this.verticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
                                break;
                            case "middle":
                                this.verticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
                                break;
                            case "bottom":
                                this.verticalAlign = System.Web.UI.WebControls.VerticalAlign.Bottom;
                                break;
                            default:
                                // As with Align, an unrecognised value resolves to NotSet and
                                // blocks the parent fallback; only a missing attribute lets the
                                // parent's value through.
                                this.verticalAlign = System.Web.UI.WebControls.VerticalAlign.NotSet;
                                break;
                        }
                    }
                    if(this.verticalAlign == null)
                    {
                        if(this.ParentStyle != null)
                            this.verticalAlign = this.ParentStyle.Header.VerticalAlign;
                        if(this.verticalAlign == null)
                            this.verticalAlign = System.Web.UI.WebControls.VerticalAlign.NotSet;
                    }
                }
                return this.verticalAlign;
            }
        }

        ///
        /// Gets the Weight that is used for the <b>Header</b> Styles in the browser.
        ///
        public bool? Bold
        {
            get
            {
                if(this.bold == null)
                {
                    // Read with a bool reader; a null result leads to the parent's Bold, and then
                    // to false.
                    this.bold = SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(this.node,"Bold");
                    if(this.bold == null)
                    {
                        if(this.ParentStyle != null)
                            this.bold = this.ParentStyle.Header.Bold;
                        if(this.bold == null)
                            this.bold = false;
                    }
                }
                return this.bold;
            }
        }

        ///
        /// Gets the Hide that is used for the <b>Hide</b> Print Styles.
        ///
        public bool? Hide
        {
            get
            {
                if(this.hide == null)
                {
                    // Same chain as Bold, so Hide is false unless the node or some parent in the
                    // chain sets it.
                    this.hide = SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(this.node,"Hide");
                    if(this.hide == null)
                    {
                        if(this.ParentStyle != null)
                            this.hide = this.ParentStyle.Header.Hide;
                        if(this.hide == null)
                            this.hide = false;
                    }
                }
                return this.hide;
            }
        }

        ///
        /// Gets the Top that is used for the to indicate whether or not the headers should be repeated at the top of each print page.
        ///
        public bool? Top
        {
            get
            {
                if(this.top == null)
                {
                    // The only bool that defaults to true: when neither the node nor any parent
                    // sets Top, the property returns true.
                    this.top = SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(this.node,"Top");
                    if(this.top == null)
                    {
                        if(this.ParentStyle != null)
                            this.top = this.ParentStyle.Header.Top;
                        if(this.top == null)
                            this.top = true;
                    }
                }
                return this.top;
            }
        }
    }
}
