/*
 * Adapts the string setting to dates: the value stays text, the type tag becomes Date and the
 * description reads DateTime.
 */
using System;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.Settings.Types
{
    public class DateType : StringType
    {
        public DateType(Application application)
            : base(application)
        {
            InnerDataType = SettingType.Date;
        }

        #region Overrides
        public override string Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // A null assignment is dropped, so the previous value is kept rather than cleared.
                if (value != null)
                {
                    base.Value = value;
                }
            }
        }

        public override string Description
        {
            get
            {
                return "DateTime";
            }
        }
        #endregion
    }
}
