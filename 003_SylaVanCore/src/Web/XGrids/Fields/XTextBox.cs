/*
 * Builds an editable grid cell: a composite control wraps a text box sized from its grid column
 * and, as that column requires, adds a required-field validator and a data-type check validator.
 * Children are created lazily, so reading or writing Text first forces them to exist. Localized
 * required-field text comes through the grid application's culture.
 */
using System;
using System.Web.UI;
using SylaVan.Core.Applications;
using System.Web.UI.WebControls;
using SylaVan.Core.Web.XGrids.DisplayLayout;

namespace SylaVan.Core.Web.XGrids.Fields
{
    /// <summary>
    /// INamingContainer prefixes child IDs with this control's ID, keeping the fixed IDs tb, rv and
    /// cv unique across cells.
    /// </summary>
    public class XTextBox : Control, INamingContainer
    {
        #region Private members
        private string dataField;
        private TextBox textBox;
        private RequiredFieldValidator requiredFieldValidator;
        CompareValidator compareValidator;
        #endregion

        #region Public properties
        private XGridColumn xgridColumn = null;

        public XGridColumn XGridColumn
        {
            get { return xgridColumn; }
        }

        public string Text
        {
            get
            {
                // Runs CreateChildControls if it has not run yet, so textBox is set before use.
                EnsureChildControls();
                return textBox.Text;

            }
            set
            {
                EnsureChildControls();
                textBox.Text = value;
            }
        }
        private string validationGroup = string.Empty;


        public string ValidationGroup
        {
            get { return validationGroup; }
            set { validationGroup = value; }
        }
        #endregion

        /// <summary>
        /// The column must be non-null, because CreateChildControls reads its width, flags and grid
        /// without checks.
        /// </summary>
        public XTextBox(string dataField, XGridColumn xgridColumn)
            : base()
        {
            this.dataField = dataField;
            this.xgridColumn = xgridColumn;

        }

        #region Overrides
        protected override void CreateChildControls()
        {

            textBox = new TextBox();
            textBox.ID = "tb";
            // Leaves 8 units of room, so a width of 100 becomes 92, while widths of 8 or less are
            // used unchanged.
            if (XGridColumn.Width.Value > 8)
                textBox.Width = new Unit(XGridColumn.Width.Value - 8);
            else
                textBox.Width = XGridColumn.Width;
            Controls.Add(textBox);

            if (XGridColumn.IsRequired)
            {
                requiredFieldValidator = new RequiredFieldValidator();
                requiredFieldValidator.ID = "rv";
                requiredFieldValidator.Display = ValidatorDisplay.Dynamic;
                requiredFieldValidator.Text = "<BR>" + XGridColumn.XGrid.Application.Culture.DefaultLocalize("LCL_WAV_XDATAVIEW_ERROR_REQUIRED_FIELD", "Field is required");

                // Validators locate their target by this ID inside the same naming container.
                requiredFieldValidator.ControlToValidate = textBox.ID;
                requiredFieldValidator.ValidationGroup = ValidationGroup;
                Controls.Add(requiredFieldValidator);
            }

            // Any text is a valid string, so only non-string columns get a DataTypeCheck against
            // the column's type.
            if (!(XGridColumn.ValidationDataType == ValidationDataType.String))
            {
                compareValidator = new CompareValidator();
                compareValidator.ID = "cv";
                compareValidator.Display = ValidatorDisplay.Dynamic;
                compareValidator.Operator = ValidationCompareOperator.DataTypeCheck;
                compareValidator.Type = XGridColumn.ValidationDataType;
                compareValidator.Text = XGridColumn.ValidationErrorMessage;
                compareValidator.ControlToValidate = textBox.ID;
                // Read when child controls are built, so ValidationGroup must be set before then;
                // the required-field validator gets the same group.
                compareValidator.ValidationGroup = ValidationGroup;
                Controls.Add(compareValidator);
            }
        }
        #endregion
    }
}
