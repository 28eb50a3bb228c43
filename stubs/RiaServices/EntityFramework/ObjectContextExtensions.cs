// Stand-in for System.ServiceModel.DomainServices.EntityFramework.ObjectContextExtensions of WCF RIA Services
// (System.ServiceModel.DomainServices.EntityFramework.dll), which no package registry serves.
using System.Data;
using System.Data.Objects;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    /// <summary>
    /// Helpers that update operations use to attach client entities to an object set.
    /// </summary>
    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Attaches <paramref name="current"/> as modified. With an <paramref name="original"/>, its
        /// values become the entry's original values, so only the columns that differ are written;
        /// without one, every column of <paramref name="current"/> is marked modified.
        /// </summary>
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : class
        {
            if (objectSet == null)
            {
                throw new ArgumentNullException("objectSet");
            }
            if (current == null)
            {
                throw new ArgumentNullException("current");
            }
            if (original == null)
            {
                objectSet.Attach(current);
                objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
                return;
            }
            objectSet.Attach(current);
            objectSet.ApplyOriginalValues(original);
        }
    }
}
