using System;

namespace SylaVan.Core.Explorer.Designer.Handlers
{
    /// <summary>
    /// Category attribute that uses the given key as the category name
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
    {
        /// <summary>
        /// The key is passed through unchanged as the category name, because GetLocalizedString
        /// returns it unmodified.
        /// </summary>
        public LocalizedCategoryAttribute(string stringResourceKey) :
            base(stringResourceKey)
        {
        }

        protected override string GetLocalizedString(string key)
        {
            return key;
        }
     }
}
