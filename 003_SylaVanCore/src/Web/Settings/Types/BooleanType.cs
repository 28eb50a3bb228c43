/*
 * Shows a boolean setting as a CheckBox instead of the base type's TextBox, building it when
 * EditControl is first read.
 */
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.Settings.Types
{
    /// <summary>
    /// A true/false setting, edited with a CheckBox; the value is "True" or "False".
    /// </summary>
    public class BooleanType : BaseType
    {
        public BooleanType(Application application)
            : base(application)
        {
            InnerDataType = SettingType.Boolean;
        }

        public override string Description
        {
            get { return "Boolean"; }
        }

        protected override void InitializeComponents()
        {
            CheckBox checkBox = new CheckBox();
            bool value;
            // TryParse accepts "true" or "false" in any letter case. Null or any other text leaves
            // the box unchecked.
            checkBox.Checked = bool.TryParse(this.Value, out value) && value;
            checkBox.Enabled = this.Enabled;
            // Goes through the EditControl setter because the base field is private; the getter
            // then returns this box.
            this.EditControl = checkBox;
        }
    }
}
