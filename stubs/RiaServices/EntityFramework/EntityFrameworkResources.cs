// Stands in for the embedded resources that Mono's System.Data.Entity (Debian's libmono-system-data-entity4.0-cil)
// is built without: the EDM schemas (System.Data.Resources.*.xsd) and the SqlClient provider manifest
// (System.Data.Resources.SqlClient.*). Without them no ObjectContext can load its model. The EntityFramework 6.4.4
// package carries the same files under the same resource names; this serves them from there.
using System.Data.Objects;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    /// <summary>
    /// Answers the resource look-ups of System.Data.Entity that fail because the assembly holds no
    /// resources, from the assemblies of the EntityFramework package. On a runtime whose
    /// System.Data.Entity has its resources the handler is never asked.
    /// </summary>
    internal sealed class EntityFrameworkResources : Assembly
    {
        private const string EntityFrameworkAssembly = "EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        private const string SqlServerAssembly = "EntityFramework.SqlServer, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        private const string SqlClientPrefix = "System.Data.Resources.SqlClient.";

        private static readonly object SyncRoot = new object();
        private static EntityFrameworkResources instance;

        private EntityFrameworkResources()
        {
        }

        /// <summary>
        /// Adds the handler to the current application domain once.
        /// </summary>
        public static void Register()
        {
            lock (SyncRoot)
            {
                if (instance == null)
                {
                    instance = new EntityFrameworkResources();
                    AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
                }
            }
        }

        /// <summary>
        /// Returns the resource from the EntityFramework package. The SqlClient provider manifest of
        /// EF 6 also lists the hierarchyid type and its functions, which EF 4 does not know; they are
        /// left out of the copy returned.
        /// </summary>
        public override Stream GetManifestResourceStream(string name)
        {
            Stream stream = Assembly.Load(name.StartsWith(SqlClientPrefix, StringComparison.Ordinal) ? SqlServerAssembly : EntityFrameworkAssembly).GetManifestResourceStream(name);
            if (stream == null || !name.EndsWith("ProviderManifest.xml", StringComparison.Ordinal))
            {
                return stream;
            }
            XDocument manifest;
            using (stream)
            {
                manifest = XDocument.Load(stream);
            }
            manifest.Descendants().Where(e => e.Attributes().Any(a => a.Value == "HierarchyId")).Select(e => e.Name.LocalName == "Type" ? e : e.AncestorsAndSelf().First(f => f.Name.LocalName == "Function")).Distinct().ToList().ForEach(e => e.Remove());
            MemoryStream result = new MemoryStream();
            manifest.Save(result);
            result.Position = 0;
            return result;
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (args.RequestingAssembly != typeof(ObjectContext).Assembly || !args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
            {
                return null;
            }
            return instance;
        }
    }
}
