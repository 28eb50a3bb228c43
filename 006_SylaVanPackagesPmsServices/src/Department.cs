using System.Data;
using SylaVan.Core.Applications;
using ds = SylaVan.Packages.Pms.Data;

namespace SylaVan.Packages.Pms.Services
{
    /// <summary>
    /// The departments of the application's hotel, that transactions are posted to.
    /// </summary>
    public class Department : PmsService
    {
        #region Constructors
        public Department(Application application)
            : base(application)
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The active departments (spPms_GetDepartmentByContextID), a row each with DepartmentID
        /// and Description.
        /// </summary>
        public DataTable GetDepartments()
        {
            DataTable departments = new DataTable();
            using (IDataReader reader = ds.Department.GetAllByContextID(this.Context.ContextID, this.Package.DBManager.SqlConnection))
            {
                departments.Load(reader);
            }
            return departments;
        }
        #endregion
    }
}
