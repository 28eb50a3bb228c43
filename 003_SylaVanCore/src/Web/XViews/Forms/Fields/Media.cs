/*
 * Renders an image upload field as a table of child controls: a path textbox, a file picker, an
 * upload button, a status label, and optional gallery and picture-manager links, placed around a
 * preview image. CreateFieldBody builds and arranges these controls. OnLoad then wires the gallery
 * URL and auto-upload script. OnPreRender points the preview at whatever path the textbox holds.
 * When the button posts back, UploadFile checks the posted file, saves it under a GUID-based name,
 * has SaveThumbnail write up to three resized copies, stores the web path of the first copy in the
 * textbox and deletes the saved original.
 */
namespace SylaVan.Core.Web.XViews.Forms.Fields
{
	#region References

	using System;
	using System.IO;
	using SylaVan.Helpers;
	using SylaVan.Core.Applications;
	using SylaVan.Core.Web.XViews.Forms;
	using SylaVan.Core.Configuration.Documents;
	using SylaVan.Core.Configuration.Documents.Views;
	using SylaVan.Core.Configuration.Documents.Views.Regions;
	using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Text;
	using System.Data.SqlClient;

	using System.Drawing.Imaging;
	#endregion

	public class Media : XField
	{
		#region private vars
		/// <summary>
		/// Child controls are created in CreateFieldBody and read again in OnLoad, OnPreRender and
		/// UploadFile, so all of them stay null until CreateFieldBody has run.
		/// </summary>
		private System.Web.UI.WebControls.TextBox filePath = null;
		private FileUpload fileUpload = null;
		private Button btnUpload = null;
		private Label lblStatus = null;
		private HyperLink lnkGallery = null;
		private HyperLink lnkCamera = null;
		private HtmlAnchor anchorUpload = null;
		private Image imgFile = null;
		#endregion


		#region constructor
		internal Media(SylaVan.Core.Web.XViews.Region region, Field fieldDoc) : base(region, fieldDoc)
		{ }
		#endregion


		#region public methods
		public override void DataBind()
		{
			base.DataBind();
		}
		#endregion


		#region private methods
		protected override void CreateFieldBody()
		{
			try
			{
				filePath = new System.Web.UI.WebControls.TextBox();
				// The textbox takes the bare UniqueID, while every other child control adds a
				// suffix to it (_u, _b, _s, _g, _wc, _i, and _a as the anchor's Name), so IDs stay
				// distinct within the field. The field's configured events are attached to this
				// textbox.
				filePath.ID = this.FieldDoc.UniqueID;
				filePath.ReadOnly = FieldDoc.IsReadOnly;
				filePath.Text = DefaultValue;
				filePath.Style.Add("WIDTH", "100%");
				filePath.Enabled = true;

				fileUpload = new FileUpload();
				fileUpload.ID = this.FieldDoc.UniqueID + "_u";
				fileUpload.Style.Add("WIDTH", "100%");
				if (FieldDoc.Media.TextBoxSize > 0)
				{
					fileUpload.Attributes.Add("size", FieldDoc.Media.TextBoxSize.ToString());
				}

				btnUpload = new Button();
				btnUpload.ID = this.FieldDoc.UniqueID + "_b";
				btnUpload.Style.Add("WIDTH", "100%");
				btnUpload.Text = this.Region.ViewControl.WorkArea.Localize(FieldDoc.Media.UploadLocalID);
				btnUpload.Click += new EventHandler(UploadFile);

				lblStatus = new Label();
				lblStatus.ID = this.FieldDoc.UniqueID + "_s";
				lblStatus.CssClass = "CSS_WARNING";
				lblStatus.Style.Add("WIDTH", "100%");

				lnkGallery = new HyperLink();
				lnkGallery.ID = this.FieldDoc.UniqueID + "_g";
				lnkGallery.Target = "_blank";
				lnkGallery.Text = this.Region.ViewControl.WorkArea.Localize("LCL_BUTTONS_GALLERY");

				lnkCamera = new HyperLink();
				lnkCamera.ID = this.FieldDoc.UniqueID + "_wc";
				lnkCamera.Target = "_blank";
				lnkCamera.Text = this.Region.ViewControl.WorkArea.Localize("LCL_BUTTONS_PICTUREMANAGER");

				//adds picture manager icon
				if (FieldDoc.Media.ShowPictureManager)
				{
					Image icon = new Image();
					icon.ImageUrl = "/shared/images/camera32.png";
					icon.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;
					lnkCamera.Controls.Add(icon);

					StringBuilder sb = new StringBuilder();
					// The onclick script calls OpenLink on the script manager's upper-cased client
					// ID. The element names it passes come from the view ID with dots turned into
					// underscores, upper-cased, plus the upper-cased field ID: view "Sales.Orders"
					// with field "Photo" gives "_SALES_ORDERS_FORM1_PHOTO".
					sb.Append(this.Region.ViewControl.ScriptManager.ClientID.ToUpper() + ".operationManager.OpenLink('" + this.Region.ViewControl.Application.ID + "',");
					sb.Append("'','','PMS_OPERATIONS_PICTUREMANAGER','Form1','','dialog',");
					sb.Append("'_" + this.Region.ViewControl.ViewDoc.ID.Replace(".", "_").ToUpper() + "_FORM1_" + FieldDoc.ID.ToUpper() + "#_PICTUREMANAGER_FORM1_FORM1_DOCUMENTIMAGEPATH");
					sb.Append(";_" + this.Region.ViewControl.ViewDoc.ID.Replace(".", "_").ToUpper() + "_FORM1_" + FieldDoc.ID.ToUpper() + "_PM#_PICTUREMANAGER_FORM1_FORM1_DOCUMENTIMAGEID',");
					sb.Append("'buttons#copy;" + this.Region.ViewControl.WorkArea.Localize("LCL_PMS_PICTUREMANAGER_SELECTPICTURE") + "','" + this.Region.ViewControl.WorkArea.Localize("LCL_PMS_OPERATIONS_PICTUREMANAGER") + "',");
					sb.Append("'450px','500px','modal',");
					sb.Append("'copy#PICTUREMANAGER_FORM1;FORM1_DOCUMENTIMAGEPATH;" + this.Region.ViewControl.ViewDoc.ID.Replace(".", "_").ToUpper() + ";FORM1_" + FieldDoc.ID.ToUpper() + "');return true;");

					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField("_sourceElementID", "ctl04__PICTUREMANAGER_FORM1_FORM1_DOCUMENTIMAGEID");
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField("_sourceElementPath", "ctl04__PICTUREMANAGER_FORM1_FORM1_DOCUMENTIMAGEPATH");

					// Publishes this field's configured sizes, account path and thumbnail flags as
					// page-level hidden inputs named after FieldDoc.ID, so client script can read
					// them.
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_width", this.FieldDoc.Media.Width.ToString());
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_height", this.FieldDoc.Media.Height.ToString());
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_width2", this.FieldDoc.Media.Width2.ToString());
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_height2", this.FieldDoc.Media.Height2.ToString());
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_width3", this.FieldDoc.Media.Width3.ToString());
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_height3", this.FieldDoc.Media.Height3.ToString());
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_imageAccountPath", this.FieldDoc.Media.ImageAccountPath);
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_enableThumbnail1", this.FieldDoc.Media.EnableThumbnail1.ToString());
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_enableThumbnail2", this.FieldDoc.Media.EnableThumbnail2.ToString());
					this.Region.ViewControl.Page.ClientScript.RegisterHiddenField(this.FieldDoc.ID + "_enableThumbnail3", this.FieldDoc.Media.EnableThumbnail3.ToString());

                    lnkCamera.Attributes["onclick"] = sb.ToString();
				}


				imgFile = new Image();
				imgFile.ID = this.FieldDoc.UniqueID + "_i";

				anchorUpload = new HtmlAnchor();
				anchorUpload.Name = this.FieldDoc.UniqueID + "_a";

				// A font size is applied only when the style gives one; otherwise the picker and
				// button keep their default font.
				if (FieldDoc.Style.Body.FontSize != String.Empty)
				{
					fileUpload.Style.Add("font-size", FieldDoc.Style.Body.FontSize);
					btnUpload.Style.Add("font-size", FieldDoc.Style.Body.FontSize);
				}

				if (!FieldDoc.Media.ShowFilePath)
				{
					filePath.Style.Add("visibility", "hidden");
					filePath.Style.Add("display", "none");
				}

				// With AutoUpload the button is hidden but still rendered, because OnLoad makes
				// the file picker's change event click it.
				if (FieldDoc.Media.AutoUpload)
				{
					btnUpload.Style.Add("visibility", "hidden");
					btnUpload.Style.Add("display", "none");
				}

				// Preview dimensions are set only for positive configured values; zero leaves the
				// image at its natural size.
				if (FieldDoc.Media.Width > 0)
				{
					imgFile.Width = System.Web.UI.WebControls.Unit.Parse(FieldDoc.Media.Width + "px");
				}
				if (FieldDoc.Media.Height > 0)
				{
					imgFile.Height = System.Web.UI.WebControls.Unit.Parse(FieldDoc.Media.Height + "px");
				}

				// The inner table stacks rows in this order: path textbox, optional gallery link,
				// file picker, upload button, then a row holding the scroll anchor, status label
				// and optional camera link.
				Table t = new Table();
				TableRow row;
				TableCell cell;

				row = new TableRow();
				cell = new TableCell();
				cell.Style.Add("WIDTH", "100%");
				cell.HorizontalAlign = HorizontalAlign.Left;
				cell.Controls.Add(filePath);
				row.Cells.Add(cell);
				t.Rows.Add(row);
				if (FieldDoc.Media.ShowGallery)
				{
					row = new TableRow();
					cell = new TableCell();
					cell.HorizontalAlign = HorizontalAlign.Left;
					cell.VerticalAlign = VerticalAlign.Middle;
					cell.Controls.Add(lnkGallery);
					lnkGallery.Font.Bold = true;
					lnkGallery.Font.Size = FontUnit.Parse("12px");
					lnkGallery.ForeColor = System.Drawing.Color.Red;
					cell.Style.Add("WIDTH", "200px");
					row.Cells.Add(cell);
					t.Rows.Add(row);
				}

				row = new TableRow();
				cell = new TableCell();
				cell.Style.Add("WIDTH", "100%");
				cell.Controls.Add(fileUpload);
				row.Cells.Add(cell);
				t.Rows.Add(row);
				row = new TableRow();
				cell = new TableCell();
				cell.HorizontalAlign = HorizontalAlign.Right;
				cell.Controls.Add(btnUpload);
				btnUpload.Width = System.Web.UI.WebControls.Unit.Parse("100%");
				cell.Style.Add("WIDTH", "100%");
				row.Cells.Add(cell);
				t.Rows.Add(row);

				row = new TableRow();
				cell = new TableCell();
				cell.HorizontalAlign = HorizontalAlign.Left;
				cell.VerticalAlign = VerticalAlign.Middle;
				cell.Controls.Add(anchorUpload);
				cell.Controls.Add(lblStatus);
				if (FieldDoc.Media.ShowPictureManager)
				{
					cell.Controls.Add(lnkCamera);
				}
				row.Cells.Add(cell);
				t.Rows.Add(row);

				// LayoutType chooses where the preview goes. With 1, an outer table puts the
				// controls left and the image right; with 3, the image is left and the controls
				// right. With 4, the image row is inserted at the top of the inner table; any
				// other value appends it at the bottom.
				if (FieldDoc.Media.LayoutType == 1)
				{
					Table t2 = new Table();
					row = new TableRow();
					cell = new TableCell();
					cell.HorizontalAlign = HorizontalAlign.Center;
					cell.VerticalAlign = VerticalAlign.Bottom;
					cell.Controls.Add(t);
					row.Cells.Add(cell);
					cell = new TableCell();
					cell.HorizontalAlign = HorizontalAlign.Center;
					cell.VerticalAlign = VerticalAlign.Top;
					cell.Controls.Add(imgFile);
					cell.Style.Add("WIDTH", "100%");
					row.Cells.Add(cell);
					t2.Rows.Add(row);
					this.CellBody.Controls.Add(t2);
				}
				else
				{
					if (FieldDoc.Media.LayoutType == 3)
					{
						Table t2 = new Table();
						row = new TableRow();
						cell = new TableCell();
						cell.HorizontalAlign = HorizontalAlign.Center;
						cell.VerticalAlign = VerticalAlign.Bottom;
						cell.Controls.Add(imgFile);
						cell.Style.Add("WIDTH", "100%");
						row.Cells.Add(cell);
						cell = new TableCell();
						cell.HorizontalAlign = HorizontalAlign.Center;
						cell.VerticalAlign = VerticalAlign.Top;
						cell.Controls.Add(t);
						row.Cells.Add(cell);
						t2.Rows.Add(row);
						this.CellBody.Controls.Add(t2);
					}
					else
						if (FieldDoc.Media.LayoutType == 4)
						{
							row = new TableRow();
							cell = new TableCell();
							cell.HorizontalAlign = HorizontalAlign.Center;
							cell.VerticalAlign = VerticalAlign.Bottom;
							cell.Controls.Add(imgFile);
							cell.Style.Add("WIDTH", "100%");
							row.Cells.Add(cell);
							t.Rows.AddAt(0, row);
							this.CellBody.Controls.Add(t);
						}
						else
						{
							row = new TableRow();
							cell = new TableCell();
							cell.HorizontalAlign = HorizontalAlign.Center;
							cell.VerticalAlign = VerticalAlign.Bottom;
							cell.Controls.Add(imgFile);
							cell.Style.Add("WIDTH", "100%");
							row.Cells.Add(cell);
							t.Rows.Add(row);
							this.CellBody.Controls.Add(t);
						}
				}

				// Size and body style are applied to the inner table in every layout, including
				// when it is nested in an outer table.
				ConfigureFieldSize(t);
				ConfigureFieldBodyStyle(t);

				//Events
				if (FieldDoc.HasEvents)
				{
					Region.SetEvents(filePath, FieldDoc.Events);
				}
			}
			catch (Exception ex)
			{
				Region.ViewControl.MessageManager.AddException(ex, "error in creating upload field", true);
			}
		}
		#endregion

		#region private events
		protected override void OnLoad(EventArgs e)
		{
			// The gallery URL passes the account's Gallery folder as both rif and cif, and passes
			// filePath's ClientID as ftb. It reads filePath and lnkGallery, so CreateFieldBody
			// must already have built them.
			if (FieldDoc.Media.ShowGallery)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(SystemManager.RawFullWebPath);
				sb.Append("/Packages/Sys/$sys_version$/UI/Web/WorkAreas/ftb.imagegallery.aspx");
				sb.Append("?rif=");
				sb.Append(this.Region.ViewControl.Application.Account.WebImagePath + "/Gallery");
				sb.Append("&cif=");
				sb.Append(this.Region.ViewControl.Application.Account.WebImagePath + "/Gallery");
				sb.Append("&ftb=");
				sb.Append(filePath.ClientID);
				lnkGallery.NavigateUrl = sb.ToString();
			}

			if (FieldDoc.Media.AutoUpload)
			{
				// Picking a file clicks the hidden upload button, which posts back and runs
				// UploadFile without a second user action.
				fileUpload.Attributes.Add("onchange", "return document.getElementById('" + btnUpload.ClientID + "').click();");
			}

			base.OnLoad(e);
		}
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
		}
		protected override void OnPreRender(EventArgs e)
		{
			// A stored path already beginning with RawWebPath plus "/" is used as is; any other
			// path gets RawWebPath prefixed. With RawWebPath "/site", "/img/a.jpg" becomes
			// "/site/img/a.jpg", and "/site/img/a.jpg" is left unchanged. An empty path shows a
			// 1x1 placeholder GIF.
			if (filePath.Text != string.Empty)
			{
				imgFile.ImageUrl = filePath.Text.StartsWith(SystemManager.RawWebPath + "/") ? filePath.Text : SystemManager.RawWebPath + filePath.Text;
			}
			else
			{
				imgFile.ImageUrl = SystemManager.RawWebPath + "/shared/images/1x1.gif";
			}
			base.OnPreRender(e);
		}
		private void UploadFile(object sender, EventArgs e)
		{
			try
			{
				// Missing configuration or a missing posted file makes it return with no status
				// message. The checks that follow each set lblStatus before returning.
				if (FieldDoc == null || FieldDoc.Media == null) return;
				if (this.fileUpload == null || this.fileUpload.PostedFile == null || this.fileUpload.PostedFile.ContentType == null) { return; }
				if (this.fileUpload.PostedFile.ContentLength == 0)
				{
					this.lblStatus.Text = "Please click in the browse button and select an image before proceeding.";
					return;
				}
				if (this.fileUpload.PostedFile.ContentLength > FieldDoc.Media.MaxContentLength)
				{
					this.lblStatus.Text = "Please try again. The image has a size of " + this.fileUpload.PostedFile.ContentLength + " bytes and it must be less than " + FieldDoc.Media.MaxContentLength + " bytes. Please click in the browse button to select another image.";
					return;
				}
				// The posted content type is lower-cased before the lookup.
				if (!FieldDoc.Media.AllowedContentTypes.Contains(this.fileUpload.PostedFile.ContentType.ToLower()))
				{
					this.lblStatus.Text = "Please try again. The image has cannot be of type " + this.fileUpload.PostedFile.ContentType + ". It must be of one of these types: " + FieldDoc.Media.AllowedContentTypes + ". Please click in the browse button to select another image.";
					return;
				}

				String imagePath = string.Empty;
				String webPath = string.Empty;
				String finalFileName = string.Empty;
				Guid fileOID = Guid.NewGuid();
				string extension = "jpg";
				if (this.fileUpload.PostedFile != null)
				{
					 // PNG (both MIME spellings) maps to png and GIF maps to gif. JPEG and every
					 // other type fall back to jpg.
					 switch(this.fileUpload.PostedFile.ContentType.ToLower())
					 {
						 case "image/x-png":
						 case "image/png":
							extension = "png";
							break;
						 case "image/gif":
							extension = "gif";
							break;
						 case "image/pjpeg":
						 case "image/jpeg":
							extension = "jpg";
							break;
						 default:
							extension = "jpg";
							break;

					 }
				}


				// The random GUID gives each upload a fresh stem. The original and the three
				// resized copies all share it, with suffixes _i0 to _i3.
				finalFileName = "ws_" + fileOID.ToString().ToLower();


				// When a fixed directory is configured, both paths are built from the site root,
				// with backslashes turned into slashes for the web form. The file names below are
				// appended with no separator, so the directory strings must supply their own
				// trailing one.
				if (FieldDoc.Media.ImageDirPath != string.Empty)
				{
					imagePath = SystemManager.RawPhysicalWebPath + FieldDoc.Media.ImageDirPath;
					webPath = SystemManager.RawWebPath + '/' + FieldDoc.Media.ImageDirPath.Replace("\\", "/");
					// The status text is set before anything is saved. If a later step throws, the
					// catch block overwrites it.
					this.lblStatus.Text = this.Region.ViewControl.WorkArea.Localize("LCL_FIELDS_UPLOADFIELD_MESSAGE2");
				}
				else
				{
					String imageAccountPath = string.Empty;
					// In the account branch a sub-folder gets a trailing backslash. For example,
					// ImageAccountPath "products" gives a disk folder of BaseImagePath\products\
					// and a web path of WebImagePath/products/.
					if (FieldDoc.Media.ImageAccountPath != string.Empty)
						imageAccountPath = FieldDoc.Media.ImageAccountPath + "\\";

					imagePath = this.Region.ViewControl.Application.Account.BaseImagePath + "\\" + imageAccountPath;
					imageAccountPath = imageAccountPath.Replace("\\", "/");
					webPath = this.Region.ViewControl.Application.Account.WebImagePath + "/" + imageAccountPath;
					this.lblStatus.Text = this.Region.ViewControl.WorkArea.Localize("LCL_FIELDS_UPLOADFIELD_MESSAGE2");
				}

				if (!Directory.Exists(imagePath))
				{
					Directory.CreateDirectory(imagePath);
				}

				String originalImage = imagePath + finalFileName + "_i0." + extension;
				String fileName1 = imagePath + finalFileName + "_i1." + extension;
				String fileName2 = imagePath + finalFileName + "_i2." + extension;
				String fileName3 = imagePath + finalFileName + "_i3." + extension;

				// The original is saved as _i0 only so SaveThumbnail can read it from disk; it is
				// deleted once the copies exist.
				this.fileUpload.SaveAs(originalImage);

				StringBuilder sb = new StringBuilder("<script type=\"text/javascript\">");
				// After the postback the page jumps to the field's anchor, so the user lands back
				// at the upload area. The block is registered at most once per field ID.
				sb.Append("window.location.hash = \"" + this.anchorUpload.Name + "\";");
				sb.Append("</script>");
				String SCRIPT_NAME = "UFEvent_" + FieldDoc.ID;

				if (!Page.ClientScript.IsClientScriptBlockRegistered(SCRIPT_NAME))
				{
					Page.ClientScript.RegisterClientScriptBlock(GetType(), SCRIPT_NAME, sb.ToString());
				}

				int width1 = FieldDoc.Media.Width;
				int height1 = FieldDoc.Media.Height;
				// Width 1 falls back to 240 when zero, and width 2 to 100. Width 3 has no
				// fallback, so a zero there means no _i3 file is written.
				if (width1 == 0)
					width1 = 240;

				int width2 = FieldDoc.Media.Width2;
				int height2 = FieldDoc.Media.Height2;
				if (width2 == 0)
					width2 = 100;

				int width3 = FieldDoc.Media.Width3;
				int height3 = FieldDoc.Media.Height3;

				SaveThumbnail(this.Region.ViewControl.Application,
								originalImage, fileName1, fileName2, fileName3,
								FieldDoc.Media.EnableThumbnail1, FieldDoc.Media.EnableThumbnail2, FieldDoc.Media.EnableThumbnail3,
								width1, width2, width3,
								height1, height2, height3,
								ImageFormat.Jpeg);

				// The textbox and preview both point at the _i1 copy, not the deleted original.
				this.filePath.Text = webPath + finalFileName + "_i1." + extension;
				this.imgFile.ImageUrl = webPath + finalFileName + "_i1." + extension;

				System.IO.File.Delete(originalImage);



			}
			catch (Exception arrg)
			{
				// Failures from saving or resizing, including those SaveThumbnail logs and
				// rethrows, end up here. They are shown in the status label and logged again.
				this.lblStatus.Text = "Found exception in saving file. " + arrg.Message;
				Region.ViewControl.Application.Log("Exception in saving image: " + arrg.Message, arrg);
			}

		}
		#endregion

		#region saveThumbnail
		/// <summary>
		/// Writes up to three resized copies of sourceImagePath and does nothing if the file is not
		/// there. Each slot is skipped when its width is not positive. Its enable flag chooses
		/// between a proportional thumbnail and a redraw at the exact given width. Errors are
		/// logged and then rethrown to the caller.
		/// </summary>
		public static void SaveThumbnail(Application application, String sourceImagePath, string
			targetImagePath1, string targetImagePath2, string targetImagePath3,
			bool enableThumbnail1, bool enableThumbnail2, bool enableThumbnail3,
			int imageWidth1, int imageWidth2, int imageWidth3,
			int imageHeight1, int imageHeight2, int imageHeight3,
			ImageFormat imageFormat)
		{

			try
			{
				if (File.Exists(sourceImagePath))
				{
					System.Drawing.Image img;
					int width;
					int height;
					int max;

					double ratio;
					if (imageWidth1 > 0)
					{
						if (enableThumbnail1)
						{
							using (img = new System.Drawing.Bitmap(sourceImagePath))
							{
								width = imageWidth1;
								height = img.Height;
								max = height > img.Width ? height : img.Width;
								// The longer side is capped at the target width while keeping
								// proportions. For 1200x800 with a target of 240: max=1200,
								// ratio=0.2, giving 240x160. For 600x900: ratio=240/900, giving
								// 160x240. A source whose longer side is already at most the
								// target keeps ratio 1 and is not enlarged.
								ratio = max > width ? width * 1.0 / max : 1;
								height = (int)(height * ratio);
								width = (int)(img.Width * ratio);

								// GetThumbnailImage needs an abort callback and a zero data
								// pointer; Abort never cancels.
								using (var imgthu1 = img.GetThumbnailImage(width, height, Abort, new IntPtr()))
								{
									imgthu1.Save(targetImagePath1, imageFormat);
								}
							}
						}
						else
						{
							System.Drawing.Image imgOriginal = System.Drawing.Image.FromFile(sourceImagePath);
							// Without the thumbnail flag, the image is scaled to exactly
							// imageWidth1 wide, and imgWidth holds the matching height. For
							// 1200x800 with width 240: ratro=0.667 and imgWidth=160, so the bitmap
							// is 240x160. Sources narrower than the target are enlarged.
							float ratro = (float)imgOriginal.Height / (float)imgOriginal.Width;
							int imgWidth = (int)(imageWidth1 * ratro);

							// Indexed source formats are swapped for 32bpp ARGB because GDI+
							// cannot create a Graphics object on an indexed bitmap.
							System.Drawing.Bitmap oBitmap = new System.Drawing.Bitmap(imageWidth1, imgWidth, (imgOriginal.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : imgOriginal.PixelFormat);


							System.Drawing.Graphics oGraphic = System.Drawing.Graphics.FromImage(oBitmap);
							//pass the Original Bitmap, and set the width and height of the new image. 
							oGraphic.DrawImage(imgOriginal, 0, 0, imageWidth1, imgWidth);
							oBitmap.Save(targetImagePath1);
							imgOriginal.Dispose();
							oBitmap.Dispose();
							oGraphic.Dispose();
						}
					}


					if (imageWidth2 > 0)
					{
						if (enableThumbnail2)
						{
							using (img = new System.Drawing.Bitmap(sourceImagePath))
							{
								width = imageWidth2;
								height = img.Height;
								max = height > img.Width ? height : img.Width;
								ratio = max > width ? width * 1.0 / max : 1;
								height = (int)(height * ratio);
								width = (int)(img.Width * ratio);

								using (var imgthu2 = img.GetThumbnailImage(width, height, Abort, new IntPtr()))
								{
									// The second copy is always JPEG-encoded whatever extension
									// its path has, while the first copy uses the imageFormat
									// argument.
									imgthu2.Save(targetImagePath2, ImageFormat.Jpeg);
								}
							}
						}
						else
						{
							System.Drawing.Image imgOriginal = System.Drawing.Image.FromFile(sourceImagePath);
							float ratro = (float)imgOriginal.Height / (float)imgOriginal.Width;
							int imgWidth = (int)(imageWidth2 * ratro);

							System.Drawing.Bitmap oBitmap = new System.Drawing.Bitmap(imageWidth2, imgWidth, (imgOriginal.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : imgOriginal.PixelFormat);


							System.Drawing.Graphics oGraphic = System.Drawing.Graphics.FromImage(oBitmap);
							//pass the Original Bitmap, and set the width and height of the new image. 
							oGraphic.DrawImage(imgOriginal, 0, 0, imageWidth2, imgWidth);
							oBitmap.Save(targetImagePath2);
							imgOriginal.Dispose();
							oBitmap.Dispose();
							oGraphic.Dispose();
						}
					}


					if (imageWidth3 > 0)
					{
						if (enableThumbnail3)
						{
							using (img = new System.Drawing.Bitmap(sourceImagePath))
							{
								width = imageWidth3;
								height = img.Height;
								max = height > img.Width ? height : img.Width;
								ratio = max > width ? width * 1.0 / max : 1;
								height = (int)(height * ratio);
								width = (int)(img.Width * ratio);

								using (var imgthu3 = img.GetThumbnailImage(width, height, Abort, new IntPtr()))
								{
									imgthu3.Save(targetImagePath3, ImageFormat.Jpeg);
								}
							}
						}
						else
						{
							System.Drawing.Image imgOriginal = System.Drawing.Image.FromFile(sourceImagePath);
							float ratro = (float)imgOriginal.Height / (float)imgOriginal.Width;
							int imgWidth = (int)(imageWidth3 * ratro);

							System.Drawing.Bitmap oBitmap = new System.Drawing.Bitmap(imageWidth3, imgWidth, (imgOriginal.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : imgOriginal.PixelFormat);


							System.Drawing.Graphics oGraphic = System.Drawing.Graphics.FromImage(oBitmap);
							//pass the Original Bitmap, and set the width and height of the new image. 
							oGraphic.DrawImage(imgOriginal, 0, 0, imageWidth3, imgWidth);
							oBitmap.Save(targetImagePath3);
							imgOriginal.Dispose();
							oBitmap.Dispose();
							oGraphic.Dispose();
						}
					}
				}
			}
			catch (Exception ex)
			{
				application.Log("Exception in creating thumbnails:", ex);
				throw;
			}
		}

		#endregion

		/// <summary>
		/// Thumbnail abort callback; returning false lets GetThumbnailImage run to completion.
		/// </summary>
		public static bool Abort()
		{
			return false;
		}
	}
}
