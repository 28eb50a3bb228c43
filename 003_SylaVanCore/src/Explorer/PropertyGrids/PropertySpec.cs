using System;

namespace SylaVan.Core.Explorer.PropertyGrids
{
    /// <summary>
    /// A property that a PropertyBag shows in a property grid: its name, its type, the category it
    /// is grouped under and the description shown below the grid.
    /// </summary>
    public class PropertySpec
    {
        private string name;
        private Type type;
        private string category;
        private string description;

        public PropertySpec(string name, Type type, string category)
            : this(name, type, category, null)
        {
        }

        public PropertySpec(string name, Type type, string category, string description)
        {
            this.name = name;
            this.type = type;
            this.category = category;
            this.description = description;
        }

        public string Name
        {
            get { return this.name; }
        }

        public Type Type
        {
            get { return this.type; }
        }

        public string Category
        {
            get { return this.category; }
        }

        public string Description
        {
            get { return this.description; }
        }
    }
}
