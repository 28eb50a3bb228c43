/*
 * A description attribute for designer properties that passes its text to DescriptionAttribute and
 * returns it unchanged.
 */
using System;
using System.ComponentModel;

namespace SylaVan.Core.Explorer.Designer.Handlers
{
    /// <summary>
    /// Description attribute for designer properties
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string description)
            : base(description)
        {
        }

        /// <summary>
        /// Overridden without change; it returns exactly the text given to the constructor.
        /// </summary>
        public override string Description
        {
            get
            {
                return base.Description;
            }
        }
    }
}
