// Stand-in for System.ServiceModel.DomainServices.Server.ChangeSet of WCF RIA Services
// (System.ServiceModel.DomainServices.Server.dll), which no package registry serves.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>
    /// The inserts, updates and deletes that a client submits together. The domain service runs one
    /// operation per entry and persists them as one unit.
    /// </summary>
    public sealed class ChangeSet
    {
        private readonly ReadOnlyCollection<ChangeSetEntry> changeSetEntries;

        /// <summary>
        /// Creates a change set over the given entries.
        /// </summary>
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries == null)
            {
                throw new ArgumentNullException("changeSetEntries");
            }
            this.changeSetEntries = new ReadOnlyCollection<ChangeSetEntry>(changeSetEntries.ToList());
        }

        /// <summary>The entries in the order the client sent them.</summary>
        public ReadOnlyCollection<ChangeSetEntry> ChangeSetEntries
        {
            get { return this.changeSetEntries; }
        }

        /// <summary>
        /// Returns the original (as first read) copy of <paramref name="clientEntity"/>, or null when
        /// the client sent none.
        /// </summary>
        /// <exception cref="ArgumentException">The entity is not part of this change set.</exception>
        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            if (clientEntity == null)
            {
                throw new ArgumentNullException("clientEntity");
            }
            ChangeSetEntry entry = this.changeSetEntries.FirstOrDefault(e => object.ReferenceEquals(e.Entity, clientEntity));
            if (entry == null)
            {
                throw new ArgumentException("The entity is not part of the change set.", "clientEntity");
            }
            return (TEntity)entry.OriginalEntity;
        }
    }
}
