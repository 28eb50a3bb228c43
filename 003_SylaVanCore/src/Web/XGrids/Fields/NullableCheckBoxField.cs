/*
 * Binds a nullable boolean column to a drop-down list with the three states true, false and not
 * set. InitializeDataCell puts an editable list in edit and insert cells and a disabled list in
 * other cells. It hooks OnDataBindField, which reads the value through GetValue and selects the
 * matching index. ExtractValuesFromCell maps the selected index back to a bool? in the values
 * dictionary. Index 0 means true, 1 false and 2 null, and this must match the item order in
 * NullableCheckBox.
 */
namespace SylaVan.Core.Web.XGrids.Fields
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Security.Permissions;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	public class NullableCheckBoxField : BoundField
	{

		/// <summary>
		/// The descriptor is found on the first GetValue and reused for later rows, so every data
		/// item is expected to expose the same property.
		/// </summary>
		private PropertyDescriptor boundFieldDesc;

		public override void ExtractValuesFromCell(System.Collections.Specialized.IOrderedDictionary dictionary, DataControlFieldCell cell, DataControlRowState rowState, bool includeReadOnly)
		{

			Control targetControl = null;

			string fieldName = DataField;
			// The value stays null when the cell has no NullableCheckBox, or when the list is
			// disabled and includeReadOnly is false; in those cases null is written for the field.
			bool? value = null;

			if (cell.Controls.Count > 0)
			{
				targetControl = cell.Controls[0];

				NullableCheckBox textbox = targetControl as NullableCheckBox;
				if (textbox != null)
				{
					if (includeReadOnly || textbox.Enabled)
					{
                        
						// Any index outside 0 to 2, such as -1, also leaves the value null.
						switch (textbox.SelectedIndex)
						{
							case 0:
								value = true;
								break;
							case 1:
								value = false;
								break;
							case 2:
								value = null;
								break;
						}
					}
				}
			}
			// The existing entry is overwritten, because calling Add with a key already present
			// would throw.
			if (dictionary.Contains(fieldName))
			{
				dictionary[fieldName] = value;
			}
			else
			{
				dictionary.Add(fieldName, value);
			}
		}

        

		protected override object GetValue(Control controlContainer)
		{
            
			object fieldValue = null;
			object dataItem = null;
			string fieldName = DataField;

			if (controlContainer == null)
			{
				throw new ArgumentNullException("controlContainer");
			}

			// Extract the data item from the control
			dataItem = DataBinder.GetDataItem(controlContainer);
			// In design mode a missing data item is allowed and handled below.
			if (dataItem == null && !DesignMode)
			{
				// DataItem is null and the control is not in design mode
				throw new InvalidOperationException("No data item");
			}

			// Get a PropertyDescriptor instance if there is not one already.
			if (boundFieldDesc == null)
			{
				// A DataField equal to "not set" skips the property lookup.
				if (!fieldName.Equals("not set"))
				{
					// The lookup ignores case, so a field "active" matches a property "Active".
					boundFieldDesc = TypeDescriptor.GetProperties(dataItem).Find(fieldName, true);
					if (boundFieldDesc == null && !DesignMode)
					{
						throw new InvalidOperationException("The field '" + fieldName + "' was not found on the data item");
					}
				}
			}

			// Try to obtain the field value            
			if ((boundFieldDesc != null) && (dataItem != null))
			{
				fieldValue = boundFieldDesc.GetValue(dataItem);
			}
			else
			{
				// Is the boundField in a design environment
				if (DesignMode)
				{
					fieldValue = GetDesignTimeValue();
				}
				else
				{
					// When no descriptor was found, the data item itself is returned as the value.
					fieldValue = dataItem;
				}
			}
			return fieldValue;
		}

		sealed class NullableCheckBox : DropDownList
		{
			/// <summary>
			/// The order of these three items defines the index mapping used when extracting and
			/// binding.
			/// </summary>
			public NullableCheckBox() : base()
			{
				Items.Add("true");
				Items.Add("false");
				Items.Add("not set");

			}
		}

		protected override void InitializeDataCell(DataControlFieldCell cell, DataControlRowState rowState)
		{
            

			NullableCheckBox boundFieldEditor = null;
			NullableCheckBox boundFieldBinder = null;
            NullableCheckBox targetControl = null;


			// The flags are tested bitwise, so Edit|Alternate counts as edit. An insert row is
			// editable even when ReadOnly is set.
			if (((rowState & DataControlRowState.Edit) != 0 && !ReadOnly) || ((rowState & DataControlRowState.Insert) != 0))
			{
                
				// Create the editable control for the cell
                targetControl = new NullableCheckBox();
                targetControl.ToolTip  = this.HeaderText;

				boundFieldEditor = targetControl;

				// Only edit rows are bound, so insert rows start with no value from a data item.
				if ((DataField.Length != 0) && ((rowState & DataControlRowState.Edit) != 0))
				{
					// If we are in edit mode, hook up the DataBinding event handler
					boundFieldBinder = targetControl;
				}
			}
			else if (DataField.Length != 0)
			{

                
				// If we are in normal mode, and the current data field is not null or empty
                targetControl = new NullableCheckBox();
                targetControl.Enabled = false;
				boundFieldEditor = targetControl;
				boundFieldBinder = targetControl;
			}

			if (boundFieldEditor != null)
			{
                

				// ClearChildState is a non-public Control method, so it is reached through
				// reflection.
				MethodInfo method = typeof(Control).GetMethod("ClearChildState", BindingFlags.NonPublic | BindingFlags.Instance);
				method.Invoke(boundFieldEditor, new object[0]);
                

				cell.Controls.Add(boundFieldEditor);
			}
			if (boundFieldBinder != null)
			{
				boundFieldBinder.DataBinding += new EventHandler(this.OnDataBindField);
			}
		}

        protected override void OnDataBindField(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            Control container = control.NamingContainer;
            object value = GetValue(container);            
            // Assign the value to the control

            bool? nullable_bool = (value == null || value is DBNull) ? (bool?)null : (bool)value;

            if (!nullable_bool.HasValue)
            {
                ((NullableCheckBox)control).SelectedIndex = 2;
            }
            else
            {
                ((NullableCheckBox)control).SelectedIndex = ((bool)nullable_bool) ? 0 : 1;

            }
            
            
        
        }

	}
}
