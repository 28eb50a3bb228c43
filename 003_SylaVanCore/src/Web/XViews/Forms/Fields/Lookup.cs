/*
 * Builds a lookup field: a borderless one-row table holding a text box and a clickable image,
 * placed into the field body cell. CreateFieldBody creates and sizes the text box, applies any
 * configured events, then wires a keyup handler produced by GetLookupCallScript and an image
 * onclick that calls the client lookup manager with the image's id. GetLookupCallScript assembles
 * one JavaScript call carrying the threshold, URL-encoded service parameters, column definitions,
 * output-copy data, two image URLs and the region id. Failures while building are reported through
 * the message manager rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using SylaVan.Helpers;
using SylaVan.Core.Applications;
using System.Xml;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class Lookup : XField
    {
        internal Lookup(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc) : 
            base(region, fieldDoc)
        {
        
        }

        protected override void CreateFieldBody()
        {
            try
            {
                //creates the texbox
                System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
                textBox.ID = this.FieldDoc.UniqueID;
                textBox.Text = this.DefaultValue;
                //create image
                Image image = new Image();
                // The image id is the text box id plus an underscore, so the two stay distinct;
                // the onclick handler passes this id to Lookup2.
                image.ID = this.FieldDoc.UniqueID + "_";
                if (this.FieldDoc.Lookup.ImageUpPath != String.Empty)
                {
                    String imageUrl = String.Empty;
                    // The normalized URL comes back through the ref argument, which starts empty.
                    this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(this.FieldDoc.Lookup.ImageUpPath, ref imageUrl);
                    image.ImageUrl = imageUrl;
                }
                else
                {
                    // With no configured image the shared default icon is used;
                    // GetLookupCallScript applies the same default for the up image.
                    image.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/lookup.gif";
                }

                image.AlternateText = this.Region.ViewControl.WorkArea.Localize("LCL_XDATAVIEW_TOOLTIP_LOOKUP");
                //create table
                Table table = new Table();
                table.BorderWidth = new Unit(0);
                table.CellPadding = 0;
                table.CellSpacing = 0;
                TableRow row = new TableRow();
                TableCell cell = new TableCell();
                // add the textbox to first cell
                cell.Controls.Add(textBox);
                row.Cells.Add(cell);
                // add image to second cell
                cell = new TableCell();
                cell.Controls.Add(image);
                row.Cells.Add(cell);
                table.Rows.Add(row);
                //configure readonly
                textBox.ReadOnly = this.FieldDoc.IsReadOnly;                //if the field is read only then set it as such
                //configure size
                Unit w = this.FieldDoc.Style.Body.Width.Value;
                // Widths above 16 are reduced by 16, e.g. 200 becomes 184; 16 or less, including
                // 0, pass through unchanged.
                Int32 iw = Convert.ToInt32(w.Value);
                if (iw > 16) iw = iw - 16;
                this.ConfigureFieldSize(textBox, iw, null);
                //configure the body style
                this.ConfigureFieldBodyStyle(textBox);
                // generate lookup scrip~t
                String lookupCallScript = this.GetLookupCallScript();
                //configure events
                if (this.FieldDoc.HasEvents)
                {
                    //configure the field with the specified events
                    this.Region.SetEvents(textBox, this.FieldDoc.Events);
                }
                // Attach lookup script on keyup event
                textBox.Attributes.Add("onkeyup",lookupCallScript);
                //Attach lookupcall event to the image onclick event
                image.Attributes.Add("onclick", this.Region.ViewControl.ScriptManager.ClientID + ".lookupManager.Lookup2(this.id)");
                // The table is added only after every step succeeds, so an exception earlier
                // leaves the body cell without it.
                this.CellBody.Controls.Add(table);
            }
            catch (Exception ex)
            {
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating textbox field" , true);
            }
        }

        private String GetLookupCallScript()
        {
            StringBuilder sb = new StringBuilder();
            // The serialized output-copy data becomes the fourth argument of the client call.
            String outputCopy = this.Region.RegionDoc.View.Document.SerializeCopyData(FieldDoc.Lookup.OutputCopy);
            XmlNode note = this.FieldDoc.Lookup.Columns;
            XmlNodeList nodes = note.SelectNodes("Column");
            // For each Column node an empty or missing Text is filled with the caption localized
            // from LocalID, and LocalID is then removed; these edits change the field document's
            // own XML, so they remain after this method returns.
            foreach (XmlNode n in nodes)
            {
                String text = XMLHelper.GetAttributeTypeStringEmpty( n , "Text");
                if ( text == String.Empty)
                {
                    String id = XMLHelper.GetAttributeTypeStringEmpty(n, "LocalID");
                    text = this.Region.ViewControl.WorkArea.Localize(id);
                    XmlAttribute xa = n.Attributes["Text"];
                    if (xa == null) xa = n.Attributes.Append(n.OwnerDocument.CreateAttribute("Text"));
                    xa.Value = text;
                }
                XmlAttribute la = n.Attributes["LocalID"];
                // Removing LocalID keeps it out of the column XML sent to the client.
                n.Attributes.Remove(la);
            }
            // Escaped ampersands in captions become spaces, e.g. "R&amp;D" is sent as "R D".
            String columns = note.InnerXml.Replace("&amp;"," ");
            // The result looks like
            // ClientID.lookupManager.Lookup(this.id,true,3,'serviceID=...','copy','up.gif','wait.gif','Region1',event);
            // when the threshold is 3 and the region id is Region1.
            sb.Append(this.Region.ViewControl.ScriptManager.ClientID);
            //add call
            sb.Append(".lookupManager.Lookup(this.id,true,");
            sb.Append(FieldDoc.Lookup.Threshold.ToString());
            //add the parameters
            sb.Append(",'");
            // Each value is URL-encoded, so an ampersand or equals sign inside it cannot break
            // this query-like string.
            sb.Append("serviceID=");
            sb.Append(HttpUtility.UrlEncode(FieldDoc.Lookup.ServiceID));
            sb.Append("&servicePath=");
            sb.Append(HttpUtility.UrlEncode(FieldDoc.Lookup.ServicePath));
            sb.Append("&regionID=");
            sb.Append(HttpUtility.UrlEncode(FieldDoc.Lookup.RegionID));
            sb.Append("&serviceData=");
            // serviceData is the encoded lookup flag followed directly by the encoded column XML.
            sb.Append(HttpUtility.UrlEncode("<lookup>true</lookup>"));
            sb.Append(HttpUtility.UrlEncode(columns));
            sb.Append("','");
            sb.Append(HttpUtility.UrlEncode(outputCopy));
            sb.Append("','");
            //add the image
            if (this.FieldDoc.Lookup.ImageUpPath != String.Empty)
            {
                 String url = String.Empty;
                this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(this.FieldDoc.Lookup.ImageUpPath, ref url);
                 sb.Append(url);
            }
            else
            {
                sb.Append(SystemManager.RawWebPath + "/Shared/Images/lookup.gif");
            }
            sb.Append("','");
            //add the second image
            if (this.FieldDoc.Lookup.ImageDownPath != String.Empty)
            {
                String url = String.Empty;
                this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(this.FieldDoc.Lookup.ImageDownPath , ref url);
                sb.Append(url);
            }
            else
            {
                sb.Append(SystemManager.RawWebPath + "/Shared/Images/wait.gif");
            }
            sb.Append("','");
            //add the proccessing div and close the call
            sb.Append(this.Region.RegionID);
            sb.Append("',event);");
            return sb.ToString();
        }

    }
}
