/*
 * The bag stores no values itself. GetProperties builds a new descriptor for each spec on every
 * call and copies the spec's Category and Description into attributes. Each descriptor passes
 * reads and writes to the bag's protected OnGetValue and OnSetValue. The remaining
 * ICustomTypeDescriptor members hand off to TypeDescriptor's defaults for the bag's own class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SylaVan.Core.Explorer.PropertyGrids
{
    /// <summary>
    /// An object whose properties are the PropertySpecs in Properties rather than members of a
    /// class: a property grid that shows it lists one row per spec, and reads and writes each row
    /// through the GetValue and SetValue events (PropertyTable keeps the values itself).
    /// </summary>
    public class PropertyBag : ICustomTypeDescriptor
    {
        /// <summary>
        /// The descriptors come back in this list's order, and its first entry is the default
        /// property.
        /// </summary>
        private List<PropertySpec> properties = new List<PropertySpec>();

        /// <summary>
        /// Raised when the grid reads a property; the handler puts the value in e.Value.
        /// </summary>
        public event PropertySpecEventHandler GetValue;

        /// <summary>
        /// Raised when the grid writes a property; e.Value holds the new value.
        /// </summary>
        public event PropertySpecEventHandler SetValue;

        /// <summary>
        /// Returns the live list with no setter, so callers add and remove specs on it directly,
        /// and later grid queries see the changes.
        /// </summary>
        public List<PropertySpec> Properties
        {
            get { return this.properties; }
        }

        protected virtual void OnGetValue(PropertySpecEventArgs e)
        {
            if (this.GetValue != null)
            {
                this.GetValue(this, e);
            }
        }

        /// <summary>
        /// With no SetValue handler the value written is dropped, and the next read still asks
        /// GetValue.
        /// </summary>
        protected virtual void OnSetValue(PropertySpecEventArgs e)
        {
            if (this.SetValue != null)
            {
                this.SetValue(this, e);
            }
        }

        #region ICustomTypeDescriptor

        /// <summary>
        /// The attributes filter is ignored: every spec yields a descriptor whatever is asked.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            List<PropertyDescriptor> descriptors = new List<PropertyDescriptor>();
            foreach (PropertySpec spec in this.properties)
            {
                List<Attribute> specAttributes = new List<Attribute>();
                // A null category or description adds no attribute; the grid then files the row
                // under its default category and shows no description text.
                if (spec.Category != null)
                {
                    specAttributes.Add(new CategoryAttribute(spec.Category));
                }
                if (spec.Description != null)
                {
                    specAttributes.Add(new DescriptionAttribute(spec.Description));
                }
                descriptors.Add(new PropertySpecDescriptor(this, spec, specAttributes.ToArray()));
            }
            return new PropertyDescriptorCollection(descriptors.ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return this.GetProperties(new Attribute[0]);
        }

        /// <summary>
        /// Passing true makes TypeDescriptor skip this object's own ICustomTypeDescriptor, which
        /// would otherwise call back into these methods.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            // Builds the whole collection and takes its first entry; with specs A then B that is
            // A's descriptor, and with no specs there is no default.
            return this.properties.Count > 0 ? this.GetProperties()[0] : null;
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Every descriptor's component is the bag itself, so the grid hands the bag to the
        /// descriptors' GetValue and SetValue.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion

        /// <summary>
        /// The grid's view of one PropertySpec: reading and writing go to the bag's events.
        /// </summary>
        private class PropertySpecDescriptor : PropertyDescriptor
        {
            private PropertyBag bag;
            private PropertySpec spec;

            public PropertySpecDescriptor(PropertyBag bag, PropertySpec spec, Attribute[] attributes)
                : base(spec.Name, attributes)
            {
                this.bag = bag;
                this.spec = spec;
            }

            public override Type ComponentType
            {
                get { return this.bag.GetType(); }
            }

            /// <summary>
            /// Every row is editable; a spec has no way to mark itself read-only.
            /// </summary>
            public override bool IsReadOnly
            {
                get { return false; }
            }

            public override Type PropertyType
            {
                // The grid picks the row's converter and editor from this type.
                get { return this.spec.Type; }
            }

            /// <summary>
            /// No reset is offered. ShouldSerializeValue returning false means the grid never shows
            /// a value in bold as changed from its default.
            /// </summary>
            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override void ResetValue(object component)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }

            public override object GetValue(object component)
            {
                // Each read builds new args with a null Value for the handler to fill; with no
                // GetValue handler the row shows null.
                PropertySpecEventArgs e = new PropertySpecEventArgs(this.spec, null);
                this.bag.OnGetValue(e);
                return e.Value;
            }

            public override void SetValue(object component, object value)
            {
                // The component argument goes unused; the value always goes to the bag this
                // descriptor was built for.
                this.bag.OnSetValue(new PropertySpecEventArgs(this.spec, value));
            }
        }
    }
}
