// Stands in for Microsoft.SqlServer.Management.Smo.Scripter (SMO): finds what objects depend on, so that
// they can be scripted in an order that runs.
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Management.Sdk.Sfc;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Scripter
    {
        private readonly Server server;

        public Scripter(Server server)
        {
            this.server = server;
        }

        /// <summary>
        /// The tables and views each view of urns uses, and theirs in turn (information_schema.view_table_usage).
        /// Only the dependencies of the objects (parents) are found, not the objects that depend on them.
        /// </summary>
        public DependencyTree DiscoverDependencies(UrnCollection urns, bool parents)
        {
            DependencyTree tree = new DependencyTree();
            Queue<Urn> pending = new Queue<Urn>();
            foreach (Urn urn in urns)
            {
                tree.Roots.Add(urn);
                pending.Enqueue(urn);
            }
            while (pending.Count > 0)
            {
                Urn urn = pending.Dequeue();
                if (tree.Contains(urn))
                {
                    continue;
                }
                List<Urn> dependencies = new List<Urn>();
                Database database = this.server.Databases[urn.GetAttribute("Database", "Name")];
                if (database != null && urn.Type == "View")
                {
                    DataSet result = database.ExecuteWithResults(
                        "SELECT u.table_schema, u.table_name, t.table_type FROM information_schema.view_table_usage u " +
                        "JOIN information_schema.tables t ON t.table_schema = u.table_schema AND t.table_name = u.table_name " +
                        "WHERE u.view_name = @ViewName AND u.view_schema = @ViewSchema ORDER BY u.table_name",
                        new System.Data.SqlClient.SqlParameter("@ViewName", urn.GetAttribute("View", "Name")),
                        new System.Data.SqlClient.SqlParameter("@ViewSchema", urn.GetAttribute("View", "Schema")));
                    foreach (DataRow row in result.Tables[0].Rows)
                    {
                        string type = row[2].ToString() == "VIEW" ? "View" : "Table";
                        Urn dependency = new Urn(urn.Value.Substring(0, urn.Value.LastIndexOf('/') + 1) + type + "[@Name='" + row[1] + "' and @Schema='" + row[0] + "']");
                        dependencies.Add(dependency);
                        pending.Enqueue(dependency);
                    }
                }
                tree.Set(urn, dependencies);
            }
            return tree;
        }

        /// <summary>
        /// The objects of the tree, each after those it depends on; each once.
        /// </summary>
        public DependencyCollection WalkDependencies(DependencyTree tree)
        {
            DependencyCollection collection = new DependencyCollection();
            HashSet<string> seen = new HashSet<string>();
            foreach (Urn root in tree.Roots)
            {
                this.Walk(tree, root, true, seen, collection);
            }
            return collection;
        }

        private void Walk(DependencyTree tree, Urn urn, bool isRoot, HashSet<string> seen, DependencyCollection collection)
        {
            if (!seen.Add(urn.Value))
            {
                return;
            }
            foreach (Urn dependency in tree.Children(urn))
            {
                this.Walk(tree, dependency, false, seen, collection);
            }
            collection.Add(new DependencyCollectionNode(urn, isRoot));
        }
    }
}
