/*
 * Builds the "Localizations" node of either a module or a work area from the system database. The
 * constructor used decides the source: a work area's linked texts are queried each time the node
 * is filled, while a module's texts come from a dictionary on the package version that is filled
 * once for all modules of the package. The texts are then sorted, grouped by key and handed to
 * LocalizationElementHandler, which adds one node per text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SylaVan.Data.Linq;
using SylaVan.Core.Packages.Modules.Localizations;
using SylaVan.Core.Explorer.Designer.Handlers.Modules;

namespace SylaVan.Core.Explorer.Designer.Handlers.Localizations
{
    /// <summary>
    /// "Localizations" node of a module or of a work area: one node per key of its texts
    /// (tSys_Localizations), with a node per culture under it. A work area's texts are the ones
    /// linked to it (tSys_Localization_WorkAreas); a module's are its other texts, which are read
    /// for every module of the package at once and kept on the package version.
    /// </summary>
    public class LocalizationDirHandler : BaseHandler
    {
        #region Properties

        /// <summary>
        /// Only one of the module and work area handlers is set, by the constructor chosen;
        /// PopulateChilds tests the work area one to pick its source.
        /// </summary>
        private ModuleHandler moduleHandler = null;
        private WorkAreaHandler workAreaHandler = null;
        private PackageVersionHandler packageVersionHandler = null;

        [Browsable(false)]
        public ModuleHandler ModuleHandler
        {
            get { return this.moduleHandler; }
        }

        [Browsable(false)]
        public WorkAreaHandler WorkAreaHandler
        {
            get { return this.workAreaHandler; }
        }

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; }
        }

        [Browsable(false)]
        public override string Type
        {
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Localizations"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return "Localizations"; }
            set { }
        }

        [Browsable(false)]
        public override bool IsSorted
        {
            // Reports the node as unsorted; PopulateChilds already adds the keys in order.
            get { return false; }
        }

        #endregion

        #region Constructors

        public LocalizationDirHandler(ModuleHandler moduleHandler)
        {
            this.moduleHandler = moduleHandler;
            this.packageVersionHandler = moduleHandler.PackageVersionHandler;
        }

        public LocalizationDirHandler(WorkAreaHandler workAreaHandler)
        {
            this.workAreaHandler = workAreaHandler;
            this.packageVersionHandler = workAreaHandler.PackageVersionHandler;
        }

        #endregion

        #region Methods

        public override void PopulateChilds(TreeNode parentNode)
        {
            List<Localization> texts = null;
            // The data context is disposed at the end of this block, before any tree node is made;
            // by then every text has been read into lists.
            using (SysDataContext db = new SysDataContext(this.PackageVersionHandler.PackageHandler.Designer.SysDefaultConnection.ConnectionString))
            {
                if (this.WorkAreaHandler != null)
                {
                    int workAreaID = this.WorkAreaHandler.ID;
                    // Rows are read into anonymous objects first and turned into Localization
                    // objects in memory, so the query itself only selects columns.
                    texts = (from w in db.tSys_Localization_WorkAreas
                             join l in db.tSys_Localizations on w.LocalID equals l.LocalID
                             where w.WorkAreaID == workAreaID
                             select new { l.Key, l.Value, l.Culture }).ToList()
                            .Select(l => new Localization(l.Key, l.Value, l.Culture)).ToList();
                }
                else
                {
                    // A null dictionary means not yet loaded: the first module opened reads the
                    // texts of the whole package, and later modules of the same version reuse that
                    // dictionary without querying.
                    if (this.PackageVersionHandler.Localizations == null)
                    {
                        this.PackageVersionHandler.Localizations = LoadPackageTexts(db, this.PackageVersionHandler.PackageHandler.InnerInstance.ID);
                    }
                    if (!this.PackageVersionHandler.Localizations.TryGetValue(this.ModuleHandler.ID, out texts))
                    {
                        // A module with no texts gets an empty list and so no child nodes.
                        texts = new List<Localization>();
                    }
                }
            }

            // Sorting by key then culture before GroupBy gives keys in order with cultures in
            // order inside each: rows (Save, fr), (Cancel, en), (Save, en) give Cancel [en] then
            // Save [en, fr].
            foreach (IGrouping<string, Localization> key in texts.OrderBy(l => l.Key).ThenBy(l => l.Culture).GroupBy(l => l.Key))
            {
                LocalizationElementHandler element = new LocalizationElementHandler(this, key.Key, key.ToList());
                TreeNode elementNode = element.CreateChild();
                element.PopulateChilds(elementNode);
                parentNode.Nodes.Add(elementNode);
            }
            this.HasLoadedTree = true;
        }

        /// <summary>
        /// The texts of the package's modules that no work area has, by module ID.
        /// </summary>
        private static Dictionary<int, List<Localization>> LoadPackageTexts(SysDataContext db, int packageID)
        {
            // Takes texts whose module belongs to the package and that are linked to no work area,
            // so work area texts never show under a module.
            var rows = (from l in db.tSys_Localizations
                        join m in db.tSys_Modules on l.ModuleID equals m.ModuleID
                        where m.PackageID == packageID && !db.tSys_Localization_WorkAreas.Any(w => w.LocalID == l.LocalID)
                        select new { l.ModuleID, l.Key, l.Value, l.Culture }).ToList();
            Dictionary<int, List<Localization>> texts = new Dictionary<int, List<Localization>>();
            foreach (var row in rows)
            {
                // Groups rows by module ID, keeping query order within each list.
                if (!texts.ContainsKey(row.ModuleID))
                {
                    texts.Add(row.ModuleID, new List<Localization>());
                }
                texts[row.ModuleID].Add(new Localization(row.Key, row.Value, row.Culture));
            }
            return texts;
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
