/*
 * Builds one labelled form field as an HTML table from a field configuration document, and is the
 * shared base for every concrete field type. The constructor stores the region and document, then
 * calls CreateField, which has the header and body built first and then places both cells in the
 * table rows. The static CreateField factory picks the subclass to build from the document's type,
 * lookup, visibility and read-only flags. The style helpers turn the header and body style
 * settings into inline CSS on web or HTML controls. GetDefaultValue works out a field's starting
 * value from localization, context, user data, the query string or date tokens.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
	public class XField : System.Web.UI.WebControls.Table
	{
		#region Variables
		
		/// <summary>
		/// Set once in the constructor; its ViewControl gives access to localization, templates,
		/// script and message managers.
		/// </summary>
		private Region region = null;		
		/// <summary>
		/// Drives layout, header text, styles, key markers, documentation link and default value;
		/// every build step reads it.
		/// </summary>
		private Configuration.Documents.Views.Regions.Fields.Field fieldDoc = null;
		/// <summary>
		/// Both cells exist from field initialization, so CreateFieldHeader and the subclass body
		/// code can fill them before CreateField places them in rows.
		/// </summary>
		private TableCell cellHeader = new TableCell();
		private TableCell cellBody = new TableCell();
		/// <summary>
		/// Replaced inside CreateFieldHeader; its ID becomes part of the client id passed to the
		/// documentation popup script.
		/// </summary>
		private HtmlGenericControl headerControl = new HtmlGenericControl("SPAN");

		#endregion

		#region Constructor

		/// <summary>
		/// Assigns region and fieldDoc before building because every build step reads them. Since
		/// the virtual CreateField runs here, a subclass's overrides run before that subclass's own
		/// constructor body.
		/// </summary>
		internal XField(Region region, Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
		{
			this.region = region;
			this.fieldDoc = fieldDoc;
				
			this.CreateField();			
		}
		
		#endregion		

		#region Public Porperties
		
		public Region Region
		{
			get {return region;}
		}

		/// <summary>
		/// Setting a new document after construction does not rebuild anything, because the
		/// controls are built only once in the constructor.
		/// </summary>
		public Configuration.Documents.Views.Regions.Fields.Field FieldDoc
		{
			get { return fieldDoc; }
			set { fieldDoc = value; }
		}		
		
		/// <summary>
		/// Replacing this cell after construction does not change the table, whose rows still hold
		/// the cell that CreateField placed.
		/// </summary>
		public TableCell CellHeader
		{
			get { return cellHeader; }
			set { cellHeader = value; }
		}

		public TableCell CellBody
		{
			get { return cellBody; }
			set { cellBody = value; }
		}

	

		#endregion

		#region Protected Overridables


		/// <summary>
		/// Header and body are built first so the cells have content, then the header Top flag
		/// picks the layout: stacked rows, or one row with the header cell beside the body.
		/// </summary>
		protected virtual void CreateField()
		{
			this.CreateFieldHeader();
			this.CreateFieldBody();

			cellHeader.VerticalAlign = VerticalAlign.Top;
			cellHeader.HorizontalAlign = HorizontalAlign.Left;
			cellHeader.Wrap = false;

			cellBody.VerticalAlign = VerticalAlign.Top;
			cellBody.HorizontalAlign = HorizontalAlign.Left;


			// Stacked layout, e.g. Top true and header not hidden gives two rows: the header row,
			// then the body row.
			if (fieldDoc.Style.Header.Top.Value)
			{
				if (!fieldDoc.Style.Header.Hide.Value)
				{
					TableRow trHeader = new TableRow();
					trHeader.Cells.Add(cellHeader);
					this.Rows.Add(trHeader);
				}
				
				TableRow trBody = new TableRow();
                // Required fields get a marker: a nested table with no spacing whose first cell is
                // a 1px red strip and whose second cell holds the body cell.
                if (FieldDoc.IsRequired && FieldDoc.Region.ShowRequiredFields)
                {
                    Table tBody1 = new Table();
                    tBody1.CellSpacing = 0; tBody1.CellPadding = 0;

                    TableRow tr = new TableRow(); TableCell td = new TableCell();
                    td.Style.Add("background-color", "red"); td.Style.Add("width", "1px");
                    tr.Cells.Add(td);
                    td = new TableCell(); td.Controls.Add(cellBody); tr.Cells.Add(td);
                    tBody1.Rows.Add(tr);

                    td = new TableCell(); td.Controls.Add(tBody1);

                   // With Body.Hide set, the marker table is built but not placed, so the body row
                   // stays empty.
                   if (!fieldDoc.Style.Body.Hide.Value) trBody.Cells.Add(td);
                }
                else
                {
                    if (!fieldDoc.Style.Body.Hide.Value) trBody.Cells.Add(cellBody);
                }
				
				// The body row is added even when the body is hidden, leaving a row with no cells.
				this.Rows.Add(trBody);
			}
			else
			{
				// Side-by-side layout: header and body share one row; Body.Hide is not read on
				// this path.
				TableRow tr = new TableRow();

				if (!fieldDoc.Style.Header.Hide.Value) tr.Cells.Add(cellHeader);

                if (FieldDoc.IsRequired && FieldDoc.Region.ShowRequiredFields)
                {
                    Table tBody1 = new Table();
                    tBody1.CellSpacing = 0; tBody1.CellPadding = 0;


                    TableRow tr2 = new TableRow(); TableCell td = new TableCell();
                    // In this layout the strip is set through BackColor and a Width of 2, not
                    // through inline style.
                    td.BackColor = System.Drawing.Color.Red; td.Width = 2; 
                    
                    tr2.Cells.Add(td);
                    td = new TableCell(); td.Controls.Add(cellBody); tr2.Cells.Add(td);
                    tBody1.Rows.Add(tr2);

                    td = new TableCell(); td.Controls.Add(tBody1);
                    tr.Cells.Add(td);
                }
                else
                {
                    tr.Cells.Add(cellBody);
                }                

				this.Rows.Add(tr);
			}
		}		

		/// <summary>
		/// Every concrete field must override this; because CreateField calls it from the
		/// constructor, a type that does not override it fails when constructed.
		/// </summary>
		protected virtual void CreateFieldBody()
		{
			throw new System.ApplicationException("Create field body is not implemented");			
		}
		
		/// <summary>
		/// Builds a one-row table holding the styled label span and, when a documentation path is
		/// set, an icon cell, and adds it to the header cell. Any failure goes to the view's
		/// message manager instead of being thrown, so construction still finishes.
		/// </summary>
		protected virtual void CreateFieldHeader()
		{
			try
			{
				headerControl = new HtmlGenericControl("SPAN");
				headerControl.ID = SylaVan.Helpers.XView.GetFieldUniqueID(fieldDoc.Region.View.ID, fieldDoc.Region.RegionID, fieldDoc.ID, true);
				
				// A failure while working out the label text is only logged; the span is still
				// styled and placed.
				try
				{
					// A LocalID starting with "#" leaves the label empty; any other non-empty
					// LocalID is localized; an empty LocalID falls back to HeaderTextDefault.
					if (fieldDoc.LocalID != string.Empty)
					{
                        if (!fieldDoc.LocalID.StartsWith("#"))
						    headerControl.InnerHtml = this.Region.ViewControl.WorkArea.LocalizeAndEdit(fieldDoc.LocalID);
					}
					else
						headerControl.InnerHtml = fieldDoc.HeaderTextDefault;
				

					// Key fields get a suffix, e.g. label "Customer" with KeyType "primary"
					// becomes "Customer (pk)"; "foreign" adds " (fk)".
					if (FieldDoc.KeyType == "primary") 
					{
						headerControl.InnerHtml = headerControl.InnerHtml + " (pk)";
					} 
					else 
					{
						if (FieldDoc.KeyType == "foreign") 
						{
							headerControl.InnerHtml = headerControl.InnerHtml + " (fk)";
						}
					}
				}
				catch (Exception exi)
				{
					SylaVan.Helpers.LogHelper.SaveException("create filed header",exi);
				}

				this.ConfigureFieldHeaderStyle(headerControl);

				Table tHeader = new Table();				
				TableCell cell = new TableCell();
				TableRow tr = new TableRow();

				// The cell's alignment is changed only when the header style sets one.
				if (FieldDoc.Style.Header.Align != HorizontalAlign.NotSet)
					cell.HorizontalAlign = FieldDoc.Style.Header.Align.Value;
				if (FieldDoc.Style.Header.VerticalAlign != VerticalAlign.NotSet)
					cell.VerticalAlign = FieldDoc.Style.Header.VerticalAlign.Value;

				cell.Wrap = false;
				cell.Controls.Add(headerControl);
				
				tr.Cells.Add(cell);

				// Display document field column
				if (FieldDoc.DocPath != string.Empty)
				{
					System.Web.UI.WebControls.Image docImg = new System.Web.UI.WebControls.Image();
					docImg.ID = this.FieldDoc.UniqueID + "doc";

					// A configured icon path is taken relative to the module package's web path;
					// otherwise the template's doc.gif is used.
					if (FieldDoc.DocImageUrl != string.Empty)
					{
						docImg.ImageUrl = this.Region.ViewControl.WorkArea.Module.Package.WebPath + FieldDoc.DocImageUrl;
					}
					else
					{
						docImg.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath("doc.gif", true);
						docImg.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath("doc.gif", true);
					}
				    StringBuilder docString = new StringBuilder();
					docString.Append(this.Region.ViewControl.ScriptManager.ClientID + ".");
					docString.Append("OpenDoc('");
					docString.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Documentation));
					docString.Append("?DocPath=" + HttpUtility.UrlEncode(FieldDoc.DocPath));
					docString.Append("&DocID=" + FieldDoc.DocID);
					docString.Append("', '" + FieldDoc.DocID + "', ");
					docString.Append("'" + this.Region.ViewControl.ClientID + "_" + headerControl.ID + "'");
					docString.Append(")");
					docImg.Attributes.Add("onclick", docString.ToString()); 
       	  			
		   
					cell = new TableCell();
					cell.Controls.Add(docImg);
					tr.Cells.Add(cell);
				}

				// The header table uses no cell spacing and a cell padding of 2.
				tHeader.Rows.Add(tr);
				tHeader.CellSpacing = 0;
				tHeader.CellPadding = 2;

				//Header-Style
				if (fieldDoc.IsVisible)
				{
					tHeader.Style.Add("BACKGROUND-COLOR", fieldDoc.Style.Header.BackColor.Value.Name);

					// Each side border is written as "color width style", e.g. "gray 1px solid",
					// and only when that side has a width.
					if (fieldDoc.Style.Header.BorderBottomWidth != string.Empty)
						tHeader.Style.Add("BORDER-BOTTOM", fieldDoc.Style.Header.BorderBottomColor + " " + fieldDoc.Style.Header.BorderBottomWidth + " " + fieldDoc.Style.Header.BorderBottomStyle );
					if (fieldDoc.Style.Header.BorderLeftWidth != string.Empty)
						tHeader.Style.Add("BORDER-LEFT", fieldDoc.Style.Header.BorderLeftColor + " " + fieldDoc.Style.Header.BorderLeftWidth + " " + fieldDoc.Style.Header.BorderLeftStyle );
					if (fieldDoc.Style.Header.BorderRightWidth != string.Empty)
						tHeader.Style.Add("BORDER-RIGHT", fieldDoc.Style.Header.BorderRightColor + " " + fieldDoc.Style.Header.BorderRightWidth + " " + fieldDoc.Style.Header.BorderRightStyle );
					if (fieldDoc.Style.Header.BorderTopWidth != string.Empty)
						tHeader.Style.Add("BORDER-TOP", fieldDoc.Style.Header.BorderTopColor + " " + fieldDoc.Style.Header.BorderTopWidth + " " + fieldDoc.Style.Header.BorderTopStyle );

					Int32 width;
					Int32 height;

					// The unit's numeric part is parsed as an integer and written with "px", e.g.
					// a width of 150px becomes "WIDTH: 150px".
					if (fieldDoc.Style.Header.Width.Value != Unit.Empty)
					{						
						width = Int32.Parse(fieldDoc.Style.Header.Width.Value.Value.ToString());
						tHeader.Style.Add("WIDTH", width.ToString() + "px");						
					}
					if (fieldDoc.Style.Header.Height.Value != Unit.Empty)
					{
						height = Int32.Parse(fieldDoc.Style.Header.Height.Value.Value.ToString());
						tHeader.Style.Add("HEIGHT", height.ToString() + "px");												
					}

					// Custom style text is stripped of one trailing ";" and split into name:value
					// pairs, e.g. "color:red;background-image:url(a.gif);" gives two entries; only
					// the text between the first and second colon is used as the value, and
					// background-image values go through NormalizeStyleUrl.
					if (FieldDoc.Style.Header.CustomStyle != string.Empty)
					{
						string strStyle;
						strStyle = FieldDoc.Style.Header.CustomStyle;
						if (strStyle.EndsWith(";"))
							strStyle = strStyle.Remove(strStyle.Length -1, 1);
						string[] clss1; clss1 = strStyle.Split(";".ToCharArray());
						foreach (string clss in clss1)
						{
							string[] stls; stls = clss.Split(":".ToCharArray());

							string value = stls[1];
							if (stls[0].ToLower().IndexOf("background-image") > -1)
							{
								value = this.Region.ViewControl.Application.PackageManager.NormalizeStyleUrl(value);
							}
							
							tHeader.Style.Add(stls[0], value);
						}
					}
				}

				// The finished table goes into the cell that CreateField places in the rows.
				this.CellHeader.Controls.Add(tHeader);
			}
			catch (Exception ex)
			{
				this.Region.ViewControl.MessageManager.AddException(ex, "error in creating field header", true);			
			}
		}

		/// <summary>
		/// Renders the field without indentation: a multi-line text box writes its value after a line
		/// break, where the page's writer would put its indentation into the value that is posted back.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			System.IO.TextWriter inner = writer.InnerWriter;
			// Each HtmlTextWriter may wrap another; the loop reaches the innermost plain
			// TextWriter so that no outer writer's indent string is applied.
			while (inner is HtmlTextWriter)
			{
				inner = ((HtmlTextWriter)inner).InnerWriter;
			}
			base.Render(new HtmlTextWriter(inner, string.Empty));
		}

		#endregion
		
		#region Protected
			
		/// <summary>
		/// Worked out again on each read, so each read consults the query string and context again.
		/// </summary>
		protected virtual string DefaultValue
		{
			get
			{
				return this.GetDefaultValue();
			}
		}
		
		/// <summary>
		/// Shows a message in the body cell in place of the control, e.g. minVersion 2 gives
		/// "...version 2 or higher."; the span takes the field's UniqueID.
		/// </summary>
		protected virtual void InvalidVersion(int minVersion)
		{
			HtmlGenericControl lblVersion = new HtmlGenericControl("SPAN");
			lblVersion.ID = this.FieldDoc.UniqueID;
			lblVersion.InnerHtml = "This field valid only in region with version " + minVersion.ToString() + " or higher.";
			this.CellBody.Controls.Add(lblVersion);
		}
		
		/// <summary>
		/// The first switch matches exact, case-sensitive type names and wins over every later
		/// check, so an invisible "boolean" field still becomes a CheckBox. Both "html" and
		/// "htmldecode" map to Html.
		/// </summary>
		public static XField CreateField(Region region, Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
		{            
			
			switch(fieldDoc.Type)
			{				
				case "list" :
					return new List(region, fieldDoc);
				case "combobox" :
					return new ComboBox(region, fieldDoc);
				case "view" :
					return new View(region, fieldDoc);
				case "boolean" :
					return new CheckBox(region, fieldDoc);
				case "contenteditor" :
					return new ContentEditor(region, fieldDoc);
				case "color" :
					return new ColorBox(region, fieldDoc);
				case "multifield" :
					return new MultiField(region, fieldDoc);
				case "media" :
					return new Media(region, fieldDoc);
				case "image" :
					return new ImageBox(region, fieldDoc);
				case "silverlight" :
					return new SilverLight(region, fieldDoc);
				case "geo" :
					return new Geo(region, fieldDoc);
				case "rating" :
					return new Rating(region, fieldDoc);
                case "html":
				case "htmldecode" :
					return new Html(region, fieldDoc);
				case "xml" :
					return new Xml(region, fieldDoc);
				case "tree":
					return new Tree(region, fieldDoc);
				case "usercontrol":
				return new UserControl(region, fieldDoc);
				case "ad":
					return new Ad(region, fieldDoc);
				default:
					// Only types the first switch does not name can become Lookup; otherwise
					// control falls through to the checks below.
					if (fieldDoc.IsLookup)
						return new Lookup(region, fieldDoc);
					break;
			}	

			

			// Any remaining invisible field becomes Hidden, before date or read-only checks are
			// made.
			if (!fieldDoc.IsVisible)
				return new Hidden(region, fieldDoc);
			else
			{
				// Date types win over the read-only flag, so an editable or read-only "shortdate"
				// both give DateBox.
				if (fieldDoc.Type == "shortdate" || fieldDoc.Type == "longdate")
					return new DateBox(region, fieldDoc);
				else if (fieldDoc.IsReadOnly)
				{
					// Specialized boxes apply only to read-only fields, e.g. "currency" read-only
					// gives CurrencyBox while an editable "currency" gives TextBox.
					switch(fieldDoc.Type)
					{
						case "text" :
							return new TextBox(region, fieldDoc);
						case "currency" :
							return new CurrencyBox(region, fieldDoc);
						case "percentage":
							return new PercentageBox(region, fieldDoc);
						case "decimal":
							return new DecimalBox(region, fieldDoc);
						default:
							return new TextBox(region, fieldDoc);
					}
				}
				else
					return new TextBox(region, fieldDoc);
			}
		}
		#endregion

		#region Privates

		/// <summary>
		/// Uses the document's body width and height only.
		/// </summary>
		protected void ConfigureFieldSize(WebControl control)
		{
			ConfigureFieldSize(control, null, null);
		}

		/// <summary>
		/// An explicit width or height wins and is written in pixels, e.g. 200 becomes "200px".
		/// Otherwise the body style unit is lowercased and gets "px" unless it ends in "%" or "px",
		/// e.g. 50% stays "50%". An empty unit adds nothing.
		/// </summary>
		protected void ConfigureFieldSize(WebControl control, int? width, int? height)
		{
			if (width != null)
			{
				string h = width.ToString();
				h += "px";
				control.Style.Add("WIDTH", h);
			}
			else
			{
				Unit w = FieldDoc.Style.Body.Width.Value;

				if (w != Unit.Empty)
				{
					string h = w.ToString().ToLower();
					if (!h.EndsWith("%") && !h.EndsWith("px"))
					{
						h += "px";
					}
					control.Style.Add("WIDTH", h);

				}
			}


			if (height != null)
			{
				string h = height.ToString();
				h += "px";
				control.Style.Add("HEIGHT", h);
			}
			else
			{
				Unit hx = FieldDoc.Style.Body.Height.Value;

				if (hx != Unit.Empty)
				{
					string h = hx.ToString().ToLower();
					if (!h.EndsWith("%") && !h.EndsWith("px"))
					{
						h += "px";
					}
					control.Style.Add("HEIGHT", h);


				}
			}

			
		}

        /// <summary>
        /// Same sizing rules as the WebControl overloads, applied to an HTML control's style.
        /// </summary>
        protected void ConfigureFieldSize(HtmlControl control)
        {
            ConfigureFieldSize(control, null, null);
        }

        protected void ConfigureFieldSize(HtmlControl control, int? width, int? height)
        {
            if (width != null)
            {
                string h = width.ToString();
                h += "px";
                control.Style.Add("WIDTH", h);
            }
            else
            {
                Unit w = FieldDoc.Style.Body.Width.Value;

                if (w != Unit.Empty)
                {
                    string h = w.ToString().ToLower();
                    if (!h.EndsWith("%") && !h.EndsWith("px"))
                    {
                        h += "px";
                    }
                    control.Style.Add("WIDTH", h);

                }
            }

            if (height != null)
            {
                string h = height.ToString();
                h += "px";
                control.Style.Add("HEIGHT", h);
            }
            else
            {
                Unit hx = FieldDoc.Style.Body.Height.Value;

                if (hx != Unit.Empty)
                {
                    string h = hx.ToString().ToLower();
                    if (!h.EndsWith("%") && !h.EndsWith("px"))
                    {
                        h += "px";
                    }
                    control.Style.Add("HEIGHT", h);

                }
            }
        }

		/// <summary>
		/// Hidden fields are made invisible and get no styling at all.
		/// </summary>
		protected void ConfigureFieldBodyStyle(WebControl control)
		{
			control.Visible = FieldDoc.IsVisible;
			if (!control.Visible)
				return;

			ConfigureFieldBodyStyleHelper(control);
		}

		/// <summary>
		/// Applies bold, text and background colors, borders and a CSS class to the label span. An
		/// overall BorderWidth becomes one shorthand, e.g. "1px" gives "BORDER: 1px inset", and
		/// per-side borders are used only when it is empty.
		/// </summary>
		private void ConfigureFieldHeaderStyle(HtmlControl control)
		{
			if (FieldDoc.Style.Header.Bold.Value)
			{
				control.Style.Add("font-weight", "bold");
			}
			System.Drawing.Color color;
			color = FieldDoc.Style.Header.ForeColor.Value;
			if (!color.IsEmpty)
			{
				control.Style.Add("color", color.Name.ToLower());
			}
			color = FieldDoc.Style.Header.BackColor.Value;
			if (!color.IsEmpty)
			{
				control.Style.Add("background-color", color.Name.ToLower());
			}

			if (fieldDoc.Style.Header.BorderWidth != string.Empty)
				control.Style.Add("BORDER", fieldDoc.Style.Header.BorderWidth + " inset");
			else
			{
				if (fieldDoc.Style.Header.BorderBottomWidth != string.Empty)
					control.Style.Add("BORDER-BOTTOM", fieldDoc.Style.Header.BorderBottomColor + " " + fieldDoc.Style.Header.BorderBottomWidth + " " + fieldDoc.Style.Header.BorderBottomStyle );
				if (fieldDoc.Style.Header.BorderLeftWidth != string.Empty)
					control.Style.Add("BORDER-LEFT", fieldDoc.Style.Header.BorderLeftColor + " " + fieldDoc.Style.Header.BorderLeftWidth + " " + fieldDoc.Style.Header.BorderLeftStyle );
				if (fieldDoc.Style.Header.BorderRightWidth != string.Empty)
					control.Style.Add("BORDER-RIGHT", fieldDoc.Style.Header.BorderRightColor + " " + fieldDoc.Style.Header.BorderRightWidth + " " + fieldDoc.Style.Header.BorderRightStyle );
				if (fieldDoc.Style.Header.BorderTopWidth != string.Empty)
					control.Style.Add("BORDER-TOP", fieldDoc.Style.Header.BorderTopColor + " " + fieldDoc.Style.Header.BorderTopWidth + " " + fieldDoc.Style.Header.BorderTopStyle );
			}



	


			if (FieldDoc.Style.Header.Css != string.Empty)
				control.Attributes["class"] = FieldDoc.Style.Header.Css;
		}
		
		/// <summary>
		/// Copies body style settings onto a WebControl; alignment is applied only when the control
		/// is a TextBox.
		/// </summary>
		private void ConfigureFieldBodyStyleHelper(WebControl control)
		{
			if (FieldDoc.Style.Body.Align.HasValue)
			{
				if (control is TextBox)
				{
					TextBox txtBox = control as TextBox;
					if (txtBox != null)
					{
						txtBox.HorizontalAlign = FieldDoc.Style.Body.Align.Value;
					}
				}
			}

			if (FieldDoc.Style.Body.Css != string.Empty)
				control.CssClass = FieldDoc.Style.Body.Css;			


			// Primary and foreign key fields ignore the configured bold and colors and always get
			// bold black text on a #ffffcc background.
			if (FieldDoc.KeyType == "primary" || FieldDoc.KeyType == "foreign")
			{
				control.Font.Bold = true;
			} else {
				if (FieldDoc.Style.Body.Bold.HasValue)
				{
					control.Font.Bold = FieldDoc.Style.Body.Bold.Value;
				}
			}

			if (FieldDoc.KeyType == "primary" || FieldDoc.KeyType == "foreign") 
			{
				control.ForeColor = System.Drawing.Color.FromName("#000000");
			} else {
				if (FieldDoc.Style.Body.ForeColor != null
					&& !(FieldDoc.Style.Body.ForeColor == System.Drawing.Color.Empty) )
				{
					control.ForeColor = (System.Drawing.Color)FieldDoc.Style.Body.ForeColor;
				}
			}
			if (FieldDoc.KeyType == "primary" || FieldDoc.KeyType == "foreign") 
			{
				control.BackColor = System.Drawing.Color.FromName("#ffffcc");
			} else {
				if (FieldDoc.Style.Body.BackColor != null
					&& !(FieldDoc.Style.Body.BackColor == System.Drawing.Color.Empty) )
				{
					control.BackColor = (System.Drawing.Color)FieldDoc.Style.Body.BackColor;
				}
			}


			// With an overall border width, Internet Explorer gets a parsed Unit with inset style;
			// other browsers get an inline "inset gray" border, with "2px" written as 1px.
			if (fieldDoc.Style.Body.BorderWidth != string.Empty)
			{
				if (SylaVan.Helpers.Utils.IsBrowserInternetExplorer())
				{
					control.BorderWidth = Unit.Parse(FieldDoc.Style.Body.BorderWidth);
					control.BorderStyle = BorderStyle.Inset;
				}
				else
				{
					if (FieldDoc.Style.Body.BorderWidth != string.Empty)
					{
						if (FieldDoc.Style.Body.BorderWidth == "2px")
						{
							control.Style.Add("Border", "1px inset gray");
						}
						else
						{
							control.Style.Add("Border", FieldDoc.Style.Body.BorderWidth + " inset gray");
						}
					}
					else
					{
						// desktop browser: the input box has no border by default
						// we add this so uniform with the req,po new transaction page elements
						control.Style.Add("Border", "1px inset gray"); 
					}
				}
			}
			else
			{
				// Per-side borders are used only when there is no overall border width.
				if (fieldDoc.Style.Body.BorderBottomWidth != string.Empty)
					control.Style.Add("BORDER-BOTTOM", fieldDoc.Style.Body.BorderBottomColor + " " + fieldDoc.Style.Body.BorderBottomWidth + " " + fieldDoc.Style.Body.BorderBottomStyle );
				if (fieldDoc.Style.Body.BorderLeftWidth != string.Empty)
					control.Style.Add("BORDER-LEFT", fieldDoc.Style.Body.BorderLeftColor + " " + fieldDoc.Style.Body.BorderLeftWidth + " " + fieldDoc.Style.Body.BorderLeftStyle );
				if (fieldDoc.Style.Body.BorderRightWidth != string.Empty)
					control.Style.Add("BORDER-RIGHT", fieldDoc.Style.Body.BorderRightColor + " " + fieldDoc.Style.Body.BorderRightWidth + " " + fieldDoc.Style.Body.BorderRightStyle );
				if (fieldDoc.Style.Body.BorderTopWidth != string.Empty)
					control.Style.Add("BORDER-TOP", fieldDoc.Style.Body.BorderTopColor + " " + fieldDoc.Style.Body.BorderTopWidth + " " + fieldDoc.Style.Body.BorderTopStyle );
			}


			// Same name:value parsing as the header's custom style, but values are added
			// unchanged, with no URL normalization.
			string strCustomStyle = FieldDoc.Style.Body.CustomStyle;
			// support multiple custom styles separated by ";" 
			if (strCustomStyle != string.Empty)
			{
								
				if (strCustomStyle.EndsWith(";"))
					strCustomStyle = strCustomStyle.Remove(strCustomStyle.Length -1, 1);
				string[] classes = strCustomStyle.Split(";".ToCharArray());
				foreach (string eachClass in classes)
				{
					string[] styles = eachClass.Split(":".ToCharArray());
					control.Style.Add(styles[0], styles[1]);

				}
			}
		}

		/// <summary>
		/// HTML control version of the body styling; unlike the WebControl version, it does not
		/// check visibility, and it assigns the whole custom style text to the style attribute at
		/// the end.
		/// </summary>
		public void ConfigureFieldBodyStyle(HtmlControl control)
		{
			if (FieldDoc.KeyType == "primary" || FieldDoc.KeyType == "foreign")
			{
				control.Style.Add("font-weight", "bold");
			}
			else
			{
				if (FieldDoc.Style.Body.Bold.Value)
				{
					control.Style.Add("font-weight", "bold");
				}
			}

			System.Drawing.Color color = System.Drawing.Color.Empty;
			if (FieldDoc.KeyType == "primary" || FieldDoc.KeyType == "foreign") 
			{
				control.Style.Add("color", "#000000");
			} else {
				color = FieldDoc.Style.Body.ForeColor.Value;

				if (!color.IsEmpty)
				{
					control.Style.Add("color", color.Name.ToLower());
				}
			}
			if (FieldDoc.KeyType == "primary" || FieldDoc.KeyType == "foreign") 
			{
				control.Style.Add("background-color", "#ffffcc");
			} else {
				color = FieldDoc.Style.Body.BackColor.Value;

				if (!color.IsEmpty)
				{
					control.Style.Add("background-color", color.Name.ToLower());
				}
			}

			if (fieldDoc.Style.Body.BorderWidth != string.Empty)
				control.Style.Add("BORDER", fieldDoc.Style.Body.BorderWidth + " inset");
			else
			{
				if (fieldDoc.Style.Body.BorderBottomWidth != string.Empty)
					control.Style.Add("BORDER-BOTTOM", fieldDoc.Style.Body.BorderBottomColor + " " + fieldDoc.Style.Body.BorderBottomWidth + " " + fieldDoc.Style.Body.BorderBottomStyle );
				if (fieldDoc.Style.Body.BorderLeftWidth != string.Empty)
					control.Style.Add("BORDER-LEFT", fieldDoc.Style.Body.BorderLeftColor + " " + fieldDoc.Style.Body.BorderLeftWidth + " " + fieldDoc.Style.Body.BorderLeftStyle );
				if (fieldDoc.Style.Body.BorderRightWidth != string.Empty)
					control.Style.Add("BORDER-RIGHT", fieldDoc.Style.Body.BorderRightColor + " " + fieldDoc.Style.Body.BorderRightWidth + " " + fieldDoc.Style.Body.BorderRightStyle );
				if (fieldDoc.Style.Body.BorderTopWidth != string.Empty)
					control.Style.Add("BORDER-TOP", fieldDoc.Style.Body.BorderTopColor + " " + fieldDoc.Style.Body.BorderTopWidth + " " + fieldDoc.Style.Body.BorderTopStyle );
			}





			if (FieldDoc.Style.Body.Css != string.Empty)
				control.Attributes["class"] = FieldDoc.Style.Body.Css;
			
			if (FieldDoc.Style.Body.CustomStyle != string.Empty)
				control.Attributes["style"] = FieldDoc.Style.Body.CustomStyle;
		}

		/// <summary>
		/// With automatic defaults on, tokens in DefaultValue are resolved; otherwise only a query
		/// string value named by the field's UniqueID is used, and the configured default is
		/// ignored.
		/// </summary>
		private string GetDefaultValue()
		{
			string strDefaultValue = fieldDoc.DefaultValue;
            // by default this is true
			bool enableAutomaticDefaults = true;

			//check if QueryString came with "QS_ENABLE_AUTOMATIC_DEFAULTS" value
			object objEnableAutomaticDefaults = System.Web.HttpContext.Current.Request.QueryString[SylaVan.Helpers.XView.QS_EnableAutomaticDefaults];
			// The flag must be text Boolean.Parse accepts, "true" or "false" in any case; other
			// text throws.
			if (objEnableAutomaticDefaults != null)
			{
				enableAutomaticDefaults = Boolean.Parse(objEnableAutomaticDefaults.ToString());
			}

			//proceed with Automatic Defaults
			if (enableAutomaticDefaults)
			{
				//localize labels
				string strLocVar = "$LOCALIZE$";
				// E.g. "$LOCALIZE$lblName" returns the localized text for "lblName".
				if (strDefaultValue.StartsWith(strLocVar))
				{
					//get the localized value
					return  (this.Region.ViewControl.WorkArea.Localize(strDefaultValue.Substring(strLocVar.Length, strDefaultValue.Length - strLocVar.Length)));
				}

				// support default business context
				if (strDefaultValue.StartsWith("*BCTX*"))
				{					
					return Region.ViewControl.Application.DefaultContext.ContextID.ToString();
				}
	

				//get values of context vars
				if (strDefaultValue.StartsWith("@@"))
				{
					string strVarName = strDefaultValue.Remove(0, 2);
                  
					object rtnVal = Region.ViewControl.Application.UserManager.CurrentUser.GetData(strVarName);


					// When the variable has no value, the token itself, e.g. "@@name", is returned
					// unchanged.
					if (rtnVal != null)
					{
						strDefaultValue = rtnVal.ToString();
					}
				}

				// external context session values 
				else if (strDefaultValue.StartsWith("@"))
				{
					string strVarName = strDefaultValue.Remove(0, 1);

                    object rtnVal = Region.ViewControl.Application.DefaultContext.GetContextValue(strVarName);


					if (rtnVal != null)
					{
						strDefaultValue = rtnVal.ToString();
					}
				}
				else
				{
					// also check if QueryString contains the key for the current field 
					object fieldValue = System.Web.HttpContext.Current.Request.QueryString[fieldDoc.UniqueID];
					// A query string value for this field wins over the date tokens.
					if (fieldValue != null)
					{
						strDefaultValue = fieldValue.ToString();
					}
					else
					{
						strDefaultValue = GetAutomaticDefaults();
					}
				}
				
				
			}
			else
			{
				object fieldValue = System.Web.HttpContext.Current.Request.QueryString[fieldDoc.UniqueID];
				if (fieldValue != null)
				{
					strDefaultValue = fieldValue.ToString();
				}
				else
				{
					// this only works when Default Value contains Automatic Default pattern
					strDefaultValue = string.Empty; 		
				}
			}
         
			return strDefaultValue;
		}		
		
		/// <summary>
		/// The prefix checks run one after another on the current string; once a token has been
		/// replaced by a number or date, later checks no longer match. A value with no token comes
		/// back unchanged.
		/// </summary>
		private string GetAutomaticDefaults()
		{
			string strDefaultValue = fieldDoc.DefaultValue;
			string strValue = string.Empty;

			DateTime today = this.Region.ViewControl.Application.DateNow;

			// The text after a token is an integer offset: "*MONTH*2" in month 11 gives "13" by
			// plain addition, with no wrap. An offset that does not parse falls back to the
			// current value.
			if (strDefaultValue.StartsWith("*YEAR*"))
			{
				try
				{
					strValue = strDefaultValue.Remove(0, 6);		
					if (strValue != string.Empty) 
					{
						strDefaultValue = (today.Year + int.Parse(strValue)).ToString();
					}
					else 
					{
						strDefaultValue = today.Year.ToString();
					}
				}
				catch 
				{
					strDefaultValue = today.Year.ToString();
				}
			}
			if (strDefaultValue.StartsWith("*MONTH*"))
			{
				try 
				{
					strValue = strDefaultValue.Remove(0, 7);
					if (strValue != string.Empty) 
					{
						strDefaultValue = (today.Month + int.Parse(strValue)).ToString();
					}
					else 
					{
						strDefaultValue = today.Month.ToString();
					}
				} 
				catch 
				{
					strDefaultValue = today.Month.ToString();
				}
			}
			if (strDefaultValue.StartsWith("*DAY*"))
			{				
				try 
				{
					strValue = strDefaultValue.Remove(0, 5);
					if (strValue != string.Empty) 
					{
						strDefaultValue = (today.Day + int.Parse(strValue)).ToString();
					} 
					else 
					{
						strDefaultValue = today.Day.ToString();
					}
				} 
				catch 
				{
					strDefaultValue = today.Day.ToString();
				}
			}
			if (strDefaultValue.StartsWith("*TODAY*"))
			{
				try 
				{
					strValue = strDefaultValue.Remove(0, 7);
					if (strValue != string.Empty) 
					{
						int plus = int.Parse(strValue);
						// AddDays crosses month and year boundaries, unlike the DAY token, e.g.
						// "*DAY*+3" on day 28 gives "31".
						strDefaultValue = today.AddDays(plus).ToShortDateString();
					} 
					else 
					{
						strDefaultValue = today.ToShortDateString();
					}
				}
				catch 
				{
					strDefaultValue = today.ToShortDateString();
				}
			}
			// "*YEAR.START*" does not match "*YEAR*", because its sixth character is "." and not
			// "*"; the same holds for the MONTH tokens.
			if (strDefaultValue.StartsWith("*YEAR.START*"))
			{
				try
				{
					strValue = today.Year.ToString() + "-" + "01" + "-" + "01";
					strDefaultValue = DateTime.Parse(strValue).ToShortDateString();
				}
				catch 
				{
					strDefaultValue = today.ToShortDateString();
				}
			}
			if (strDefaultValue.StartsWith("*YEAR.END*"))
			{
				try 
				{
					strValue = today.Year.ToString() + "-" + "12" + "-" + "31";
					strDefaultValue = DateTime.Parse(strValue).ToShortDateString();
				}
				catch 
				{
					strDefaultValue = today.ToShortDateString();
				}
			}
			if (strDefaultValue.StartsWith("*MONTH.START*"))
			{
				try 
				{
					strValue = today.Year.ToString() + "-" + today.Month.ToString() + "-" + "01";
					strDefaultValue = DateTime.Parse(strValue).ToShortDateString();
				}
				catch 
				{
					strDefaultValue = today.ToShortDateString();
				}
			}
			if (strDefaultValue.StartsWith("*MONTH.END*"))
			{
				try 
				{
					// DaysInMonth gives the last day, e.g. February in a leap year gives 29, and
					// the result is written as a short date in the current culture.
					strValue = today.Year.ToString() + "-" + today.Month.ToString() + "-" + DateTime.DaysInMonth(today.Year , today.Month).ToString();
					strDefaultValue = DateTime.Parse(strValue).ToShortDateString();
				}
				catch 
				{
					strDefaultValue = today.ToShortDateString();
				}
			}	
			return strDefaultValue;
		}
		

		#endregion
	}
}
