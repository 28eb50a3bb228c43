using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;

namespace SylaVan.Web.DomainServices
{
    // Implements application logic using the SylaVan_Sys context.
    [EnableClientAccess()]
    public class SysDomainService : LinqToEntitiesDomainService<SylaVan_Sys>
    {
        #region SiteMap

        /// <summary>
        /// The query is returned unexecuted. It runs only when enumerated, so any filtering,
        /// sorting or paging the client composes becomes part of the same SQL. Ordering by
        /// ParentWorkAreaID and then WorkAreaID keeps the children of one parent together, in ID
        /// order.
        /// </summary>
        public IQueryable<WorkAreaViewBasicData> GetWorkAreaViewBasicData(int accountID, int userID)
        {
            IQueryable<WorkAreaViewBasicData> data;

            // Either ID being 1 is enough to drop every filter; both are not required. Outside
            // that case, a row is kept when it belongs to the account or falls in one of the
            // listed modules, whatever account it belongs to.
            if (accountID == 1 || userID == 1)
            {
                data = from w in this.ObjectContext.vwSys_WorkAreaViewsTree
                       orderby w.ParentWorkAreaID, w.WorkAreaID
                       select new WorkAreaViewBasicData
                       {
                            // A new Guid is made for every row each time the query runs. The same
                            // view row gets a different ID on every load, so an ID cannot be used
                            // to find that row again in a later load.
                            ID = Guid.NewGuid(),
                            ExtensionApplicationID = w.ExtensionApplicationID,
                            AccountID = w.AccountID, 
                            ContextID = w.ContextID,
                            WorkAreaViewID = w.WorkAreaViewID,
                            WorkAreaID = w.WorkAreaID,
                            ParentWorkAreaID = w.ParentWorkAreaID,
                            IsRoot = w.IsRoot,
                            WorkAreaName = w.WorkAreaName,
                            WorkAreaViewName = w.WorkAreaViewName,
                            ViewDescription = w.ViewDescription
                       };
            }
            else
            {
                // Module chitieu (ModuleID = 10), chequyen (ModuleID = 11), nhanluc (ModuleID = 12)
                data = from w in this.ObjectContext.vwSys_WorkAreaViewsTree
                       where (w.AccountID == accountID || w.ModuleID == 10 || w.ModuleID == 11 || w.ModuleID == 12 || w.ModuleID == 30 || w.ModuleID == 31)
                       orderby w.ParentWorkAreaID, w.WorkAreaID
                       select new WorkAreaViewBasicData
                       {
                            // As in the admin branch, this ID is fresh for each row and each
                            // query. It is not a stored key.
                            ID = Guid.NewGuid(),
                            ExtensionApplicationID = w.ExtensionApplicationID,
                            AccountID = w.AccountID, 
                            ContextID = w.ContextID,
                            WorkAreaViewID = w.WorkAreaViewID,
                            WorkAreaID = w.WorkAreaID,
                            ParentWorkAreaID = w.ParentWorkAreaID,
                            IsRoot = w.IsRoot,
                            WorkAreaName = w.WorkAreaName,
                            WorkAreaViewName = w.WorkAreaViewName,
                            ViewDescription = w.ViewDescription
                       };
            }

            return data;
        }

        public IQueryable<WorkAreaBasicData> GetWorkAreaBasicData(int accountID, int userID)
        {
            // The admin branch has no module filter and no ExtensionApplicationID filter, so work
            // areas of extension applications are included.
            if (accountID == 1 || userID == 1)
            {
                return from w in this.ObjectContext.tSys_WorkAreas
                       orderby w.ParentWorkAreaID, w.WorkAreaID
                       select new WorkAreaBasicData
                       {
                            WorkAreaID = w.WorkAreaID,
                            ParentWorkAreaID = w.ParentWorkAreaID,
                            IsRoot = w.IsRoot,
                            WorkAreaName = w.Name
                       };
            }
            else
            {
                // Outside the admin case, rows are chosen only by module and by having no
                // extension application. The result is therefore the same for every non-admin
                // account.
                return from w in this.ObjectContext.tSys_WorkAreas
                       where (w.ExtensionApplicationID == null && (w.ModuleID == 10 || w.ModuleID == 11 || w.ModuleID == 12 || w.ModuleID == 30 || w.ModuleID == 31))
                       orderby w.ParentWorkAreaID, w.WorkAreaID
                       select new WorkAreaBasicData
                       {
                            WorkAreaID = w.WorkAreaID,
                            ParentWorkAreaID = w.ParentWorkAreaID,
                            IsRoot = w.IsRoot,
                            WorkAreaName = w.Name
                       };
            }
        }

        #endregion

        #region Authorization

        public IQueryable<tSys_WorkAreas> GetAccountWorkAreas(int accountID)
        {
            var data = from w in this.ObjectContext.tSys_WorkAreas
                       where (w.ExtensionApplicationID == null && (w.ModuleID == 10 || w.ModuleID == 11 || w.ModuleID == 12 || w.ModuleID == 30 || w.ModuleID == 31))
                       orderby w.ParentWorkAreaID, w.WorkAreaID
                       select w;
            return data;
        }

        public IQueryable<tSys_Roles> GetAccountRoles(int accountID)
        {
            // Only roles above 3020 are returned. A role in the shared range 10 to 3020 never
            // appears here, even when it carries this AccountID.
            return from a in this.ObjectContext.tSys_Roles
                   where a.AccountID == accountID && a.RoleID > 3020
                   orderby a.RoleID
                   select a;
        }

        /// <summary>
        /// Only active types are returned, so a type marked inactive drops out of this list without
        /// being deleted.
        /// </summary>
        public IQueryable<tSys_AuthorizationTypes> GetAuthorizationTypes(string objectType)
        {
            var aa = from a in this.ObjectContext.tSys_AuthorizationTypes
                     where (a.ObjectType == objectType && a.IsActive == true)
                     orderby a.AuthType
                     select a;
            return aa;
        }

        #region Role Authorization

        #region Chỉ chọn để hiển thị, không sửa dữ liệu

        public IQueryable<tSys_WorkAreaViewAuths> GetWorkAreaViewAuths(int roleID)
        {
            var data = from a in this.ObjectContext.tSys_WorkAreaViewAuths
                       where a.RoleID == roleID
                       orderby a.WorkAreaViewID
                       select a;
            return data;
        }

        public IQueryable<tSys_WorkAreaAuths> GetWorkAreaAuths(int roleID)
        {
            var data = from a in this.ObjectContext.tSys_WorkAreaAuths
                       where a.RoleID == roleID
                       orderby a.WorkAreaID
                       select a;
            return data;
        }

        #endregion

        #region Chỉ hiển thị để chọn xóa quyền xem khu vực, không sửa dữ liệu

        public IQueryable<WorkAreaAuthBasicData> GetWorkAreaAuthBasicData(int roleID)
        {
            // The inner join drops any authorization whose WorkAreaID has no matching work area.
            // For the same role, this list can therefore be shorter than the one from
            // GetWorkAreaAuths.
            var data = from a in this.ObjectContext.tSys_WorkAreaAuths
                       join w in this.ObjectContext.tSys_WorkAreas on a.WorkAreaID equals w.WorkAreaID
                       where a.RoleID == roleID
                       orderby w.WorkAreaID
                       select new WorkAreaAuthBasicData
                       {
                           Name = w.Name, // Tên khu vực do người dùng đặt
                           WorkAreaAuthID = a.WorkAreaAuthID, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                           WorkAreaID = a.WorkAreaID, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                           ApplicationID = a.ApplicationID, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                           RoleID = a.RoleID, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                           AuthType = a.AuthType, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                       };
            return data;
        }

        public IQueryable<WorkAreaViewAuthBasicData> GetWorkAreaViewAuthBasicData(int roleID)
        {

            // The same inner-join rule applies to views. The list is ordered by the view's
            // WorkAreaID, so views of one work area sit together; the order among them is not set.
            var data = from a in this.ObjectContext.tSys_WorkAreaViewAuths
                       join w in this.ObjectContext.tSys_WorkAreaViews on a.WorkAreaViewID equals w.WorkAreaViewID
                       where a.RoleID == roleID
                       orderby w.WorkAreaID
                       select new WorkAreaViewAuthBasicData
                       {
                           Name = w.Name, // Tên khu vực do người dùng đặt
                           WorkAreaViewAuthID = a.WorkAreaViewAuthID, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                           WorkAreaViewID = a.WorkAreaViewID, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                           ApplicationID = a.ApplicationID, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                           RoleID = a.RoleID, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                           AuthType = a.AuthType, // Để lưu xuống tSys_WorkAreaViewAuths biết.
                       };
            return data;
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Hàm để lấy dữ liệu ASP_Accounts theo accountID
        /// </summary>
        /// <param name="accountID">accountID</param>
        /// <returns>IQueryable tSys_ASP_Accounts</returns>
        public IQueryable<tSys_ASP_Accounts> GetAccount(int accountID)
        {
            IQueryable<tSys_ASP_Accounts> data;
            // An unknown accountID gives an empty result, not an error.
            data = from a in this.ObjectContext.tSys_ASP_Accounts
                   where a.AccountID == accountID
                   select a;
            return data;
        }

        /// <summary>
        /// Hàm để lấy danh sách ứng dụng được xem theo accountID, nếu userID = 1 sẽ hy vọng Admin
        /// </summary>
        /// <param name="accountID">Nếu accountID = 1 có nghĩa là Admin</param>
        /// <returns>IQueryable tSys_Applications</returns>
        public IQueryable<ApplicationComboData> GetApplicationComboData(int accountID, int userID)
        {
            IQueryable<ApplicationComboData> data;
            if (accountID == 1 || userID == 1)
            {
                // Admins get every application of every account, ordered by ApplicationID.
                data = from a in this.ObjectContext.tSys_Applications
                       orderby a.ApplicationID // Mặc định trả về với ApplicationID từ thấp đến cao
                       select new ApplicationComboData
                       {
                           ApplicationID = a.ApplicationID,
                           ApplicationName = a.ApplicationName,
                       };
            }
            else
            {
                data = from a in this.ObjectContext.tSys_Applications
                       where a.AccountID == accountID
                       orderby a.ApplicationID // Mặc định trả về với ApplicationID từ thấp đến cao
                       select new ApplicationComboData
                       {
                           ApplicationID = a.ApplicationID,
                           ApplicationName = a.ApplicationName,
                       };
            }
            return data;
        }

        /// <summary>
        /// Hàm để lấy danh sách ứng dụng được xem theo accountID, nếu userID = 1 sẽ hy vọng Admin
        /// </summary>
        /// <param name="accountID">Nếu accountID = 1 có nghĩa là Admin</param>
        /// <returns>IQueryable tSys_Applications</returns>
        public IQueryable<tSys_Applications> GetApplications(int accountID, int userID)
        {
            IQueryable<tSys_Applications> data;
            if (accountID == 1 || userID == 1)
            {
                data = from a in this.ObjectContext.tSys_Applications
                       orderby a.ApplicationID // Mặc định trả về với ApplicationID từ thấp đến cao
                       select a;
            }
            else
            {
                data = from a in this.ObjectContext.tSys_Applications
                       where a.AccountID == accountID
                       orderby a.ApplicationID // Mặc định trả về với ApplicationID từ thấp đến cao
                       select a;
            }
            return data;
        }

        /// <summary>
        /// Hàm để lấy danh sách ApplicationID được xem, để lấy thông tin Application phải lấy kèm theo Application domain
        /// </summary>
        /// <returns>IQueryable tSys_Authorizations</returns>
        public IQueryable<tSys_Authorizations> GetAuthorizations(int userID)
        {
            var data = from a in this.ObjectContext.tSys_Authorizations
                       where a.UserID == userID
                       orderby a.ApplicationID
                       select a;
            return data;
        }

        /// <summary>
        /// Hàm để lấy danh sách vai trò theo accountID, nếu userID = 1 sẽ hy vọng Admin
        /// </summary>
        /// <returns>IQueryable tSys_Roles</returns>
        public IQueryable<tSys_Roles> GetRoles(int accountID, int userID)
        {
            IQueryable<tSys_Roles> data;

            if (accountID == 1 || userID == 1)
            {
                data = from a in this.ObjectContext.tSys_Roles
                       orderby a.RoleID
                       select a;
            }
            else
            {
                // Non-admins see the roles of their own account plus every role in the shared
                // range 10 to 3020. For example, RoleID 3 is left out, 3020 is included, and 3021
                // is included only when its AccountID matches.
                data = from a in this.ObjectContext.tSys_Roles
                       where a.AccountID == accountID
                             ||
                             a.RoleID >= 10 && a.RoleID <= 3020 // ngoại trừ Admin là 1 và Người quản lý tài khoản là 3
                       orderby a.RoleID 
                       select a;
            }
            return data;
        }

        /// <summary>
        /// Hàm để lấy danh sách ứng dụng và tên riêng ứng dụng nếu họ có đặt tên riêng
        /// </summary>
        /// <returns>IQueryable vwSys_Authorizations</returns>
        public IQueryable<vwSys_Authorizations> GetAuthorizationDetails(int userID)
        {
            var data = from a in this.ObjectContext.vwSys_Authorizations
                       where a.UserID == userID
                       orderby a.ApplicationID
                       select a;
            return data;
        }

        /// <summary>
        /// Hàm để lấy thông tin người dùng
        /// </summary>
        /// <param name="userID">UserID của người dùng</param>
        /// <returns>IQueryable tSys_Users</returns>
        public IQueryable<tSys_Users> GetUser(int userID)
        {
            // An unknown userID gives an empty result, not an error.
            var data = from a in this.ObjectContext.tSys_Users
                       where a.UserID == userID
                       select a;
            return data;
        }

        /// <summary>
        /// This method and the other GetTSys_ methods return whole tables, with no account or user
        /// filter. Any narrowing has to come from the query the client composes.
        /// </summary>
        public IQueryable<tSys_Applications> GetTSys_Applications()
        {
            return this.ObjectContext.tSys_Applications;
        }

        public IQueryable<tSys_ASP_Accounts> GetTSys_ASP_Accounts()
        {
            return this.ObjectContext.tSys_ASP_Accounts;
        }

        /// <summary>
        /// Hàm để lấy danh sách các application mà người dùng có thể sử dụng
        /// </summary>
        /// <returns>IQueryable tSys_Authorizations</returns>
        public IQueryable<tSys_Authorizations> GetTSys_Authorizations()
        {
            return this.ObjectContext.tSys_Authorizations;
        }

        /// <summary>
        /// Because of the Insert, Update and Delete prefixes, these methods run as change-set
        /// operations when the client submits changes. They are not queries. The context is saved
        /// once, after the whole change set has been processed.
        /// </summary>
        public void InsertTSys_Authorizations(tSys_Authorizations tSys_Authorizations)
        {
            // A tracked entity is switched to Added where it is. Only an untracked one goes
            // through AddObject, which is meant for entities not yet in the context.
            if ((tSys_Authorizations.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tSys_Authorizations, EntityState.Added);
            }
            else
            {
                this.ObjectContext.tSys_Authorizations.AddObject(tSys_Authorizations);
            }
        }

        public void UpdateTSys_Authorizations(tSys_Authorizations currenttSys_Authorizations)
        {
            // The original copy from the change set is attached together with the current one, so
            // the context can tell which values the client changed.
            this.ObjectContext.tSys_Authorizations.AttachAsModified(currenttSys_Authorizations, this.ChangeSet.GetOriginal(currenttSys_Authorizations));
        }

        public void DeleteTSys_Authorizations(tSys_Authorizations tSys_Authorizations)
        {
            // DeleteObject works on entities the context tracks. An entity that arrives detached
            // from the client is attached first, and then marked for deletion.
            if ((tSys_Authorizations.EntityState == EntityState.Detached))
            {
                this.ObjectContext.tSys_Authorizations.Attach(tSys_Authorizations);
            }
            this.ObjectContext.tSys_Authorizations.DeleteObject(tSys_Authorizations);
        }

        /// <summary>
        /// Hàm để lấy danh sách các Role
        /// </summary>
        /// <returns>IQueryable tSys_Roles</returns>
        public IQueryable<tSys_Roles> GetTSys_Roles()
        {
            return this.ObjectContext.tSys_Roles;
        }

        public void InsertTSys_Roles(tSys_Roles tSys_Roles)
        {
            // This follows the same tracked/untracked rule as InsertTSys_Authorizations.
            if ((tSys_Roles.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tSys_Roles, EntityState.Added);
            }
            else
            {
                this.ObjectContext.tSys_Roles.AddObject(tSys_Roles);
            }
        }

        public void UpdateTSys_Roles(tSys_Roles currenttSys_Roles)
        {
            this.ObjectContext.tSys_Roles.AttachAsModified(currenttSys_Roles, this.ChangeSet.GetOriginal(currenttSys_Roles));
        }

        public void DeleteTSys_Roles(tSys_Roles tSys_Roles)
        {
            // A detached role is attached before it can be marked for deletion.
            if ((tSys_Roles.EntityState == EntityState.Detached))
            {
                this.ObjectContext.tSys_Roles.Attach(tSys_Roles);
            }
            this.ObjectContext.tSys_Roles.DeleteObject(tSys_Roles);
        }

        /// <summary>
        /// Hàm dùng chung để lấy thông tin người dùng và tài khoản liên kết
        /// </summary>
        /// <returns>IQueryable tSys_Users</returns>
        public IQueryable<tSys_Users> GetTSys_Users()
        {
            return this.ObjectContext.tSys_Users;
        }

        /// <summary>
        /// Hàm dùng chung để lấy danh sách các giao diện của ứng dụng
        /// </summary>
        /// <returns>IQueryable tSys_Views</returns>
        public IQueryable<tSys_Views> GetTSys_Views()
        {
            return this.ObjectContext.tSys_Views;
        }

        /// <summary>
        /// Hàm để lấy danh sách các khu vực trên ứng dụng
        /// </summary>
        /// <returns>IQueryable tSys_ViewTemplates</returns>
        public IQueryable<tSys_ViewTemplates> GetTSys_ViewTemplates()
        {
            return this.ObjectContext.tSys_ViewTemplates;
        }

        /// <summary>
        /// Hàm để lấy danh sách phân quyền khu vực theo vai trò
        /// </summary>
        /// <returns>IQueryable tSys_WorkAreaAuths</returns>
        public IQueryable<tSys_WorkAreaAuths> GetTSys_WorkAreaAuths()
        {
            return this.ObjectContext.tSys_WorkAreaAuths;
        }

        public void InsertTSys_WorkAreaAuths(tSys_WorkAreaAuths tSys_WorkAreaAuths)
        {
            // This follows the same tracked/untracked rule as InsertTSys_Authorizations.
            if ((tSys_WorkAreaAuths.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tSys_WorkAreaAuths, EntityState.Added);
            }
            else
            {
                this.ObjectContext.tSys_WorkAreaAuths.AddObject(tSys_WorkAreaAuths);
            }
        }

        public void UpdateTSys_WorkAreaAuths(tSys_WorkAreaAuths currenttSys_WorkAreaAuths)
        {
            this.ObjectContext.tSys_WorkAreaAuths.AttachAsModified(currenttSys_WorkAreaAuths, this.ChangeSet.GetOriginal(currenttSys_WorkAreaAuths));
        }

        public void DeleteTSys_WorkAreaAuths(tSys_WorkAreaAuths tSys_WorkAreaAuths)
        {
            // A detached row is attached before it can be marked for deletion.
            if ((tSys_WorkAreaAuths.EntityState == EntityState.Detached))
            {
                this.ObjectContext.tSys_WorkAreaAuths.Attach(tSys_WorkAreaAuths);
            }
            this.ObjectContext.tSys_WorkAreaAuths.DeleteObject(tSys_WorkAreaAuths);
        }

        public IQueryable<tSys_WorkAreas> GetTSys_WorkAreas()
        {
            return this.ObjectContext.tSys_WorkAreas;
        }

        /// <summary>
        /// Hàm để lấy danh sách phân quyền khu vực truy cập theo giao diện với vai trò
        /// </summary>
        /// <returns>IQueryable tSys_WorkAreaViewAuths</returns>
        public IQueryable<tSys_WorkAreaViewAuths> GetTSys_WorkAreaViewAuths()
        {
            return this.ObjectContext.tSys_WorkAreaViewAuths;
        }

        public void InsertTSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths tSys_WorkAreaViewAuths)
        {
            // This follows the same tracked/untracked rule as InsertTSys_Authorizations.
            if ((tSys_WorkAreaViewAuths.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tSys_WorkAreaViewAuths, EntityState.Added);
            }
            else
            {
                this.ObjectContext.tSys_WorkAreaViewAuths.AddObject(tSys_WorkAreaViewAuths);
            }
        }

        public void UpdateTSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths currenttSys_WorkAreaViewAuths)
        {
            this.ObjectContext.tSys_WorkAreaViewAuths.AttachAsModified(currenttSys_WorkAreaViewAuths, this.ChangeSet.GetOriginal(currenttSys_WorkAreaViewAuths));
        }

        public void DeleteTSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths tSys_WorkAreaViewAuths)
        {
            // A detached row is attached before it can be marked for deletion.
            if ((tSys_WorkAreaViewAuths.EntityState == EntityState.Detached))
            {
                this.ObjectContext.tSys_WorkAreaViewAuths.Attach(tSys_WorkAreaViewAuths);
            }
            this.ObjectContext.tSys_WorkAreaViewAuths.DeleteObject(tSys_WorkAreaViewAuths);
        }

        public IQueryable<tSys_WorkAreaViews> GetTSys_WorkAreaViews()
        {
            return this.ObjectContext.tSys_WorkAreaViews;
        }

        public IQueryable<vwSys_WorkAreaViews> GetVwSys_WorkAreaViews()
        {
            return this.ObjectContext.vwSys_WorkAreaViews;
        }
    }
}
