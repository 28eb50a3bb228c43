using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.Settings.Types
{
    /// <summary>
    /// Base of the data types of a view setting: the value as text, whether it may be edited, and
    /// the control that edits it (a TextBox unless a type makes another).
    /// </summary>
    public abstract class BaseType
    {
        #region Constructor
        protected BaseType(Application application)
        {
            this.application = application;
        }
        #endregion

        #region Properties
        public Application Application
        {
            get { return this.application; }
        }

        /// <summary>
        /// The data type, as set by the derived type.
        /// </summary>
        public SettingType Type
        {
            get { return this.InnerDataType; }
        }

        /// <summary>
        /// The value as text; null when not set.
        /// </summary>
        public virtual string Value
        {
            get { return this.innerValue; }
            set { this.innerValue = value; }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }

        /// <summary>
        /// The control that edits the value; made by InitializeComponents when not set.
        /// </summary>
        public virtual Control EditControl
        {
            get
            {
                if (this.editControl == null)
                {
                    this.InitializeComponents();
                }
                return this.editControl;
            }
            set { this.editControl = value; }
        }

        /// <summary>
        /// The values to choose from; null for free input.
        /// </summary>
        public virtual object DataSource
        {
            get { return null; }
        }

        /// <summary>
        /// The value as a path; the value itself for plain types.
        /// </summary>
        public virtual string FullPath
        {
            get { return this.Value; }
        }

        /// <summary>
        /// Name of the type for the user.
        /// </summary>
        public abstract string Description
        {
            get;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Makes the edit control: a TextBox holding the value.
        /// </summary>
        protected virtual void InitializeComponents()
        {
            TextBox textBox = new TextBox();
            textBox.Text = this.Value ?? string.Empty;
            textBox.Enabled = this.enabled;
            this.editControl = textBox;
        }
        #endregion

        protected SettingType InnerDataType = SettingType.String;
        private Application application = null;
        private string innerValue = null;
        private bool enabled = true;
        private Control editControl = null;
    }
}
