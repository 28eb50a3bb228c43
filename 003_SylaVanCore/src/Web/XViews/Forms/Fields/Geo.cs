/*
 * Renders a form field that shows a map built with the GMap2 script API and stores a location in a
 * hidden text box as "lat;lng;zoom". CreateFieldBody builds the box and a two-row table holding a
 * map DIV. OnLoad switches to read mode when a default value exists, then registers two footer
 * scripts: one defines a per-field initialiser function and one calls it. In editable mode a
 * draggable marker writes its position and zoom back to the box. In read mode a value starting
 * with "$" is drawn as a list of markers; otherwise a fixed marker is shown. ToScriptNumber turns
 * value parts into script numbers or encoded strings.
 */
using System;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    /// <summary>
    /// Represents a XView form field control.
    /// Wraps XView->Form->Row->Cell->Field instance.
    /// </summary>
    public class Geo : XField
    {
        /// <summary>
        /// Carries the "lat;lng;zoom" value, or a "$" marker list, between server and client. It is
        /// created in CreateFieldBody, and OnLoad and RegisterScript both dereference it.
        /// </summary>
        private System.Web.UI.WebControls.TextBox tbLatLng = null;
        private HtmlGenericControl divMap = null;

        #region Private Data
        /// <summary>
        /// Map size, taken from the field body style and falling back to 500 by 300 when unset. It
        /// is reused for the table, the DIV, the cell and the GSize in the script.
        /// </summary>
        private Unit geoWidth = Unit.Empty;
        private Unit geoHeight = Unit.Empty;
        #endregion

        #region Constructor
        internal Geo(Region region, Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {

        }
        #endregion

        #region Protected Properties

        /// <summary>
        /// When true the map gets no draggable marker. OnLoad sets it whenever a default value
        /// exists.
        /// </summary>
        private bool isReadMode = false;
        public bool IsReadMode
        {
            get { return this.isReadMode; }
            set { this.isReadMode = value; }
        }

        /// <summary>
        /// Sets the fields default data binding.
        /// </summary>
        public override void DataBind()
        {
            base.DataBind();
        }

        /// <summary>
        /// Applies the default value (switching the field to read mode)
        /// and registers the map scripts.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // A non-empty default value forces read mode. The box is made invisible, so it is not
            // rendered at all and the client script's tb lookups find nothing. The default also
            // overrides whatever text the box held.
            if (DefaultValue != string.Empty)
            {
                this.tbLatLng.Visible = false;
                this.tbLatLng.Text = DefaultValue;
                this.IsReadMode = true;
            }

            // Script registration errors are logged rather than thrown, so they do not abort the
            // page load.
            try
            {
                // Runs after the read-mode switch above, because RegisterScript branches on
                // IsReadMode and on the box text.
                RegisterScript();
            }
            catch (Exception ee)
            {
                this.Region.ViewControl.Application.Log("XView geo field exception when registering scripts", ee);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Creates and populates the field body.
        /// </summary>
        protected override void CreateFieldBody()
        {
            #region Field Body Controls

            try
            {
                this.tbLatLng = new System.Web.UI.WebControls.TextBox();

                // The box ID is the field's UniqueID. The map DIV ID and the initialiser function
                // name are derived from the same UniqueID.
                this.tbLatLng.ID = this.FieldDoc.UniqueID;
                this.tbLatLng.Text = this.DefaultValue;
                // Hidden by style rather than by Visible, so the box is still rendered and posted
                // back, and the client script can read and write it.
                this.tbLatLng.Style.Add("visibility", "hidden");
                this.tbLatLng.Style.Add("display", "none");

                if (this.FieldDoc.IsReadOnly == false)
                {
                    // Editable fields re-run the initialiser when the box changes. The UniqueID in
                    // the function name keeps several geo fields on one page from sharing a
                    // function.
                    this.tbLatLng.Attributes.Add("onchange", "return GeoLocatorInitialize" + this.FieldDoc.UniqueID + "();");
                }

                // Unit.Empty means no size is configured; for example, a missing width gives a
                // 500px map. Only the unit's number is used below, always followed by px.
                this.geoWidth = this.FieldDoc.Style.Body.Width.Value;
                if (this.geoWidth == Unit.Empty)
                {
                    this.geoWidth = Unit.Parse("500px");
                }

                this.geoHeight = this.FieldDoc.Style.Body.Height.Value;
                if (this.geoHeight == Unit.Empty)
                {
                    this.geoHeight = Unit.Parse("300px");
                }

                this.tbLatLng.Style.Add("WIDTH", this.geoWidth.Value.ToString() + "px");

                ConfigureFieldBodyStyle(this.tbLatLng);

                if (this.FieldDoc.HasEvents)
                {
                    this.Region.SetEvents(this.tbLatLng, this.FieldDoc.Events);
                }

                if (this.FieldDoc.Type == "password")
                {
                    this.tbLatLng.TextMode = TextBoxMode.Password;
                }

                // First row holds the hidden box; second row holds the map DIV. Both rows are
                // sized to the map dimensions.
                Table t = new Table();

                t.Style.Add("WIDTH", this.geoWidth.Value.ToString() + "px");
                t.Style.Add("HEIGHT", this.geoHeight.Value.ToString() + "px");

                TableRow trLatLng = new TableRow();
                TableCell tdLatLng = new TableCell();

                tdLatLng.Controls.Add(tbLatLng);
                trLatLng.Cells.Add(tdLatLng);

                t.Rows.Add(trLatLng);

                this.divMap = new HtmlGenericControl("DIV");
                // The "_c" suffix has to match the getElementById call that RegisterScript builds
                // from the box's ClientID.
                this.divMap.ID = this.FieldDoc.UniqueID + "_c";
                this.divMap.Style.Add("WIDTH", this.geoWidth.Value.ToString() + "px");
                this.divMap.Style.Add("HEIGHT", this.geoHeight.Value.ToString() + "px");

                trLatLng = new TableRow();
                tdLatLng = new TableCell();
                tdLatLng.Style.Add("WIDTH", this.geoWidth.Value.ToString() + "px");
                tdLatLng.Style.Add("HEIGHT", this.geoHeight.Value.ToString() + "px");
                tdLatLng.Controls.Add(this.divMap);
                trLatLng.Cells.Add(tdLatLng);
                t.Rows.Add(trLatLng);

                this.CellBody.Controls.Add(t);

                #endregion
            }
            catch (Exception e)
            {
                // Creation errors go to the view's message manager instead of propagating.
                this.Region.ViewControl.MessageManager.AddException(e, "error in creating geo field", true);
            }
        }

        /// <summary>
        /// Builds two footer script blocks keyed by the field's UniqueID, each registered once per
        /// key. Block "_1" defines GeoLocatorInitialize plus the UniqueID, which creates the map in
        /// the DIV and places markers according to the box text and mode. Block "_2" calls that
        /// function. The function body is fixed from the state at registration time.
        /// </summary>
        private void RegisterScript()
        {
            StringBuilder strScript = new StringBuilder();

            //Footer
            string blockName1 = this.FieldDoc.UniqueID + "_1";
            // Building is skipped when a block with this name is already registered on the work
            // page.
            if (!this.Region.ViewControl.WorkPage.IsScriptFooterBlockRegistered(blockName1))
            {
                strScript = new StringBuilder();
                strScript.Append("<script type=\"text/javascript\">");
                strScript.Append("function GeoLocatorInitialize" + this.FieldDoc.UniqueID + "() {");

                strScript.Append("\n if (GBrowserIsCompatible()) {");
                // The map DIV is looked up as the box's ClientID plus "_c". This matches divMap's
                // client ID because both IDs come from the same UniqueID in the same container.
                strScript.Append("\n var map = new GMap2(document.getElementById(\"" + this.tbLatLng.ClientID + "_c\"), { size : new GSize(" + this.geoWidth.Value + "," + this.geoHeight.Value + ") });");

                strScript.Append("\n var tb = document.getElementById(\"" + this.tbLatLng.ClientID + "\");");

                strScript.Append("\n map.addControl(new GLargeMapControl3D());");
                strScript.Append("\n map.addControl(new GMapTypeControl());");

                // A plain value is baked into the script. For example, "38.7;-9.1;12" splits into
                // three parts and gives new GLatLng(38.7, -9.1) with zoom 12. Values that do not
                // split into exactly three parts add no centre here.
                if (this.tbLatLng.Text != string.Empty && (this.tbLatLng.Text.StartsWith("$")==false))
                {
                    string[] data = this.tbLatLng.Text.Split(";".ToCharArray());
                    if (data.Length == 3)
                    {
                        // Each part goes through ToScriptNumber, so non-numeric text becomes a
                        // quoted string literal instead of script.
                        strScript.Append("\n var center = new GLatLng(" + ToScriptNumber(data[0]) + ", " + ToScriptNumber(data[1]) + ");");
                        strScript.Append("\n map.setCenter(center, " + ToScriptNumber(data[2]) + ");");
                    }
                }
                else
                {
                    //required for all cases of value initialization
                    strScript.Append("\n var center = new GLatLng(38.75413347641871, -9.169657230377197);");
                    strScript.Append("\n map.setCenter(center, 2);");

                    // Client-side, when the box holds a value, its "lat;lng;zoom" parts replace
                    // the fixed centre set just above.
                    strScript.Append("\n if ((tb!=null) && (tb.value != \"\")) ");
                    strScript.Append("\n { ");

                    strScript.Append("\n var data1 = tb.value.split(';');");

                    strScript.Append("\n var lat1 = data1[0];");
                    strScript.Append("\n var lng1 = data1[1];");
                    strScript.Append("\n var zoom1 = data1[2];");

                    strScript.Append("\n center = new GLatLng(lat1, lng1);");
                    strScript.Append("\n map.setCenter(center, zoom1);");

                    strScript.Append("\n } ");
                }

                // The map is editable only when the field is not read-only and not in read mode;
                // then a draggable marker starts at center.
                if (this.FieldDoc.IsReadOnly == false && this.IsReadMode == false)
                {
                    strScript.Append("\n var marker = new GMarker(center, { draggable: true });");

                    // The start text opens on the marker when the map first loads, and the end
                    // text opens after each drag.
                    string start = this.Region.ViewControl.WorkArea.Localize("LCL_FIELDS_GEOLOCATOR_START");
                    string end = this.Region.ViewControl.WorkArea.Localize("LCL_FIELDS_GEOLOCATOR_END");

                    strScript.Append("\n GEvent.addListener(marker, \"dragstart\", function() {");
                    strScript.Append("\n map.closeInfoWindow();");
                    strScript.Append("\n });");

                    strScript.Append("\n GEvent.addListener(marker, \"dragend\", function() {");
                    strScript.Append("\n if(tb!=null)");
                    strScript.Append("\n {");
                    // After a drag, and after a zoom in the next listener, the box is rewritten as
                    // "lat;lng;zoom". That is the same format this method splits on ';' when it
                    // next reads the text.
                    strScript.Append("\n var data = marker.getLatLng().lat() + \";\" + marker.getLatLng().lng() + \";\" + map.getZoom();");
                    strScript.Append("\n tb.value = data;");
                    strScript.Append("\n marker.openInfoWindowHtml(\"" + end + "\");");
                    strScript.Append("\n }");
                    strScript.Append("\n });");

                    strScript.Append("\n GEvent.addListener(map, \"zoomend\", function() {");

                    strScript.Append("\n if(tb!=null)");
                    strScript.Append("\n {");
                    strScript.Append("\n var data = marker.getLatLng().lat() + \";\" + marker.getLatLng().lng() + \";\" + map.getZoom();");
                    strScript.Append("\n tb.value = data;");
                    strScript.Append("\n }");
                    strScript.Append("\n });");

                    strScript.Append("\n map.addOverlay(marker);");
                    strScript.Append("\n marker.openInfoWindowHtml(\"" + start + "\");");
                }
                else
                {
                    // Read mode with a "$" prefix: the rest is a "|"-separated list, each entry
                    // "html#lat#lng#zoom#iconPath#selected". For example,
                    // "$Shop#38.7#-9.1#12#/i.png#1|" yields one marker m1 at (38.7, -9.1) with its
                    // window open and the map centred there at zoom 12. The trailing empty entry
                    // is skipped.
                    if (this.tbLatLng.Text.StartsWith("$"))
                    {
                        //markers
                        string tmp1 = this.tbLatLng.Text.Remove(0, 1);
                        string[] markers = tmp1.Split("|".ToCharArray());
                        string strHtml = string.Empty;
                        string strLat = string.Empty;
                        string strLong = string.Empty;
                        string strZoom = string.Empty;
                        string strIconPath = string.Empty;
                        string strIsSelectedMarker = string.Empty;
                        string strMarkerLat = string.Empty;
                        string strMarkerLong = string.Empty;
                        string strMarkerZoom = string.Empty;
                        // i numbers the script variables m1, m2 and so on, and advances only for
                        // entries with exactly six '#' parts.
                        int i = 1;

                        foreach (string marker in markers)
                        {
                            if (marker != string.Empty)
                            {
                                string[] attributes = marker.Split("#".ToCharArray());
                                if (attributes.Length == 6)
                                {
                                    strHtml = attributes[0];
                                    strLat = attributes[1];
                                    strLong = attributes[2];
                                    strZoom = attributes[3];
                                    strIconPath = attributes[4];
                                    strIsSelectedMarker = attributes[5];

                                    // Info window HTML: the icon image, then the HTML-decoded
                                    // marker text. Double quotes become single quotes before
                                    // JavaScriptStringEncode places it in the script.
                                    StringBuilder description = new StringBuilder();
                                    description.Append("<image src=\"" + HttpUtility.HtmlAttributeEncode(strIconPath) + "\" />");
                                    if (strHtml != string.Empty)
                                    {
                                        description.Append("<br/>");
                                        description.Append(HttpUtility.HtmlDecode(strHtml));
                                    }

                                    description.Replace("\"", "'");

                                    strScript.Append("\n var m" + i + " = new GMarker(new GLatLng(" + ToScriptNumber(strLat) + "," + ToScriptNumber(strLong) + "));");

                                    strScript.Append("GEvent.addListener(m" + i + ",\"click\", function() {");
                                    strScript.Append("\n m" + i + ".openInfoWindowHtml(\"" + HttpUtility.JavaScriptStringEncode(description.ToString()) + "\");");
                                    strScript.Append("});");

                                    strScript.Append("\n map.addOverlay(m" + i + ");");

                                    // A selected marker ("1") opens its window on load and becomes
                                    // the centre. If several are selected, the last one wins.
                                    if (strIsSelectedMarker == "1")
                                    {
                                        strScript.Append("\n m" + i + ".openInfoWindowHtml(\"" + HttpUtility.JavaScriptStringEncode(description.ToString()) + "\");");

                                        strMarkerLat = strLat;
                                        strMarkerLong = strLong;
                                        strMarkerZoom = strZoom;
                                    }
                                    i++;
                                }
                            }
                        }

                        // Without a selected marker, the centre falls back to the last accepted
                        // marker's values. If no entry was accepted, it falls back to the fixed
                        // centre at zoom 2 below.
                        if (strMarkerLat == string.Empty)
                            strMarkerLat = strLat;

                        if (strMarkerLong == string.Empty)
                            strMarkerLong = strLong;

                        if (strMarkerZoom == string.Empty)
                            strMarkerZoom = strZoom;

                        if (strMarkerLat != string.Empty && strMarkerLong != string.Empty && strMarkerZoom != string.Empty)
                        {
                            strScript.Append("\n var center2 = new GLatLng(" + ToScriptNumber(strMarkerLat) + "," + ToScriptNumber(strMarkerLong) + ");");
                            strScript.Append("\n map.setCenter(center2, " + ToScriptNumber(strMarkerZoom) + ");");
                        }
                        else
                        {
                            strScript.Append("\n var center2 = new GLatLng(38.75413347641871, -9.169657230377197);");
                            strScript.Append("\n map.setCenter(center2, 2);");
                        }
                    }
                    else
                    {
                        // Read-only or read mode with a plain value: one non-draggable marker at
                        // center.
                        strScript.Append("\n var marker = new GMarker(center, { draggable: false });");
                        strScript.Append("\n map.addOverlay(marker);");
                    }
                }

                // Closes the GBrowserIsCompatible block and the initialiser function.
                strScript.Append("\n }");
                strScript.Append("\n }");
                strScript.Append("</script>");

                this.Region.ViewControl.WorkPage.RegisterFooterBlockScript(blockName1, strScript.ToString());
            }

            //Footer
            string blockName2 = this.FieldDoc.UniqueID + "_2";
            if (!this.Region.ViewControl.WorkPage.IsScriptFooterBlockRegistered(blockName2))
            {
                // A separate block whose only job is to call the function defined in block "_1".
                strScript = new StringBuilder();
                strScript.Append("<script type=\"text/javascript\">");
                strScript.Append("GeoLocatorInitialize" + this.FieldDoc.UniqueID + "();");
                strScript.Append("</script>");

                this.Region.ViewControl.WorkPage.RegisterFooterBlockScript(blockName2, strScript.ToString());
            }
        }

        /// <summary>
        /// Writes a value into script as an invariant-culture number when it parses as one. For
        /// example, "38.75" gives 38.75 and "1e2" gives 100; "R" keeps the full double precision.
        /// Anything else, such as "1,5" or "abc", becomes a double-quoted string after
        /// JavaScriptStringEncode.
        /// </summary>
        private static string ToScriptNumber(string value)
        {
            double number;
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString("R", CultureInfo.InvariantCulture);
            }
            return "\"" + HttpUtility.JavaScriptStringEncode(value) + "\"";
        }
        #endregion
    }

}
