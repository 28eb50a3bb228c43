// Stands in for IP.Components.Toolbox.TabCollection: the categories of a toolbox, found by their text.
using System.Collections.ObjectModel;

namespace IP.Components.Toolbox
{
    public class TabCollection : Collection<Tab>
    {
        /// <summary>The category with the text, or null.</summary>
        public Tab this[string text]
        {
            get
            {
                foreach (Tab tab in this)
                {
                    if (tab.Text == text)
                    {
                        return tab;
                    }
                }
                return null;
            }
        }

        public void AddRange(Tab[] tabs)
        {
            foreach (Tab tab in tabs)
            {
                this.Add(tab);
            }
        }
    }
}
