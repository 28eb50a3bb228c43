/*
 * Orders Task objects by ascending Order, returning -1, 0 or 1. Tasks with equal Order compare as
 * equal, so an unstable sort may reorder them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using SylaVan.Helpers;
using SylaVan.Core.Users;
using SylaVan.Core.Configuration.Documents.Views.Regions.Links;

namespace SylaVan.Core.Configuration.Documents.Services
{
    public class TaskComparer : IComparer<Task>
    {
        int IComparer<Task>.Compare(Task x, Task y)
        {
            if (x.Order == y.Order)
                return 0;
            else if (x.Order < y.Order)
                return -1;
            return 1;
        }

    }
}
