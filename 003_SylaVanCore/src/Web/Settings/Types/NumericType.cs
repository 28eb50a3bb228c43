using System.Globalization;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.Settings.Types
{
    /// <summary>
    /// A decimal number setting; a value that is no number is ignored and the previous one stays.
    /// </summary>
    public class NumericType : BaseType
    {
        public NumericType(Application application)
            : base(application)
        {
            InnerDataType = SettingType.Double;
        }

        public override string Value
        {
            get { return base.Value; }
            set
            {
                double number;
                if (value != null && (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                    || double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number)))
                {
                    base.Value = value;
                }
            }
        }

        public override string Description
        {
            get { return "Numeric"; }
        }
    }
}
