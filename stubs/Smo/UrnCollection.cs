// Stands in for Microsoft.SqlServer.Management.Smo.UrnCollection (SMO).
using System.Collections.Generic;
using Microsoft.SqlServer.Management.Sdk.Sfc;

namespace Microsoft.SqlServer.Management.Smo
{
    public class UrnCollection : List<Urn>
    {
    }
}
