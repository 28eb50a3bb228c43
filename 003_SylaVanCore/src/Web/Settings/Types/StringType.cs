/*
 * Defines the plain text setting type on top of the shared setting base, tagging it String and
 * describing it as String.
 */
using System;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.Settings.Types
{
    public class StringType : BaseType
    {
        #region Constructor
        public StringType(Application application)
            : base(application)
        {
            InnerDataType = SettingType.String;
        }

        public StringType(Application application, string value)
            : base(application)
        {
            InnerDataType = SettingType.String;
            Value = value;
            // Runs after Value is assigned, so the initial value is in place; the one-argument
            // constructor does not make this call.
            InitializeComponents();
        }
        #endregion

        #region Overriden methods
        public override string Description
        {
            get
            {
                return "String";
            }
        }
        #endregion
    }
}
