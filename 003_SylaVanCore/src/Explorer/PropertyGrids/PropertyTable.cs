using System;
using System.Collections;
using System.ComponentModel;

namespace SylaVan.Core.Explorer.PropertyGrids
{
    //
    // An individual property event (i.e. get/set)
    //
    public class PropertySpecEventArgs : EventArgs
    {
        private PropertySpec property;
        private object val;

        public PropertySpecEventArgs(PropertySpec property, object val)
        {
            this.property = property;
            this.val = val;
        }

        public PropertySpec Property { get { return property; } }
        public object Value { get { return val; } set { val = value; } }
    }

    /// <summary>
    /// Stores each property value in a Hashtable keyed by property name. A name that was never set
    /// reads back as null rather than throwing.
    /// </summary>
    public class PropertyTable : PropertyBag
    {
        // Collection of our object's property values
        private Hashtable propValues;

        // Constructor
        public PropertyTable()
        {
            propValues = new Hashtable();
        }

        // Used by TypeConverter to get/set properties and retrieve default value
        public object this[string key]
        {
            get 
            { 
                return propValues[key];
            }
            set 
            {
                propValues[key] = value;
            }
        }

        // Fire read/write events for each property
        protected override void OnGetValue(PropertySpecEventArgs e)
        {
            // The stored value is placed on the event args before the base handler runs, so the
            // base call sees it and may replace it.
            e.Value = propValues[e.Property.Name];
            base.OnGetValue(e);
        }

        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            // The new value is stored before the base handler is called.
            propValues[e.Property.Name] = e.Value;
            base.OnSetValue(e);
        }
    }
}
