/*
 * Shows one localization key as a tree node whose children are that key's texts, each made into a
 * LocalizationHandler node. It gets the key and its text list from LocalizationDirHandler, already
 * sorted by culture, and reaches the package version and designer through that folder handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SylaVan.Core.Packages.Modules.Localizations;

namespace SylaVan.Core.Explorer.Designer.Handlers.Localizations
{
    /// <summary>
    /// One key of a localization folder; its children are the key's texts, one per culture.
    /// </summary>
    public class LocalizationElementHandler : BaseHandler
    {
        #region Properties

        private LocalizationDirHandler localizationDirHandler = null;
        private string key = null;
        private List<Localization> texts = null;

        [Browsable(false)]
        public LocalizationDirHandler LocalizationDirHandler
        {
            get { return this.localizationDirHandler; }
        }

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            // Read through the folder handler each time rather than stored here.
            get { return this.localizationDirHandler.PackageVersionHandler; }
        }

        [Browsable(false)]
        public override string Type
        {
            // "LocalizationElementHandler" gives "localizationelement".
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Localization Key"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return this.key; }
            set { }
        }

        [ReadOnly(true)]
        public int NumberOfCultures
        {
            // Counts the texts, not distinct cultures: a key with two rows for "en" and one for
            // "fr" shows 3.
            get { return this.texts.Count; }
        }

        #endregion

        #region Constructor

        public LocalizationElementHandler(LocalizationDirHandler localizationDirHandler, string key, List<Localization> texts)
        {
            this.localizationDirHandler = localizationDirHandler;
            this.key = key;
            // The list is kept as given, not copied; it is the group list built by the folder
            // handler.
            this.texts = texts;
        }

        #endregion

        #region Methods

        public override void PopulateChilds(TreeNode parentNode)
        {
            // One child per text in list order, so cultures appear as the folder handler sorted
            // them.
            foreach (Localization text in this.texts)
            {
                parentNode.Nodes.Add(new LocalizationHandler(this, text).CreateChild());
            }
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            menu.Items.Add("Help", this.PackageVersionHandler.PackageHandler.Designer.HelpImage, new EventHandler(Help));
        }

        private void Help(object sender, EventArgs e)
        {
            this.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }

        #endregion
    }
}
