/*
 * Common base for the designer tree's node handlers, each standing for one kind of item shown in
 * the explorer. It supplies defaults that subclasses override: selection puts the handler itself
 * into the property grid, child population, menu building, validation and deletion do nothing, and
 * new tree nodes are made through Helper. It also keeps a package-relative object path and picks a
 * tree icon index from the handler's runtime class name unless one was set explicitly. Members
 * marked Browsable(false) are hidden from the property grid when the handler is shown there.
 */
using System.Windows.Forms;
using System;

namespace SylaVan.Core.Explorer.Designer.Handlers
{
    using System.ComponentModel;

    public abstract class BaseHandler
    {
        /// <summary>
        /// Plain flag with no logic here; subclasses or callers decide when it is set and read.
        /// </summary>
        [Browsable(false)]
        public virtual bool HasLoadedTree
        {
            get { return hasLoadedTree; }
            set { hasLoadedTree = value; }
        }

        /// <summary>
        /// Stores only the part of the path from the Packages folder onward.
        /// </summary>
        public virtual string ObjectPath
        {
            get { return objectPath; }
            set 
            {
                int startIndex = -1;
                // Backslashes become forward slashes first so Windows paths match the "/Packages/"
                // search below.
                value = value.Replace(@"\", "/");
                // The match is case-sensitive, and the value must contain this segment, since
                // IndexOf returns -1 otherwise and Remove does not accept a negative count.
                startIndex = value.IndexOf("/Packages/");
                // Example: "C:\data\Packages\Foo\x.xml" becomes "C:/data/Packages/Foo/x.xml",
                // "/Packages/" is found at 7, and removing those 7 characters leaves
                // "/Packages/Foo/x.xml".
                objectPath = value.Remove(0, startIndex);
            }
        }

        public abstract string Name { get; set; }

        /// <summary>
        /// These two captions are fixed strings returned the same way for every handler.
        /// </summary>
        public string LocalizeRefresh
        {
            get { return "Refresh"; }
        }

        public string LocalizeHelp
        {
            get { return "Help"; }
        }

        public abstract string TypeDisplayName { get; }

        public abstract string Type { get; }

        /// <summary>
        /// Icon index for the handler's tree node, either set explicitly or derived from the class
        /// name.
        /// </summary>
        [Browsable(false)]
        public virtual int ImageIndex
        {
            get
            {
                int index = 0;

                // -1 is the "never set" marker; while it holds, the index is worked out from the
                // name on every call and not stored.
                if (imageIndex == -1)
                {
                    // Uses the runtime type, so a subclass gets the icon of its own lowercased
                    // class name; for example WorkAreaChildCollectionHandler gives
                    // "workareachildcollectionhandler" and so 6, and any name not listed keeps 0.
                    switch (GetType().Name.ToLower())
                    {
                        case "packagehandler":
                            index = 0;
                            break;
                        case "packageversioncollectionhandler":
                            index = 1;
                            break;
                        case "packageversionhandler":
                            index = 2;
                            break;
                        case "modulecollectionhandler":
                            index = 3;
                            break;
                        case "modulehandler":
                            index = 4;
                            break;
                        case "workareacollectionhandler":
                            index = 5;
                            break;
                        case "workareachildcollectionhandler":
                            index = 6;
                            break;
                        case "workareahandler":
                            index = 7;
                            break;
                        case "viewhandler":
                        // A single view document and a view handler share an icon, as do the
                        // directory and collection cases just below.
                        case "viewdochandler":
                            index = 8;
                            break;
                        case "viewdocdirhandler":
                        case "viewcollectionhandler":
                            index = 9;
                            break;
                        case "databasehandler":
                            index = 10;
                            break;
                        case "tablecollectionhandler":
                            index = 11;
                            break;
                        case "tablehandler":
                            index = 12;
                            break;
                        case "dbviewcollectionhandler":
                            index = 13;
                            break;
                        case "dbviewhandler":
                            index = 14;
                            break;
                        case "columncollectionhandler":
                            index = 15;
                            break;
                        case "columnhandler":
                            index = 16;
                            break;
                        case "taskdocdirhandler":
                            index = 17;
                            break;
                        case "taskdochandler":
                            index = 18;
                            break;
                        case "workflowdocdirhandler":
                            index = 19;
                            break;
                        case "workflowdochandler":
                            index = 20;
                            break;
                        case "templatedirhandler":
                            index = 21;
                            break;
                        case "templatehandler":
                            index = 22;
                            break;
                        case "styledirhandler":
                            index = 23;
                            break;
                        case "stylehandler":
                            index = 24;
                            break;
                        case "userinterfacedirhandler":
                            index = 25;
                            break;
                        case "localizationdirhandler":
                            index = 27;
                            break;
                        case "localizationelementhandler":
                            index = 27;
                            break;
                        case "localizationhandler":
                            index = 28;
                            break;
                        case "reportdocdirhandler":
                            index = 29;
                            break;
                        case "reportdochandler":
                            index = 30;
                            break;
                        case "documentationdocdirhandler":
                            index = 31;
                            break;
                        case "documentationdochandler":
                            index = 32;
                            break;
                        case "dynamicfieldhandler":
                            index = 33;
                            break;
                        case "batchhandler":
                            index = 34;
                            break;
                        case "viewdirhandler":
                            index = 35;
                            break;
                        case "viewtypecollectionhandler":
                            index = 36;
                            break;
                        case "viewtypehandler":
                            index = 37;
                            break;
                        // All four setting container kinds share one icon, while a single setting
                        // has its own.
                        case "settingtemplatehandler":
                        case "settinggroupcollectionhandler":
                        case "settinggrouphandler":
                        case "settingcollectionhandler":
                            index = 38;
                            break;
                        case "settinghandler":
                            index = 39;
                            break;
                        case "mashuptaskdocdirhandler":
                            index = 42;
                            break;
                        case "mashuptaskdochandler":
                            index = 43;
                            break;
                        case "othersdirhandler":
                            index = 44;
                            break;
                        case "pagedirhandler":
                            index = 45;
                            break;
                        case "pagehandler":
                            index = 46;
                            break;
                        case "scriptdirhandler":
                            index = 47;
                            break;
                        case "scripthandler":
                            index = 48;
                            break;
                        case "imagedirhandler":
                            index = 49;
                            break;
                        case "imagehandler":
                            index = 50;
                            break;
                        case "storedprocedurecollectionhandler":
                            index = 51;
                            break;
                        case "storedprocedurehandler":
                            index = 52;
                            break;
                        case "scriptviewhandler":
                            index = 53;
                            break;
                    }
                }
                else
                {
                    // An explicit value wins over the name-based lookup.
                    index = imageIndex;
                }

                return index;
            }
            // Assigning -1 switches back to the name-based lookup.
            set
            {
                imageIndex = value;
            }
        }

        /// <summary>
        /// Defaults to sorted; collection handlers override this to keep their order.
        /// </summary>
        [Browsable(false)]
        public virtual bool IsSorted
        {
            get { return true; }
        }

        public BaseHandler()
        {
        }

        public virtual void Validate()
        {
        }

        /// <summary>
        /// Shows this handler's own browsable properties in the designer's grid.
        /// </summary>
        public virtual void OnSelect(IDesigner designer)
        {
            designer.PropertyGridSelectedObject = this;
        }

        public virtual void Delete()
        {
        }

        /// <summary>
        /// Creates the tree node for this handler by passing the handler to Helper; subclasses add
        /// the node to a parent themselves.
        /// </summary>
        public virtual TreeNode CreateChild()
        {
            TreeNode node = Helper.CreateNewTreeNode(this);
            return node;
        }

        /// <summary>
        /// No-op by default, so leaf handlers have no children unless they override it.
        /// </summary>
        public virtual void PopulateChilds(TreeNode parentNode)
        {
        }

        /// <summary>
        /// Default leaves the context menu unchanged.
        /// </summary>
        public virtual void PopulateMenu(ContextMenuStrip menu)
        {
        }

        private bool hasLoadedTree = false;

        private string objectPath = string.Empty;

        /// <summary>
        /// Starts at -1 so ImageIndex uses the class-name mapping until something is assigned.
        /// </summary>
        private int imageIndex = -1;
    }
}
