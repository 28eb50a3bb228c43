/*
 * Builds a rich-text editor as the body of a form field, set up from the field's configuration and
 * the current account. CreateFieldBody creates the editor, makes sure a per-account image gallery
 * folder exists on disk and points the editor at the matching web paths. It then picks the
 * language and toolbar, applies the size and the field's default value, and adds the editor to
 * CellBody. Any exception is handed to the view's message manager instead of propagating, so a
 * failure before the editor is added leaves the cell without one.
 */
using System;

using FreeTextBoxControls;
using System.Text;
using System.IO;
using AjaxControlToolkit;
using SylaVan.Core.Applications;
using SylaVan.Helpers;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class ContentEditor : XField
    {
        internal ContentEditor(Region region, Field fieldDoc)
            : base(region, fieldDoc)
        {
        }


        protected override void CreateFieldBody()
        {
            try
            {
                FreeTextBoxControls.FreeTextBox richText = new FreeTextBoxControls.FreeTextBox();
                // The control ID is the field's unique ID, so each editor gets a distinct ID
                // within the view.
                richText.ID = FieldDoc.UniqueID;
                richText.RemoveServerNameFromUrls = true;
                richText.FormatHtmlTagsToXhtml = false;

                // The physical gallery folder depends on the account ID. For account 42 the path
                // is RawPhysicalWebPath followed by \Shared\Accounts\A42\Images\Gallery.
                StringBuilder folderPath = new StringBuilder();
                folderPath.Append(SystemManager.RawPhysicalWebPath);
                folderPath.Append("\\Shared\\Accounts\\A");
                folderPath.Append(Region.ViewControl.Application.Account.ID);
                folderPath.Append("\\Images\\Gallery");

                // The folder is created on first use so the gallery has a directory to browse.
                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(folderPath.ToString()))
                {
                    Directory.CreateDirectory(folderPath.ToString());
                }

                // This is the web path that matches the physical folder above, using forward
                // slashes. For account 42 it ends in /Shared/Accounts/A42/Images/Gallery.
                StringBuilder galleryPath = new StringBuilder();
                galleryPath.Append(SystemManager.RawWebPath);
                galleryPath.Append("/Shared/Accounts/A");
                galleryPath.Append(Region.ViewControl.Application.Account.ID);
                galleryPath.Append("/Images/Gallery");

                //Specify the URL of the image gallery page to be displayed in a popup window. 
                richText.ImageGalleryPath = galleryPath.ToString();
                // Both the rif and cif query parameters use the same {0} placeholder.
                richText.ImageGalleryUrl = Region.ViewControl.Application.PackageManager.System.WebPath+"/UI/Web/WorkAreas/ftb.imagegallery.aspx?rif={0}&cif={0}";

                //Specify the virtual path of the folder containing all FreeTextBox resource files
                richText.SupportFolder = Region.ViewControl.Application.PackageManager.System.WebPath+"/UI/ClientScripts/ContentEditor";

                //Specify a specific language version other than English
                string language = SylaVan.Core.Applications.Culture.CurrentCulture.Name.ToLower();

                // Any culture whose name starts with pt, such as pt-br, is mapped to pt-pt. All
                // other cultures keep the editor's default language.
                if (language.StartsWith("pt"))
                {
                    richText.Language = "pt-pt";
                }

                //Specify the FreeTextBox toolbar layout
                if (FieldDoc.View!=null && FieldDoc.View.ConfigPath != null && FieldDoc.View.ConfigPath != string.Empty)
                {
                    // A non-empty ConfigPath from the view replaces the whole default toolbar
                    // layout string.
                    richText.ToolbarLayout = FieldDoc.View.ConfigPath;
                }
                else
                {
                    richText.ToolbarLayout = "InsertImageFromGallery,Preview,Print|SelectAll, " +
                "Cut,Copy,Paste,Delete;Undo,Redo|ParagraphMenu,FontFacesMenu,FontSizesMenu,FontForeColorsMenu," +
                "FontForeColorPicker,FontBackColorsMenu,FontBackColorPicker;RemoveFormat|Bold,Italic,Underline," +
                "Strikethrough,Superscript,Subscript|JustifyLeft,JustifyRight,JustifyCenter,JustifyFull;BulletedList,NumberedList,Indent," +
                "Outdent;CreateLink,Unlink,InsertImage|SymbolsMenu,InsertHtmlMenu|InsertRule,InsertDate,InsertTime|InsertTable";
            }
                // This makes the editor build its toolbars from the ToolbarLayout string.
                richText.AutoGenerateToolbarsFromString = true;

                richText.BreakMode = FreeTextBoxControls.BreakMode.LineBreak;
                richText.Focus = true;
                // Toolbar images, button images and scripts are loaded as external files from
                // SupportFolder.
                richText.ToolbarImagesLocation = FreeTextBoxControls.ResourceLocation.ExternalFile;
                richText.ButtonImagesLocation = FreeTextBoxControls.ResourceLocation.ExternalFile;
                richText.JavaScriptLocation = FreeTextBoxControls.ResourceLocation.ExternalFile;
                richText.ToolbarStyleConfiguration = FreeTextBoxControls.ToolbarStyleConfiguration.OfficeXP;

                // The names and CSS classes are matched by index, so Content Header 1 applies
                // CSS_T_HEADER. Both arrays must stay the same length and in the same order.
                richText.StylesMenuNames = new string[] { "Content Normal", "Content Header 1", "Content Header 2", "Content Header 3" };
                richText.StylesMenuList = new string[] { "CSS_T", "CSS_T_HEADER", "CSS_T_HEADER2", "CSS_T_HEADER3" };
                // These are matched by index the same way, so Three Line Breaks inserts three BR
                // tags.
                richText.InsertHtmlMenuNames = new string[] { "Two Line Breaks", "Three Line Breaks" };
                richText.InsertHtmlMenuList = new string[] { "<BR><BR>", "<BR><BR><BR>" };

                richText.HtmlModeCssClass = "CSS_T";
                richText.AutoParseStyles = false;
                richText.ReadOnly = FieldDoc.IsReadOnly;

                // Width and height are only set when the field style defines them. Otherwise the
                // editor keeps its own defaults.
                if (FieldDoc.Style.Body.Width.HasValue)
                {
                    richText.Width = FieldDoc.Style.Body.Width.Value;
                }
                if (FieldDoc.Style.Body.Height.HasValue)
                {
                    richText.Height = FieldDoc.Style.Body.Height.Value;
                }

                // The field's default value is the editor's initial content.
                richText.Text = DefaultValue;

                CellBody.Controls.Add(richText);
            }
            catch (Exception ex)
            {
                Region.ViewControl.MessageManager.AddException(ex, "error in creating contenteditor field", true);
            }
        }
    }
}
