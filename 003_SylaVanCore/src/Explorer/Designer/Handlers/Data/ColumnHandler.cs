/*
 * Presents one SQL Server Management Objects column as a designer tree node under its table's
 * handler and exposes the column's metadata to the property grid. Every value is read live from
 * the wrapped Column. The setters are empty, so edits made in the grid are not stored. The context
 * menu reaches the designer's images and support action through the chain TableHandler,
 * DataBaseHandler, PackageVersionHandler, PackageHandler, Designer, so each link must be set
 * before PopulateMenu or Help runs.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.SqlServer.Management.Smo;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Explorer.Designer.Handlers.Data
{
    public class ColumnHandler : BaseHandler
    {
        #region Properties

        /// <summary>
        /// Browsable(false) keeps this and the other plumbing properties out of the property grid.
        /// </summary>
        [
        Browsable(false)
        ]
        public TableHandler TableHandler
        {
            get
            {
                return this.tableHandler;
            }
            set
            {
                this.tableHandler = value;
            }
        }
        private TableHandler tableHandler = null;

        [
        Browsable(false)
        ]
        public Column InnerInstance
        {
            get
            {
                return this.innerInstance;
            }
        }
        private Column innerInstance = null;

        [
        Browsable(false)
        ]
        public override string Type 
        {
            get
            {
                 // Lowercased runtime type name of the wrapped object; an SMO Column gives
                 // "column".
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
                return "Column";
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
                return this.InnerInstance.Name;
            }
            // Empty setter: an assigned name is dropped and the getter keeps returning the
            // column's own name.
            set
            {
            }
        }

        /// <summary>
        /// Gets the type of the element
        /// </summary>
        [
        ReadOnly(false)
        ]
        public SqlDataType DataType
        {
            get
            {
                // Returns only the SqlDataType enum value of the column's DataType, without its
                // length or precision.
                return this.InnerInstance.DataType.SqlDataType;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets if it identity or not
        /// </summary>
        [
        ReadOnly(false)
        ]
        public bool Identity
        {
            get
            {
                return this.InnerInstance.Identity;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets if it primary key or not
        /// </summary>
        [
        ReadOnly(false)
        ]
        public bool IsPrimaryKey
        {
            get
            {
                // Reads the column's InPrimaryKey flag, which is true for each column of a
                // composite key.
                return this.InnerInstance.InPrimaryKey;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets if it foreign key or not
        /// </summary>
        [
        ReadOnly(false)
        ]
        public bool IsForeignKey 
        {
            get
            {
                return this.InnerInstance.IsForeignKey;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets if it nullable or not
        /// </summary>
        [
        ReadOnly(false)
        ]
        public bool Nullable
        {
            get
            {
                return this.InnerInstance.Nullable;
            }
            set
            {
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ColumnHandler class
        /// </summary>
        /// <param name="tableHandler">table handler (parent)</param>
        /// <param name="innerInstance">column</param>
        public ColumnHandler(TableHandler tableHandler, Column innerInstance)
        {
            // Both references are stored as given. The column must be non-null because every
            // metadata getter dereferences it.
            this.tableHandler = tableHandler;
            this.innerInstance = innerInstance;
        }

        #endregion

        #region methods

        /// <summary>
        /// Populates the given context menu with items related to the current handler
        /// </summary>
        public override void PopulateMenu(ContextMenuStrip menu)
        {
            // Each item pairs a caption and an image with the click handler that runs when the
            // item is chosen.
            menu.Items.Add("Refresh", this.TableHandler.DataBaseHandler.PackageVersionHandler.PackageHandler.Designer.RefreshImage, this.Refresh);
            menu.Items.Add("Help", this.TableHandler.DataBaseHandler.PackageVersionHandler.PackageHandler.Designer.HelpImage, this.Help);
        }

        private void Refresh(Object sender, EventArgs e)
        {
        }

        private void Help(Object sender, EventArgs e)
        {
            // Delegates to the designer's AskSupport; the sender and event arguments are not used.
            this.TableHandler.DataBaseHandler.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }
        #endregion
    }
}
