/*
 * Builds a toolbox of designer items grouped into named tabs, creating each tab the first time it
 * is named. It can also enable or disable every item at once, or show or hide every tab except the
 * general category.
 */
using System;

using System.Drawing.Design;

using IP.Components;
using IP.Components.Toolbox;

namespace SylaVan.Explorer.Designer.WorkAreas {
    [Serializable]
    class XToolbox : HostToolbox {
        public XToolbox() : base(false) {
            // do nothing else
        }

        public void AddToolboxItem(Type itemType, string tabName, string name) {
            AddToolboxItem(new ToolboxItem(itemType), tabName, name);
        }

        // add to a tab, creating it if necessary
        public void AddToolboxItem(ToolboxItem item, string tabName, string name) {
            // get the corresponding tab
            Tab tab = Categories[tabName];
            // A null lookup result means no tab has that name yet. The tab is created and
            // registered here, so later items with the same tab name join it.
            if (tab == null) {
                // create the tab and add it
                tab = new Tab(tabName);
                Categories.Add(tab);
            }
            // The shown text comes from the name argument, not from the item's type.
            HostItem hostItem = new HostItem(item); hostItem.Text = name;
            tab.Items.Add(hostItem);
        }

        public void DisableItems() {
            ChangeItemsState(false);
        }

        public void EnableItems() {
            ChangeItemsState(true);
        }

        public void HideTabs() {
            ChangeTabsState(false);
        }

        public void ShowTabs() {
            ChangeTabsState(true);
        }

        private void ChangeItemsState(bool enable) {
            foreach (Tab tab in Categories) {
                foreach (Item item in tab.Items) {
                    item.Enabled = enable;
                }
                tab.PointerItem.Enabled = enable;
            }
            // redraw
            Invalidate();
        }

        private void ChangeTabsState(bool show) {
            foreach (Tab tab in Categories) {
                // The general category is skipped, so its visibility never changes here.
                if (tab != GeneralCategory) {
                    tab.Visible = show;
                }
            }
        }
    }
}
