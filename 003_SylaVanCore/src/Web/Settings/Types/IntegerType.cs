using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.Settings.Types
{
    /// <summary>
    /// A whole number setting; a value that is no number is ignored and the previous one stays.
    /// </summary>
    public class IntegerType : BaseType
    {
        public IntegerType(Application application)
            : base(application)
        {
            InnerDataType = SettingType.Integer;
        }

        public override string Value
        {
            get { return base.Value; }
            set
            {
                int number;
                if (value != null && int.TryParse(value, out number))
                {
                    base.Value = value;
                }
            }
        }

        public override string Description
        {
            get { return "Integer"; }
        }
    }
}
