/*
 * Shows one schema region on the view design surface as a panel and exposes its settings through a
 * property bag grouped into five numbered categories. Initialize stores the view designer and the
 * region data, routes the bag's GetValue and SetValue events to handlers that read and write
 * RegionData by property name, and registers thirteen property specs, each with documentation
 * text. It then places the control from the saved design position and size, or from fixed
 * defaults. After that, Resize and Move handlers keep RegionData.Design.Screen in step with the
 * control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions {
    public class Region : Panel
    {
        /// <summary>
        /// Starts as an empty region, so RegionData is not null before Initialize replaces it with
        /// the caller's object.
        /// </summary>
        private Schema.Region regionData = new Schema.Region();
        private SylaVan.Core.Explorer.PropertyGrids.PropertyBag propertyBag = new Core.Explorer.PropertyGrids.PropertyBag();
        private ViewDesigner viewDesigner = null;

        public Schema.Region RegionData
        {
            get { return regionData; }
            set { regionData = value; }
        }

        public SylaVan.Core.Explorer.PropertyGrids.PropertyBag PropertyBag
        {
            get { return propertyBag; }
            set { propertyBag = value; }
        }

        public ViewDesigner ViewDesigner
        {
            get { return viewDesigner; }
            set { viewDesigner = value; }
        }

        public Region() {
            // Optimized double buffering draws off-screen first to reduce flicker, and a
            // transparent BackColor is allowed.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// The bag has no specs or handlers until this runs, and the control is placed at its end;
        /// each call subscribes the handlers and adds the specs once more.
        /// </summary>
        public void Initialize(ViewDesigner viewDesigner, Schema.Region regionData)
        {
            this.ViewDesigner = viewDesigner;

            // The argument may be null; the check after the specs installs an empty region before
            // SetScreenPositions reads it.
            this.regionData = regionData;

            propertyBag.GetValue += new Core.Explorer.PropertyGrids.PropertySpecEventHandler(propertyBag_GetValue);
            propertyBag.SetValue += new Core.Explorer.PropertyGrids.PropertySpecEventHandler(propertyBag_SetValue);

            // This section name is passed with each property name to GetDocumentation to get that
            // spec's description text. The numeric prefixes on the category names keep them in
            // order 1 to 5 when sorted by name.
            string docSection = "Region";

            //1. ID
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("RegionID", typeof(Schema.LinkTargetRegionID), "1. ID", ViewDesigner.GetDocumentation(docSection, "RegionID")));

            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("Type", typeof(Schema.RegionType), "1. ID", ViewDesigner.GetDocumentation(docSection, "Type")));

            //2. Style
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("Width", typeof(int), "2. Style", ViewDesigner.GetDocumentation(docSection, "Width")));
            // These Width and Height values are the region's own settings, stored as text in
            // RegionData; they are separate from the control's pixel size, which is tracked in
            // Design.Screen.
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("Height", typeof(int), "2. Style", ViewDesigner.GetDocumentation(docSection, "Height")));
            
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("Css", typeof(string), "2. Style", ViewDesigner.GetDocumentation(docSection, "Css")));

            //3. Dynamic Fields
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("HasDynamicFields", typeof(bool?), "3. Dynamic Fields", ViewDesigner.GetDocumentation(docSection, "HasDynamicFields")));
            // Both IDs are free text; nothing here checks them against HasDynamicFields.
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("DynamicFieldGroupID", typeof(string), "3. Dynamic Fields", ViewDesigner.GetDocumentation(docSection, "DynamicFieldGroupID")));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("DynamicFieldDataID", typeof(string), "3. Dynamic Fields", ViewDesigner.GetDocumentation(docSection, "DynamicFieldDataID")));

            //4. Authorizations
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("VerifyAuthAdd", typeof(bool?), "4. Authorizations", ViewDesigner.GetDocumentation(docSection, "VerifyAuthAdd")));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("VerifyAuthEdit", typeof(bool?), "4. Authorizations", ViewDesigner.GetDocumentation(docSection, "VerifyAuthEdit")));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("VerifyAuthDelete", typeof(bool?), "4. Authorizations", ViewDesigner.GetDocumentation(docSection, "VerifyAuthDelete")));

            //5. Others
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("AutoExecuteServiceID", typeof(string), "5. Others", ViewDesigner.GetDocumentation(docSection, "AutoExecuteServiceID")));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("FocusOnFieldID", typeof(string), "5. Others", ViewDesigner.GetDocumentation(docSection, "FocusOnFieldID")));

            // This must come before SetScreenPositions, which dereferences RegionData directly.
            if (RegionData == null)
            {
                RegionData = new Schema.Region();
            }

            SetScreenPositions();
        }

        /// <summary>
        /// Fills in missing Design and Screen objects and applies each saved value whose Specified
        /// flag is set. Otherwise it uses defaults of 10,10 for the position and 600 wide by 300
        /// high for the size. The handlers are attached after these assignments, so the defaults
        /// are not marked as specified; a region with PosXSpecified false keeps it false until the
        /// control moves.
        /// </summary>
        private void SetScreenPositions()
        {
            // Creating these here lets the Move and Resize handlers write into Screen directly.
            if (RegionData.Design == null)
                RegionData.Design = new Schema.Design();

            if (RegionData.Design.Screen == null)
                RegionData.Design.Screen = new Schema.DesignScreen();

            if (!RegionData.Design.Screen.PosXSpecified)
            {
                this.Left = 10;
            }
            else
            {
                this.Left = RegionData.Design.Screen.PosX;
            }
            if (!RegionData.Design.Screen.PosYSpecified)
            {
                this.Top = 10;
            }
            else
            {
                this.Top = RegionData.Design.Screen.PosY;
            }

            if (!RegionData.Design.Screen.HeightSpecified)
            {
                this.Height = 300;
            }
            else
            {
                this.Height = RegionData.Design.Screen.Height;
            }

            if (!RegionData.Design.Screen.WidthSpecified)
            {
                this.Width = 600;
            }
            else
            {
                this.Width = RegionData.Design.Screen.Width;
            }

            // Running this method again would attach each handler a second time; it is private and
            // called only from Initialize.
            this.Resize += new EventHandler(Region_Resize);
            this.Move += new EventHandler(Region_Move);
        }

        /// <summary>
        /// Stores the new position and marks it specified, so a later placement uses it instead of
        /// 10,10.
        /// </summary>
        void Region_Move(object sender, EventArgs e)
        {
            if (RegionData != null)
            {
                RegionData.Design.Screen.PosXSpecified = true;
                RegionData.Design.Screen.PosX = this.Left;
                RegionData.Design.Screen.PosYSpecified = true;
                RegionData.Design.Screen.PosY = this.Top;
            }
        }

        /// <summary>
        /// Stores the new size; for example, resizing to 800 by 400 sets Width 800 and Height 400
        /// with both flags true.
        /// </summary>
        void Region_Resize(object sender, EventArgs e)
        {
            if (RegionData != null)
            {
                RegionData.Design.Screen.WidthSpecified = true;
                RegionData.Design.Screen.Width = this.Width;
                RegionData.Design.Screen.HeightSpecified = true;
                RegionData.Design.Screen.Height = this.Height;
            }
        }

        /// <summary>
        /// Writes a value edited through the bag into RegionData by property name. The case labels
        /// must match the spec names registered in Initialize, and names not listed are ignored.
        /// </summary>
        void propertyBag_SetValue(object sender, Core.Explorer.PropertyGrids.PropertySpecEventArgs e)
        {
            switch (e.Property.Name)
            {
                //1. ID
                case "RegionID":
                    RegionData.RegionID = (Schema.LinkTargetRegionID)e.Value;
                    break;
                case "Type":
                    RegionData.Type = (Schema.RegionType)e.Value;
                    break;

                //2. Style
                case "Width":
                    // Width and Height are declared as int in the specs but stored as strings; for
                    // example, 250 becomes "250".
                    RegionData.Width = e.Value.ToString();
                    break;
                case "Height":
                    RegionData.Height = e.Value.ToString();
                    break;
                case "Css":
                    RegionData.Css = (string)e.Value;
                    break;

                //3. Dynamic Fields
                case "HasDynamicFields":
                    // A null value clears HasDynamicFieldsSpecified and keeps the old bool, while
                    // true or false sets both. The three authorization flags below follow the same
                    // rule.
                    if (e.Value != null)
                    {
                        RegionData.HasDynamicFieldsSpecified = true;
                        RegionData.HasDynamicFields = (bool)e.Value;
                    }
                    else
                    {
                        RegionData.HasDynamicFieldsSpecified = false;
                    }
                    break;
                case "DynamicFieldGroupID":
                    RegionData.DynamicFieldGroupID = (string)e.Value;
                    break;
                case "DynamicFieldDataID":
                    RegionData.DynamicFieldDataID = (string)e.Value;
                    break;

                //4. Authorizations
                case "VerifyAuthAdd":
                    if (e.Value != null)
                    {
                        RegionData.VerifyAuthAddSpecified = true;
                        RegionData.VerifyAuthAdd = (bool)e.Value;
                    }
                    else
                    {
                        RegionData.VerifyAuthAddSpecified = false;
                    }
                    break;
                case "VerifyAuthEdit":
                    if (e.Value != null)
                    {
                        RegionData.VerifyAuthEditSpecified = true;
                        RegionData.VerifyAuthEdit = (bool)e.Value;
                    }
                    else
                    {
                        RegionData.VerifyAuthEditSpecified = false;
                    }
                    break;
                case "VerifyAuthDelete":
                    if (e.Value != null)
                    {
                        RegionData.VerifyAuthDeleteSpecified = true;
                        RegionData.VerifyAuthDelete = (bool)e.Value;
                    }
                    else
                    {
                        RegionData.VerifyAuthDeleteSpecified = false;
                    }
                    break;

                //5. Others
                case "AutoExecuteServiceID":
                    RegionData.AutoExecuteServiceID = (string)e.Value;
                    break;
                case "FocusOnFieldID":
                    RegionData.FocusOnFieldID = (string)e.Value;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the value for the named property from RegionData; names not listed leave e.Value
        /// as it was.
        /// </summary>
        void propertyBag_GetValue(object sender, Core.Explorer.PropertyGrids.PropertySpecEventArgs e)
        {
            switch (e.Property.Name)
            {
                //1. ID
                case "RegionID":
                    e.Value = RegionData.RegionID;
                    break;
                case "Type":
                    e.Value = RegionData.Type;
                    break;

                //2. Style
                case "Width":
                    e.Value = RegionData.Width;
                    break;
                case "Height":
                    e.Value = RegionData.Height;
                    break;
                case "Css":
                    e.Value = RegionData.Css;
                    break;

                //3. Dynamic Fields
                case "HasDynamicFields":
                    // When the Specified flag is false, e.Value is not assigned, so an unset
                    // property reports no stored value. The authorization cases below behave the
                    // same way.
                    if (RegionData.HasDynamicFieldsSpecified == true)
                    {
                        e.Value = RegionData.HasDynamicFields;
                    }
                    break;
                case "DynamicFieldGroupID":
                    e.Value = RegionData.DynamicFieldGroupID;
                    break;
                case "DynamicFieldDataID":
                    e.Value = RegionData.DynamicFieldDataID;
                    break;

                //4. Authorizations
                case "VerifyAuthAdd":
                    if (RegionData.VerifyAuthAddSpecified == true)
                    {
                        e.Value = RegionData.VerifyAuthAdd;
                    }
                    break;
                case "VerifyAuthEdit":
                    if (RegionData.VerifyAuthEditSpecified == true)
                    {
                        e.Value = RegionData.VerifyAuthEdit;
                    }
                    break;
                case "VerifyAuthDelete":
                    if (RegionData.VerifyAuthDeleteSpecified == true)
                    {
                        e.Value = RegionData.VerifyAuthDelete;
                    }
                    break;

                //5. Others
                case "AutoExecuteServiceID":
                    e.Value = RegionData.AutoExecuteServiceID;
                    break;
                case "FocusOnFieldID":
                    e.Value = RegionData.FocusOnFieldID;
                    break;
                default:
                    break;
            }
        }
    }
}
