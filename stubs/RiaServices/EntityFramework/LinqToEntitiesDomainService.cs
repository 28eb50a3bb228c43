// Stand-in for System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<TContext> of
// WCF RIA Services (System.ServiceModel.DomainServices.EntityFramework.dll), which no package registry serves.
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    /// <summary>
    /// Domain service over an Entity Framework <see cref="System.Data.Objects.ObjectContext"/>. The
    /// context is created on first use; the operations of a submitted change set work on it, and
    /// <see cref="PersistChangeSet"/> saves it in one SaveChanges call.
    /// </summary>
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService
        where TContext : ObjectContext, new()
    {
        private TContext objectContext;

        /// <summary>
        /// Lets System.Data.Entity find its schema resources where the runtime ships it without them.
        /// </summary>
        static LinqToEntitiesDomainService()
        {
            EntityFrameworkResources.Register();
        }

        /// <summary>
        /// The context of this service instance, created by <see cref="CreateObjectContext"/> on first read.
        /// </summary>
        protected TContext ObjectContext
        {
            get
            {
                if (this.objectContext == null)
                {
                    this.objectContext = this.CreateObjectContext();
                }
                return this.objectContext;
            }
        }

        /// <summary>
        /// Creates the context; the default uses its parameterless constructor.
        /// </summary>
        protected virtual TContext CreateObjectContext()
        {
            return new TContext();
        }

        /// <summary>
        /// Saves every change the operations made to the context.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.ObjectContext.SaveChanges();
            return true;
        }

        /// <summary>
        /// Disposes the context if one was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.objectContext != null)
            {
                this.objectContext.Dispose();
                this.objectContext = null;
            }
            base.Dispose(disposing);
        }
    }
}
