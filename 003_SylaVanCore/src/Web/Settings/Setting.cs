/*
 * Holds one application setting: its group, description, English name, required flag, bounds and
 * display order live in its own fields, while its value, enabled flag, edit control, data source,
 * full path and data type are read from and written to a Types.BaseType object. The constructors
 * attach the application and that type object, and can also set its Value, its Enabled flag, or
 * both. Settings sort by Order through CompareTo, and they convert to their value as a string, or
 * to an empty string when the value is null.
 */
using System;
using System.Web.UI;

namespace SylaVan.Core.Web.Settings
{
    /// <summary>
    /// A mean to store an application setting
    /// </summary>
    [Serializable()]
    public class Setting : IComparable
    {
        /// <summary>
        /// The bounds are stored as given and default to 0.
        /// </summary>
        private int minValue;

        private int maxValue;

        private int order = 0;

        private bool required = false;

        private string description = string.Empty;

        private string englishName = string.Empty;

        private string group = string.Empty;

        /// <summary>
        /// Binary serialization leaves this field out, so a deserialized Setting has no application
        /// until one is assigned.
        /// </summary>
        [NonSerialized]
        private Applications.Application application = null;

        /// <summary>
        /// Binary serialization leaves this field out, so after deserialization every property that
        /// delegates to it needs Type to be assigned first.
        /// </summary>
        [NonSerialized]
        [System.Xml.Serialization.XmlIgnore]
        private Types.BaseType type = null;

        #region Constructors

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. This one leaves type null, so
        /// Type must be set before Value, DataType, EditControl, DataSource, FullPath or ToString
        /// is used.
        /// </summary>
        public Setting() { }

        /// <summary>
        /// Initializes a new instance of the Setting for, with a value and isEnabled flag
        /// </summary>
        /// <param name="application"></param>
        /// <param name="dt"></param>
        /// <param name="value"></param>
        /// <param name="enabled"></param>
        public Setting(Applications.Application application, Types.BaseType dt, string value, bool enabled)
        {
            this.application = application;

            // The Setting keeps the caller's object rather than a copy, so a later change made
            // through either one is seen by both.
            type = dt;

            // Value is written onto the shared type object after it is attached, so dt must not be
            // null.
            type.Value = value;

            type.Enabled = enabled;
        }

        /// <summary>
        /// Initializes a new instance of the Setting with a setting isEnabled flag
        /// </summary>
        /// <param name="application"></param>
        /// <param name="dt"></param>
        /// <param name="enabled"></param>
        public Setting(Applications.Application application, Types.BaseType dt, bool enabled)
        {
            this.application = application;

            type = dt;

            type.Enabled = enabled;
        }

        /// <summary>
        /// Initializes a new instance of the Setting for
        /// </summary>
        /// <param name="application"></param>
        /// <param name="dt"></param>
        public Setting(Applications.Application application, Types.BaseType dt, string value)
        {
            this.application = application;

            type = dt;

            type.Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the Setting for
        /// </summary>
        /// <param name="application"></param>
        /// <param name="dt"></param>
        public Setting(Applications.Application application, Types.BaseType dt)
        {
            this.application = application;

            type = dt;
        }

        #endregion Constructors

        #region Public Properties

        [System.Xml.Serialization.XmlIgnore]
        public SylaVan.Core.Applications.Application Application
        {
            get { return application; }
            set { application = value; }
        }

        public Types.BaseType Type
        {
            get { return type; }
            set { type = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Types.SettingType DataType
        {
            // Unlike Type, this has no setter, because the data type comes only from the attached
            // type object.
            get { return type.Type; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.Web.UI.Control EditControl
        {
            get { return type.EditControl; }
            set { type.EditControl = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public object DataSource
        {
            get { return type.DataSource; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string Value
        {
            get { return type.Value; }
            set { type.Value = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string FullPath
        {
            get { return type.FullPath; }
        }

        public string Group
        {
            get { return group; }
            set { group = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string EnglishName
        {
            get { return englishName; }
            set { englishName = value; }
        }

        public bool Required
        {
            get { return required; }
            set { required = value; }
        }

        public int MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        public int Order
        {
            get { return order; }
            set { order = value; }
        }
        #endregion Public Properties

        #region Overrides
        /// <summary>
        /// Implicit converts the Setting to a string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator string(Setting value)
        {
            // The Setting being converted must not be null, because ToString is called on it
            // directly.
            return value.ToString();
        }

        /// <summary>
        /// Returns the Setting as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null stored value becomes an empty string, so callers never receive null. For
            // example, a type whose Value is null gives "", and one whose Value is "10" gives
            // "10".
            if (type.Value != null) return type.Value;
            return string.Empty;
        }
        #endregion Overrides

        #region IComparable Members

        public int CompareTo(object value)
        {
            // A null argument counts as smaller, so any Setting sorts after null. A non-null
            // argument that isn't a Setting fails the cast on the next line.
            if (value == null) return 1;

            int CompareOrder = ((Setting)value).Order;

            // Only Order is compared. For example, Order 2 against Order 5 gives -1, so the first
            // setting sorts earlier, and two settings with equal Order return 0.
            if (this.Order == CompareOrder) return 0;
            else if (this.Order < CompareOrder) return -1;
            else if (this.Order > CompareOrder) return 1;
            else return 0;
        }

        #endregion
    }
}
