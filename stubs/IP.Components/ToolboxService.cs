// Stands in for the toolbox service of IP.Components.HostToolbox: what a design surface asks of the
// toolbox (the chosen item, a dragged item, the items of each category).
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using IP.Components.Toolbox;

namespace IP.Components
{
    internal class ToolboxService : IToolboxService
    {
        private readonly HostToolbox toolbox;

        public ToolboxService(HostToolbox toolbox)
        {
            this.toolbox = toolbox;
        }

        public CategoryNameCollection CategoryNames
        {
            get
            {
                ArrayList names = new ArrayList();
                foreach (Tab tab in this.toolbox.Categories)
                {
                    names.Add(tab.Text);
                }
                return new CategoryNameCollection((string[])names.ToArray(typeof(string)));
            }
        }

        public string SelectedCategory
        {
            get { return this.toolbox.SelectedCategory; }
            set { this.toolbox.SelectedCategory = value; }
        }

        public ToolboxItem GetSelectedToolboxItem()
        {
            HostToolbox.HostItem item = this.toolbox.SelectedItem as HostToolbox.HostItem;
            return item == null ? null : item.ToolboxItem;
        }

        /// <summary>
        /// The designer host is ignored in this stub, so the chosen item is returned for any
        /// designer; the IToolboxService contract returns it only when it is available to all
        /// designers or supports that host.
        /// </summary>
        public ToolboxItem GetSelectedToolboxItem(IDesignerHost host)
        {
            return this.GetSelectedToolboxItem();
        }

        /// <summary>After the chosen item was created the pointer is chosen again.</summary>
        public void SelectedToolboxItemUsed()
        {
            this.toolbox.SelectedItem = null;
        }

        public void SetSelectedToolboxItem(ToolboxItem toolboxItem)
        {
            this.toolbox.SelectedItem = toolboxItem == null ? null : this.Find(toolboxItem);
        }

        public bool SetCursor()
        {
            if (this.GetSelectedToolboxItem() == null)
            {
                return false;
            }
            Cursor.Current = Cursors.Cross;
            return true;
        }

        /// <summary>The item of a data object that a toolbox item was dragged in (or the item itself).</summary>
        public ToolboxItem DeserializeToolboxItem(object serializedObject)
        {
            IDataObject dataObject = serializedObject as IDataObject;
            HostToolbox.HostItem item = dataObject != null ? dataObject.GetData(typeof(HostToolbox.HostItem)) as HostToolbox.HostItem : serializedObject as HostToolbox.HostItem;
            return item == null ? serializedObject as ToolboxItem : item.ToolboxItem;
        }

        public ToolboxItem DeserializeToolboxItem(object serializedObject, IDesignerHost host)
        {
            return this.DeserializeToolboxItem(serializedObject);
        }

        public object SerializeToolboxItem(ToolboxItem toolboxItem)
        {
            HostToolbox.HostItem item = this.Find(toolboxItem);
            return new DataObject(item ?? new HostToolbox.HostItem(toolboxItem));
        }

        public bool IsToolboxItem(object serializedObject)
        {
            return this.DeserializeToolboxItem(serializedObject) != null;
        }

        public bool IsToolboxItem(object serializedObject, IDesignerHost host)
        {
            return this.IsToolboxItem(serializedObject);
        }

        /// <summary>
        /// In this stub any toolbox item counts as supported whatever the host. IToolboxService
        /// asks here whether the item can be used with that designer host.
        /// </summary>
        public bool IsSupported(object serializedObject, IDesignerHost host)
        {
            return this.IsToolboxItem(serializedObject);
        }

        /// <summary>
        /// The filter attributes are ignored in this stub, so any toolbox item passes.
        /// IToolboxService checks the item against these attributes.
        /// </summary>
        public bool IsSupported(object serializedObject, ICollection filterAttributes)
        {
            return this.IsToolboxItem(serializedObject);
        }

        public ToolboxItemCollection GetToolboxItems()
        {
            ArrayList items = new ArrayList();
            foreach (Tab tab in this.toolbox.Categories)
            {
                items.AddRange(this.GetToolboxItems(tab.Text));
            }
            return new ToolboxItemCollection((ToolboxItem[])items.ToArray(typeof(ToolboxItem)));
        }

        public ToolboxItemCollection GetToolboxItems(IDesignerHost host)
        {
            return this.GetToolboxItems();
        }

        public ToolboxItemCollection GetToolboxItems(string category)
        {
            ArrayList items = new ArrayList();
            Tab tab = this.toolbox.Categories[category];
            if (tab != null)
            {
                foreach (Item item in tab.Items)
                {
                    if (item is HostToolbox.HostItem)
                    {
                        items.Add(((HostToolbox.HostItem)item).ToolboxItem);
                    }
                }
            }
            return new ToolboxItemCollection((ToolboxItem[])items.ToArray(typeof(ToolboxItem)));
        }

        public ToolboxItemCollection GetToolboxItems(string category, IDesignerHost host)
        {
            return this.GetToolboxItems(category);
        }

        public void AddToolboxItem(ToolboxItem toolboxItem)
        {
            this.AddToolboxItem(toolboxItem, this.toolbox.GeneralCategory != null ? this.toolbox.GeneralCategory.Text : "General");
        }

        public void AddToolboxItem(ToolboxItem toolboxItem, string category)
        {
            Tab tab = this.toolbox.Categories[category];
            if (tab == null)
            {
                tab = new Tab(category);
                this.toolbox.Categories.Add(tab);
            }
            tab.Items.Add(new HostToolbox.HostItem(toolboxItem));
            this.toolbox.Invalidate();
        }

        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, IDesignerHost host)
        {
            this.AddToolboxItem(toolboxItem);
        }

        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, string category, IDesignerHost host)
        {
            this.AddToolboxItem(toolboxItem, category);
        }

        public void RemoveToolboxItem(ToolboxItem toolboxItem)
        {
            foreach (Tab tab in this.toolbox.Categories)
            {
                this.RemoveToolboxItem(toolboxItem, tab.Text);
            }
        }

        public void RemoveToolboxItem(ToolboxItem toolboxItem, string category)
        {
            Tab tab = this.toolbox.Categories[category];
            if (tab != null)
            {
                for (int i = tab.Items.Count - 1; i >= 0; i--)
                {
                    HostToolbox.HostItem item = tab.Items[i] as HostToolbox.HostItem;
                    if (item != null && item.ToolboxItem == toolboxItem)
                    {
                        tab.Items.RemoveAt(i);
                    }
                }
            }
            this.toolbox.Invalidate();
        }

        /// <summary>Items made by creators of other data formats are not kept: there are none.</summary>
        public void AddCreator(ToolboxItemCreatorCallback creator, string format)
        {
        }

        public void AddCreator(ToolboxItemCreatorCallback creator, string format, IDesignerHost host)
        {
        }

        public void RemoveCreator(string format)
        {
        }

        public void RemoveCreator(string format, IDesignerHost host)
        {
        }

        public void Refresh()
        {
            this.toolbox.Invalidate();
        }

        private HostToolbox.HostItem Find(ToolboxItem toolboxItem)
        {
            foreach (Tab tab in this.toolbox.Categories)
            {
                foreach (Item item in tab.Items)
                {
                    HostToolbox.HostItem hostItem = item as HostToolbox.HostItem;
                    if (hostItem != null && hostItem.ToolboxItem == toolboxItem)
                    {
                        return hostItem;
                    }
                }
            }
            return null;
        }
    }
}
