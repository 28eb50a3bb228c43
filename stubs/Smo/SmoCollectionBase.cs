// Stands in for SMO's collections: the objects of one kind, by position or by
// name (names compare without case, as SQL Server's do).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.SqlServer.Management.Smo
{
    public class SmoCollectionBase<T> : IEnumerable<T> where T : NamedSmoObject
    {
        private readonly List<T> items = new List<T>();

        internal SmoCollectionBase()
        {
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public T this[int index]
        {
            get { return this.items[index]; }
        }

        /// <summary>
        /// The object of that name, or null when there is none.
        /// </summary>
        public T this[string name]
        {
            get { return this.items.Find(delegate(T item) { return string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase); }); }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        internal void Add(T item)
        {
            this.items.Add(item);
        }
    }
}
