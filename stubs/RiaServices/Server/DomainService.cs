// Stand-in for System.ServiceModel.DomainServices.Server.DomainService of WCF RIA Services
// (System.ServiceModel.DomainServices.Server.dll), which no package registry serves.
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>
    /// Base of every domain service. Query operations are the public methods that return data; the
    /// host calls them directly. Changes arrive as a <see cref="ChangeSet"/> through
    /// <see cref="Submit"/>, which runs the insert, update or delete method of each entry (found by
    /// the RIA naming convention: Insert/Add/Create, Update/Change/Modify, Delete/Remove, one
    /// parameter of the entity's type) and then persists them with <see cref="PersistChangeSet"/>.
    /// </summary>
    public abstract class DomainService : IDisposable
    {
        private static readonly string[] InsertPrefixes = { "Insert", "Add", "Create" };
        private static readonly string[] UpdatePrefixes = { "Update", "Change", "Modify" };
        private static readonly string[] DeletePrefixes = { "Delete", "Remove" };

        private ChangeSet changeSet;

        /// <summary>
        /// The change set being submitted; null outside <see cref="Submit"/>.
        /// </summary>
        protected ChangeSet ChangeSet
        {
            get { return this.changeSet; }
        }

        /// <summary>
        /// Runs the operation of every entry of <paramref name="changeSet"/> in order, then persists
        /// them. Returns the result of <see cref="PersistChangeSet"/>.
        /// </summary>
        /// <exception cref="InvalidOperationException">No operation method fits an entry.</exception>
        public virtual bool Submit(ChangeSet changeSet)
        {
            if (changeSet == null)
            {
                throw new ArgumentNullException("changeSet");
            }
            this.changeSet = changeSet;
            try
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                {
                    if (entry.Operation == DomainOperation.None)
                    {
                        continue;
                    }
                    MethodInfo method = this.FindOperation(entry.Entity.GetType(), entry.Operation);
                    try
                    {
                        method.Invoke(this, new object[] { entry.Entity });
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw ex.InnerException;
                    }
                }
                return this.PersistChangeSet();
            }
            finally
            {
                this.changeSet = null;
            }
        }

        /// <summary>
        /// Stores the changes the operations made. The base does nothing; data-access services
        /// override it.
        /// </summary>
        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        /// <summary>
        /// Releases what the service holds.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Override to release resources; <paramref name="disposing"/> is true from <see cref="Dispose()"/>.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        private MethodInfo FindOperation(Type entityType, DomainOperation operation)
        {
            string[] prefixes = operation == DomainOperation.Insert ? InsertPrefixes
                : operation == DomainOperation.Update ? UpdatePrefixes
                : DeletePrefixes;
            MethodInfo method = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.ReturnType == typeof(void) && prefixes.Any(p => m.Name.StartsWith(p, StringComparison.Ordinal)))
                .FirstOrDefault(m =>
                {
                    ParameterInfo[] parameters = m.GetParameters();
                    return parameters.Length == 1 && parameters[0].ParameterType == entityType;
                });
            if (method == null)
            {
                throw new InvalidOperationException(string.Format("{0} has no {1} operation for {2}.", this.GetType().Name, operation, entityType.Name));
            }
            return method;
        }
    }
}
