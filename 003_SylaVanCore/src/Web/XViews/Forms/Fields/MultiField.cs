/*
 * Renders a form field whose body is a single Panel, created with the field and added to the body
 * cell when CreateFieldBody runs. The panel takes the field document's unique ID and, when
 * configured, its body width and height, and then receives the shared body style. The class also
 * keeps a private list of MultiFieldData entries, each holding an ID, header text, type and data
 * string.
 */
namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Configuration.Provider;

    using SylaVan.Core.Configuration.Documents;
    using SylaVan.Core.Configuration.Documents.Views;
    using SylaVan.Core.Configuration.Documents.Views.Regions;
    using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
    using SylaVan.Core.WebServices;
    using SylaVan.Core.Applications;
    using SylaVan.Data;
    using SylaVan.Helpers;

    public class MultiField: XField
    {
        #region XMULTIFIELD_VARIABLES

            /// <summary>
            /// Created once per field instance, so CreateFieldBody configures and adds this same
            /// panel rather than a new one.
            /// </summary>
            private Panel mainPanel = new Panel();
            /// <summary>
            /// Starts as an empty list and is never null unless the Fields setter assigns null.
            /// </summary>
            private List<MultiField.MultiFieldData> fields = new List<MultiField.MultiFieldData>();

            /// <summary>
            /// The setter replaces the whole list, not its contents.
            /// </summary>
            private List<MultiField.MultiFieldData> Fields
            {
                get
                {
                    return this.fields;
                }
                set
                {
                    this.fields = value;
                }
            }

        #endregion

        #region CONSTRUCTORS
            internal MultiField(SylaVan.Core.Web.XViews.Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
                : base(region, fieldDoc)
            {
            }
        #endregion

        #region XMULTIFIELD_METHODS
            protected override void CreateFieldBody()
            {
                try
                {
                    // The panel's server ID comes from the field document's UniqueID, so the panel
                    // can be located by that value.
                    this.mainPanel.ID = this.FieldDoc.UniqueID;

                    // Width and height are set only when the document gives a value. Otherwise the
                    // panel keeps its default empty Unit and no size is set.
                    if (FieldDoc.Style.Body.Width.HasValue)
                        this.mainPanel.Width = FieldDoc.Style.Body.Width.Value;

                    if (FieldDoc.Style.Body.Height.HasValue)
                        mainPanel.Height = FieldDoc.Style.Body.Height.Value;

                    // Body styling is applied after sizing and before the panel is added to the
                    // body cell.
                    ConfigureFieldBodyStyle(mainPanel);
                    CellBody.Controls.Add(mainPanel);
                }
                catch (Exception ex)
                {
                    this.Region.ViewControl.MessageManager.AddException(ex, "error in creating nultifield field", true);
                }
            }
        #endregion

        #region XMULTIFIELD_CLASSES

            /// <summary>
            /// Holds one entry's settings as strings. Each starts as string.Empty, so a fresh entry
            /// never reads as null.
            /// </summary>
            private class MultiFieldData
            {
                #region XMULTIFIELDDATA_VARIABLES

                private string id = string.Empty;
                private string headerText = string.Empty;
                private string type = string.Empty;
                private string data = string.Empty;

                #endregion

                #region XMULTIFIELDATA_PROPERTIES

                    /// <summary>
                    /// Gets or Sets ID 
                    /// </summary>
                    public string ID
                    {
                        get
                        {
                            return this.id;
                        }
                        set
                        {
                            this.id = value;
                        }
                    }

                    /// <summary>
                    /// Gets or Sets HeaderText
                    /// </summary>
                    public string HeaderText
                    {
                        get
                        {
                            return this.headerText;
                        }
                        set
                        {
                            this.headerText = value;
                        }
                    }

                    /// <summary>
                    /// Gets or Sets Type
                    /// </summary>
                    public string Type
                    {
                        get
                        {
                            return this.type;
                        }
                        set
                        {
                            this.type = value;
                        }
                    }

                    /// <summary>
                    /// Gets or Sets Data
                    /// </summary>
                    public string Data
                    {
                        get
                        {
                            return this.data;
                        }
                        // The setters store whatever is given, so assigning null here or in the
                        // other setters replaces the empty default.
                        set
                        {
                            this.data = value;
                        }
                    }
                # endregion
            }
        #endregion
    }
}
