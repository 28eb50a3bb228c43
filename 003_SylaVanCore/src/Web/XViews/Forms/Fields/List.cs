/*
 * Builds a form field's body as one of several list controls, chosen by the configured list type,
 * and fills it with items when the field is data bound. CreateFieldBody or CreateListView adds the
 * control to the field's body cell, optionally wrapped in a styled DIV. DataBind then runs
 * LoadData, which appends items in a fixed order: service rows (possibly from the cache), then
 * configured extended items, then an optional blank item. Last, it makes sure a radio list has a
 * selection. The itemSelected field is shared by these steps to record whether any item has been
 * selected so far. Errors in each stage are reported to the view's message manager instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using SylaVan.Core.Applications;
using SylaVan.Core.Configuration;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Lists;


namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class List: XField
	{
        public class LayoutTemplate : ITemplate
        {            
            public LayoutTemplate(String html)
            {
                StringBuilder sb = new StringBuilder();
            }
            public void InstantiateIn(Control container)
            {
                container.Controls.Add(new LiteralControl(""));
            }
        }

        /// <summary>
        /// Holds the created control for every list type except listview. It stays null for
        /// listview fields, so DataBind does nothing for them.
        /// </summary>
        private ListControl listControl = null;
        private ListView listViewControl = null;
        /// <summary>
        /// Set to true whenever an item is marked selected during loading, and never set back to
        /// false in this class. LoadData uses it to decide whether the blank item becomes the
        /// selection.
        /// </summary>
        private bool itemSelected = false;

        internal List(Region region, Field fieldDoc)
			: base(region, fieldDoc) 
		{
		}

		/// <summary>
		/// Maps FieldDoc.List.Type to a control. "dropdown" gives a drop-down list, "listbox" a
		/// list box with single or multiple selection, and "checkbox" and "radiobutton" lists take
		/// their repeat columns, direction and layout from configuration. "listview" is handed off
		/// entirely, and any other value falls back to a drop-down list. The comparisons are
		/// case-sensitive, so "DropDown" also gets the fallback.
		/// </summary>
		protected override void CreateFieldBody()
		{
			try
			{
				//
				// create the list control
				//
                if (FieldDoc.List.Type == "dropdown")
                {
                    listControl = new DropDownList();
                }
                else if (FieldDoc.List.Type == "listbox")
                {
                    listControl = new ListBox();
                    if (FieldDoc.List.MultipleSelection)
                    {
                        ((ListBox)listControl).SelectionMode = ListSelectionMode.Multiple;
                    }
                    else
                    {
                        ((ListBox)listControl).SelectionMode = ListSelectionMode.Single;
                    }
                }
                else if (FieldDoc.List.Type == "checkbox")
                {
                    listControl = new CheckBoxList();
                    CheckBoxList chkListControl = (CheckBoxList)listControl;
                    chkListControl.RepeatColumns = FieldDoc.List.RepeatColumns;
                    chkListControl.RepeatDirection = FieldDoc.List.RepeatDirection;
                    chkListControl.RepeatLayout = FieldDoc.List.RepeatLayout;
                }
                else if (FieldDoc.List.Type == "radiobutton")
                {
                    listControl = new RadioButtonList();
                    RadioButtonList radioListControl = (RadioButtonList)listControl;
                    radioListControl.RepeatColumns = FieldDoc.List.RepeatColumns;
                    radioListControl.RepeatDirection = FieldDoc.List.RepeatDirection;
                    radioListControl.RepeatLayout = FieldDoc.List.RepeatLayout;
                }
                else if (FieldDoc.List.Type == "listview")
                {
                    // Returning here skips all of the shared setup below and leaves listControl
                    // null.
                    CreateListView();
                    return;
                }
                else
                {
                    listControl = new DropDownList();
                }

				// The field's unique ID becomes the control ID; LoadDataFromDatabase also builds
				// its cache key from it.
				listControl.ID = FieldDoc.UniqueID; 
				listControl.Enabled = !FieldDoc.IsReadOnly;
				listControl.EnableViewState = FieldDoc.List.EnableViewState;

				string style = string.Empty;

				ConfigureFieldSize((WebControl)listControl);
				ConfigureFieldBodyStyle(listControl);

				//
				// set events if defined
				//
				if (FieldDoc.HasEvents)
				{
					Region.SetEvents(listControl, FieldDoc.Events);
				}

				//
				// create the field's body
				//
				if (FieldDoc.Style.Body.CustomStyle != string.Empty)
				{
					// A non-empty custom body style goes on a wrapping DIV, not on the list
					// control itself.
					HtmlGenericControl div = new HtmlGenericControl("DIV");
					div.Attributes["style"] = FieldDoc.Style.Body.CustomStyle;
					div.Controls.Add(listControl);

					CellBody.Controls.Add(div);
				}
				else
				{
					CellBody.Controls.Add(listControl);
				}
			}
			catch (Exception x)
			{
				// A failure while building the control is reported and swallowed. If it happened
				// before listControl was assigned, DataBind later returns without loading
				// anything.
				Region.ViewControl.MessageManager.AddException(x, "error in creating list field", true);
			}
		}


        /// <summary>
        /// Builds a ListView with the same ID, enabled and view-state settings as the other list
        /// types. It is sized through inline styles instead of ConfigureFieldSize.
        /// </summary>
        private void CreateListView()
        {
            try
            {
                listViewControl = new ListView();
                listViewControl.ID = FieldDoc.UniqueID;
                listViewControl.Enabled = !FieldDoc.IsReadOnly;
                listViewControl.EnableViewState = FieldDoc.List.EnableViewState;

                string style = string.Empty;

                if (FieldDoc.Style.Body.Width.Value != Unit.Empty)
                {
                    // Only the numeric part of the configured unit is used, and it is always
                    // written as pixels: a width value of 200 becomes WIDTH:200px.
                    listViewControl.Style.Add("WIDTH", FieldDoc.Style.Body.Width.Value.Value.ToString() + "px");
                }


                if (FieldDoc.Style.Body.Height.Value != Unit.Empty)
                {
                    listViewControl.Style.Add("HEIGHT", FieldDoc.Style.Body.Height.Value.Value.ToString() + "px");
                }


                ConfigureFieldBodyStyle(listViewControl);

                //
                // set events if defined
                //
                if (FieldDoc.HasEvents)
                {
                    Region.SetEvents(listViewControl, FieldDoc.Events);
                }

                //
                // create the field's body
                //
                if (FieldDoc.Style.Body.CustomStyle != string.Empty)
                {
                    HtmlGenericControl div = new HtmlGenericControl("DIV");
                    div.Attributes["style"] = FieldDoc.Style.Body.CustomStyle;
                    div.Controls.Add(listViewControl);

                    CellBody.Controls.Add(div);
                }
                else
                {
                    CellBody.Controls.Add(listViewControl);
                }
            }
            catch (Exception x)
            {
                Region.ViewControl.MessageManager.AddException(x, "error in creating list field", true);
            }
        }


		/// <summary>
		/// Loading runs only when a list control exists. That leaves out listview fields and fields
		/// whose creation failed before the control was assigned.
		/// </summary>
		public override void DataBind()
		{
			if (listControl == null)
			{
				return;
			}
			LoadData();
		}

		/// <summary>
		/// Because of this order, the blank entry, when added, always comes after service rows and
		/// extended items.
		/// </summary>
		private void LoadData()
		{
			string listID = FieldDoc.List.ServiceID;

			try
			{
				//
				// get data from a service and  fill the list control
				//
				if (listID != string.Empty)
				{
					// An empty ServiceID skips the service query, so the list holds only
					// configured items and the optional blank item.
					LoadDataFromDatabase(listID);
				}

				//
				// get data from extended entries 
				//
				if (FieldDoc.List.Data.HasExtendedItems)
				{ 
					foreach(SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Lists.Item li in FieldDoc.List.Data.Items)
					{
						ListItem	listItem	= new ListItem();

                        if (FieldDoc.List.Data.Style != string.Empty)
                        {
                            listItem.Attributes["style"] = FieldDoc.List.Data.Style;
                        }

						if (li.LocalID != string.Empty)
						{
							// A localization ID takes precedence over the item's literal text.
							listItem.Text	= Region.ViewControl.WorkArea.Localize(li.LocalID);
						}
						else
						{
							listItem.Text	= li.Text;
						}

						listItem.Value	= li.Value;
                        // An extended item marked selected is selected without clearing earlier
                        // selections.
                        listItem.Selected = li.Selected;
                        listItem.Enabled = li.Enabled;

                        if (li.Selected)
                        {
                            itemSelected = true;
                        }

						listControl.Items.Add(listItem);
					}
				}

                //
                // append a blank item if the list is a non required dropdown list
                // and no default value specified and no item selected
                //
 
                if (!FieldDoc.IsRequired)
                {
                    // Non-required fields always get a blank item. It becomes the selection only
                    // when there is no default value and either nothing is selected or no earlier
                    // step set itemSelected; all other items are then deselected. With a default
                    // value, it is added unselected.
                    ListItem listItem = new ListItem();
                    listItem.Text = string.Empty;
                    listItem.Value = string.Empty;

                    if (FieldDoc.List.Data.Style != string.Empty)
                    {
                        listItem.Attributes["style"] = FieldDoc.List.Data.Style;
                    }
                    if (FieldDoc.DefaultValue == string.Empty)
                    {
                        // For example, a service row preselected through SelectedField sets
                        // itemSelected, so the blank item stays unselected. With no preselected
                        // rows, the blank item wins.
                        if (listControl.SelectedIndex == -1 || !itemSelected)
                        {
                            foreach (ListItem li in listControl.Items)
                            {
                                li.Selected = false;
                            }
                            
                            listItem.Selected = true;
                            itemSelected = true;
                        }
                    }
                    else
                    {
                        listItem.Selected = false;
                    }
                    listControl.Items.Add(listItem);
                }


                //
                // radio button lists should have an item checked after initialzation
                //
                switch (FieldDoc.List.Type)
                {
                    case "radiobutton":
                        // A radio list with no selection gets its first item checked. For a
                        // non-required list without a default value the blank item is normally
                        // already selected, so this mostly affects required lists or defaults that
                        // matched no row.
                        if (listControl.SelectedIndex == -1)
                        {
                            if (listControl.Items.Count > 0)
                            {
                                listControl.Items[0].Selected = true;
                                itemSelected = true;
                            }
                        }
                        break;
                }
			}
			catch (Exception x)
			{
				// A failure anywhere in loading, including one thrown from LoadDataFromDatabase,
				// stops the remaining steps and is reported with the service ID.
				Region.ViewControl.MessageManager.AddException(x, "error in loading data into list '" + listID + "'", true);
			}
		}

		/// <summary>
		/// Gets a DataSet for the service, from the view cache when EnableCache is set, and turns
		/// the first table's rows into list items. It uses the configured text, value, selected and
		/// detail-text columns.
		/// </summary>
		private void LoadDataFromDatabase(string listID)
		{
			DataSet listData	= null;
			// Each field gets its own cache entry: a field whose unique ID is F1 uses "$XF.F1".
			string cacheKey		= "$XF." + FieldDoc.UniqueID;

			//
			// try getting data from cache
			//
			if (FieldDoc.List.EnableCache)
			{
				listData = (DataSet)Region.ViewControl.View.CacheGet(cacheKey);
			}

			//
			// load data from the database
			// and cache the resulting dataset if the query succeeds
			//
			if (listData == null)
			{
                // On a cache miss, or with caching disabled, the service is executed and fills
                // listData by reference.
                SylaVan.Core.Applications.Services.Service service = Region.ViewControl.Application.ServiceEngine.Execute(Region, listID, ref listData, true, Region.ViewControl.MessageManager);

				if (listData != null && listData.Tables.Count > 0 && listData.Tables[0].Rows.Count > 0)
				{
                    if (FieldDoc.List.EnableLocalization)
                    {
                        string localizationID = FieldDoc.List.LocalizationID;

                        // Localization runs before caching, so later cache hits return text that
                        // is already localized.
                        Region.ViewControl.WorkArea.LocalizeList(listData.Tables[0], localizationID, FieldDoc.List.Data.TextField);
                    }

                    // The result is cached whenever it has rows, even when EnableCache is off. An
                    // empty result is not cached, so the service is queried again on the next
                    // load.
                    Region.ViewControl.View.CacheAdd(cacheKey, listData, 3600, Region.ViewControl.CacheFileDependencies);
				}
			}

            string selectedValue = "";
            
            // A SelectedValue attribute on the control takes priority over the default value and
            // is removed once read, so it applies to one load only. When neither is present,
            // selectedValue stays null and the per-row selected flags decide.
            selectedValue = listControl.Attributes["SelectedValue"];
            if (selectedValue != null)
            {
                listControl.Attributes.Remove("SelectedValue");
            }
            else
            {
                if (FieldDoc.DefaultValue != string.Empty)
                {
                    selectedValue = FieldDoc.DefaultValue;
                }
            }


            // Load fields
            if (listData != null && listData.Tables.Count > 0 && listData.Tables[0].Rows.Count > 0)
            {
                DataTable t = listData.Tables[0];
                foreach (DataRow fldRow in t.Rows)
                {
                        string text = "";
                        string value = "";

                        // Row selection flag: -1 when the column is absent or unrecognised, 0 for
                        // false, 1 for true.
                        int selected = -1;

                        // A missing or unreadable column leaves text or value as an empty string
                        // instead of failing the row.
                        try
                        {
                            object tx = fldRow[FieldDoc.List.Data.TextField];
                            
                            if (tx != null) text = tx.ToString();
                        }
                        catch { }
                        try
                        {
                            object vl = fldRow[FieldDoc.List.Data.ValueField];
                            if (vl != null) value = vl.ToString();
                        }
                        catch { }

                        if (FieldDoc.List.Data.SelectedField != string.Empty)
                        {
                            try
                            {
                                object seldf = fldRow[FieldDoc.List.Data.SelectedField];
                                if (seldf != null)
                                {
                                    // Boolean text is matched case-insensitively: "True" gives 1,
                                    // "0" gives 0, and "yes" leaves -1.
                                    string selectStr = seldf.ToString().ToLower();
                                    if (selectStr == "true")
                                    {
                                        selected = 1;
                                    } 
                                    else if (selectStr == "false")
                                    {
                                        selected = 0;
                                    }
                                    else
                                    {
                                        if (selectStr == "0" || selectStr == "1")
                                        {
                                            selected = int.Parse(selectStr);
                                        }
                                    }
                                }
                            }
                            catch { }
                        }


                        if (FieldDoc.List.Data.HtmlDecode)
                        {
                            text = HttpUtility.HtmlDecode(text);
                        }
                        // With a detail column set, the item text becomes HTML. It holds the
                        // original text, a lookup image whose click toggles a hidden DIV, and the
                        // decoded detail inside that DIV. The DIV ID joins the control's client
                        // ID, "_DT_" and the item value.
                        if (FieldDoc.List.Data.DetailTextField != string.Empty)
                        {
                            try
                            {
                                object html = fldRow[FieldDoc.List.Data.DetailTextField];
                                if (html != null)
                                {
                                    string dhtml = HttpUtility.HtmlDecode(html.ToString());
                                    string divid = listControl.ClientID + "_DT_" + value;
                                    StringBuilder sb = new StringBuilder();

                                    sb.Append(text);
                                    sb.Append("&nbsp;<IMG src='");
                                    sb.Append(SystemManager.RawWebPath + "/Shared/Images/lookup.gif");
                                    sb.Append("' onclick='");
                                    sb.Append("var elem=document.getElementById(\"");
                                    sb.Append(divid);
                                    sb.Append("\"); if (elem.style.visibility == \"hidden\") {elem.style.visibility = \"visible\";elem.style.display = \"block\";} else {elem.style.visibility = \"hidden\";elem.style.display = \"none\";}");
                                    sb.Append("'>");
                                    sb.Append("<DIV ID='");
                                    sb.Append(divid);
                                    sb.Append("' style='visibility:hidden;display:none;'><BR>");
                                    sb.Append(dhtml);
                                    sb.Append("</DIV>");
                                    text = sb.ToString();
                                }
                            }
                            catch { }
                        }

                        ListItem listItem = new ListItem();
                        listItem.Text = text;
                        listItem.Value = value;

                        if (FieldDoc.List.Data.Style != string.Empty)
                        {
                            listItem.Attributes["style"] = FieldDoc.List.Data.Style;
                        }
                        // A row is selected when its value equals selectedValue, or when there is
                        // no selectedValue and its flag is 1. Selecting a row deselects every item
                        // already added, so the last matching row wins, even in a multi-selection
                        // list box.
                        if (selectedValue == value || (selectedValue == null && selected > 0))
                        {
                            foreach (ListItem li in listControl.Items)
                            {
                                li.Selected = false;
                            }
                            listItem.Selected = true;
                            itemSelected = true;
                        }
                        else
                        {
                            if (FieldDoc.List.Data.SelectedField != string.Empty)
                            {
                                // Otherwise, with a SelectedField configured, a row is also
                                // selected when its value equals the flag as text. For example,
                                // value "1" matches flag 1, and value "-1" matches when the flag
                                // is absent.
                                if (selected.ToString() == value)
                                {
                                    foreach (ListItem li in listControl.Items)
                                    {
                                        li.Selected = false;
                                    }
                                    listItem.Selected = true;
                                    itemSelected = true;
                                }
                                else
                                {
                                    listItem.Selected = false;
                                }
                            }
                            else
                            {
                                listItem.Selected = false;
                            }
                        }


                        if (listControl is CheckBoxList)
                        {
                            // Check box items also carry their value in a data attribute.
                            listItem.Attributes["data"] = value;
                        }

                        // For this service ID, a row is kept only if the current account type
                        // exists and maps the row's numeric value to an enabled service; with no
                        // account type, no rows are added. A non-numeric value makes int.Parse
                        // throw, which ends loading through LoadData's catch.
                        if (listID == "SGetServicesCatalog")
                        {
                            AccountType aType = Region.ViewControl.Application.Account.GetAccountType();

                            if (aType != null)
                            {
                                bool serviceFound = false;
                                AccountService aService = null; ;
                                if (aType.Services.TryGetValue(int.Parse(listItem.Value), out aService))
                                {
                                    serviceFound = aService.Enabled;
                                }

                                if (serviceFound)
                                {
                                    listControl.Items.Add(listItem);
                                }
                            }
                        }
                        else
                        {
                            listControl.Items.Add(listItem);
                        }
                }
            }
		}
	}
}
