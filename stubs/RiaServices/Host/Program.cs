// Example host for the stand-in of WCF RIA Services (stubs/RiaServices): it does the part of the RIA host
// (DomainServiceHttpModule) that a Silverlight client's SysDomainContext would trigger, without HTTP.
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using SylaVan.Web.DomainServices;

namespace SylaVan.Stubs.RiaServices.Host
{
    /// <summary>
    /// Creates SysDomainService as the host does for each request, runs the work-area tree query
    /// (GetWorkAreaBasicData) and submits a change set that inserts one tSys_Authorizations row.
    /// Usage: RiaHost.exe [accountID userID applicationID roleID] [--sql]
    /// (--sql prints the SQL of the query instead of running anything).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            bool sqlOnly = args.Contains("--sql");
            int[] ids = args.Where(a => a != "--sql").Select(int.Parse).ToArray();
            int accountID = ids.Length > 0 ? ids[0] : 1;
            int userID = ids.Length > 1 ? ids[1] : 1;
            int applicationID = ids.Length > 2 ? ids[2] : 1;
            int roleID = ids.Length > 3 ? ids[3] : 1;

            // Query: the host creates one service per request and disposes it after the response.
            using (SysDomainService service = new SysDomainService())
            {
                IQueryable<WorkAreaBasicData> query = service.GetWorkAreaBasicData(accountID, userID);
                if (sqlOnly)
                {
                    Console.WriteLine(((ObjectQuery)query).ToTraceString());
                    return 0;
                }
                List<WorkAreaBasicData> workAreas = query.ToList();
                Console.WriteLine("Work areas of account {0} for user {1}: {2}", accountID, userID, workAreas.Count);
                PrintTree(workAreas, null, 1);
            }

            // Submit: a change set with one insert, as SysDomainContext.SubmitChanges sends it.
            using (SysDomainService service = new SysDomainService())
            {
                tSys_Authorizations authorization = new tSys_Authorizations();
                authorization.UserID = userID;
                authorization.ApplicationID = applicationID;
                authorization.RoleID = roleID;
                authorization.RecordID = Guid.NewGuid();
                authorization.RecordDate = DateTime.Now;
                authorization.HasExtensions = false;
                ChangeSet changeSet = new ChangeSet(new[] { new ChangeSetEntry(1, authorization, null, DomainOperation.Insert) });
                service.Submit(changeSet);
                Console.WriteLine("Inserted tSys_Authorizations {0}: user {1}, application {2}, role {3}",
                    authorization.AuthorizationID, authorization.UserID, authorization.ApplicationID, authorization.RoleID);
            }

            using (SysDomainService service = new SysDomainService())
            {
                Console.WriteLine("Authorizations of user {0}: {1}", userID, service.GetAuthorizations(userID).Count());
            }
            return 0;
        }

        private static void PrintTree(List<WorkAreaBasicData> workAreas, int? parentID, int depth)
        {
            foreach (WorkAreaBasicData workArea in workAreas.Where(w => parentID == null ? (w.IsRoot || w.ParentWorkAreaID == null) : w.ParentWorkAreaID == parentID && !w.IsRoot))
            {
                Console.WriteLine("{0}{1} {2}", new string(' ', depth * 2), workArea.WorkAreaID, workArea.WorkAreaName);
                if (depth < 20)
                {
                    PrintTree(workAreas, workArea.WorkAreaID, depth + 1);
                }
            }
        }
    }
}
