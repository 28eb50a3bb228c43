// Stand-in for System.ServiceModel.DomainServices.Server.ChangeSetEntry of WCF RIA Services
// (System.ServiceModel.DomainServices.Server.dll), which no package registry serves.
namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>
    /// One entity of a submitted change set: the entity as the client sends it, its original values
    /// (for updates, when the client round-trips them) and the operation to run on it.
    /// </summary>
    public sealed class ChangeSetEntry
    {
        /// <summary>
        /// Creates an entry. <paramref name="originalEntity"/> may be null.
        /// </summary>
        public ChangeSetEntry(int id, object entity, object originalEntity, DomainOperation operation)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            this.Id = id;
            this.Entity = entity;
            this.OriginalEntity = originalEntity;
            this.Operation = operation;
        }

        /// <summary>Client-assigned id of the entry, unique within its change set.</summary>
        public int Id { get; private set; }

        /// <summary>The entity with the values the client wants stored.</summary>
        public object Entity { get; private set; }

        /// <summary>The entity as the client first read it, or null.</summary>
        public object OriginalEntity { get; private set; }

        /// <summary>Insert, Update or Delete.</summary>
        public DomainOperation Operation { get; private set; }
    }
}
