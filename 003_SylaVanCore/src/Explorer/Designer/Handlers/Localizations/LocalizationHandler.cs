/*
 * Presents one Localization entry as a designer tree node under its localization element handler.
 * Name and Culture both return the entry's culture. Key and Value read and write straight through
 * to the wrapped Localization, so edits in the grid change that object immediately. The package
 * version handler is copied from the parent at construction and supplies the designer images and
 * support action for the context menu.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using SylaVan.Core.Packages;
using SylaVan.Core.Packages.Modules.Localizations;

namespace SylaVan.Core.Explorer.Designer.Handlers.Localizations
{
    public class LocalizationHandler : BaseHandler
    {
        #region Properties

        [
        Browsable(false)
        ]
        public PackageVersionHandler PackageVersionHandler
        {
            get
            {
                return this.packageVersionHandler;
            }
            set
            {
                this.packageVersionHandler = value;
            }
        }
        /// <summary>
        /// Taken from the parent at construction; assigning the property later replaces it only for
        /// this handler.
        /// </summary>
        private PackageVersionHandler packageVersionHandler = null;

        [
        Browsable(false)
        ]
        public LocalizationElementHandler LocalizationElementHandler
        {
            get
            {
                return this.localizationElement;
            }
        }
        private LocalizationElementHandler localizationElement = null;

        [
        Browsable(false)
        ]
        public Localization InnerInstance
        {
            get
            {
                return this.innerInstance;
            }
        }
        private Localization innerInstance = null;

        [
        Browsable(false)
        ]
        public override string Type 
        {
            get
            {
                 // Lowercased runtime type name; an instance of Localization itself gives
                 // "localization".
                 return this.InnerInstance.GetType().Name.ToLower();
            }
        }

        [
        Browsable(false)
        ]
        public override string TypeDisplayName
        {
            get
            {
                return "Localization";
            }
        }

        /// <summary>
        /// Gets the name of the element
        /// </summary>
        [
        ReadOnly(false)
        ]
        public override string Name
        {
            get
            {
                // Uses the culture as the display name. The setter below ignores assignments, so
                // renaming from the grid has no effect.
                return this.InnerInstance.Culture;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the key
        /// </summary>
        [
        ReadOnly(false)
        ]
        public string Key
        {
            get
            {
                return this.InnerInstance.Key;
            }
            set
            {
                // Writes through to the wrapped object immediately; no validation or change
                // notification happens here.
                this.InnerInstance.Key = value;
            }
        }

        /// <summary>
        /// Gets or sets the value
        /// </summary>
        public string Value
        {
            get
            {
                return this.InnerInstance.Value;
            }
            // Value carries no ReadOnly attribute, unlike Key, and writes through to the wrapped
            // object the same way.
            set
            {
                this.InnerInstance.Value = value;
            }
        }
        
        /// <summary>
        /// Gets the culture
        /// </summary>
        [
        ReadOnly(false)
        ]
        public string Culture
        {
            // Getter only, so the grid shows the culture with no way to edit it.
            get
            {
                return this.InnerInstance.Culture;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the LocalizationHandler class
        /// </summary>
        /// <param name="localizationElement">localization element handler (parent)</param>
        /// <param name="localization">localization node</param>
        public LocalizationHandler(LocalizationElementHandler localizationElement, Localization localization)
        {
            // A null localizationElement throws here, since its PackageVersionHandler is read
            // first.
            this.packageVersionHandler = localizationElement.PackageVersionHandler;
            this.localizationElement = localizationElement;
            this.innerInstance = localization;
        }

        #endregion

        #region methods

        /// <summary>
        /// Populates the given context menu with items related to the current handler
        /// </summary>
        public override void PopulateMenu(ContextMenuStrip menu)
        {
            // Images come through PackageVersionHandler.PackageHandler.Designer, so the package
            // version handler must be set by the time this runs.
            menu.Items.Add("Refresh", this.PackageVersionHandler.PackageHandler.Designer.RefreshImage, this.Refresh);
            menu.Items.Add("Help", this.PackageVersionHandler.PackageHandler.Designer.HelpImage, this.Help);
        }

        private void Refresh(Object sender, EventArgs e)
        {
        }

        private void Help(Object sender, EventArgs e)
        {
            // Hands the request to the designer's AskSupport.
            this.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }
        #endregion
    }
}
