using System;
using System.Reflection;

namespace SylaVan.Core.Packages
{
    /// <summary>
    /// Loads an assembly of a package (a dll file) into the running process, once.
    /// </summary>
    public sealed class AssemblyLoader
    {
        public AssemblyLoader(string name, string filePath)
        {
            this.name = name;
            this.filePath = filePath;
        }

        public string Name
        {
            get { return this.name; }
        }

        public string FilePath
        {
            get { return this.filePath; }
        }

        /// <summary>
        /// The loaded assembly; null before Load.
        /// </summary>
        public Assembly Assembly
        {
            get { return this.assembly; }
        }

        /// <summary>
        /// Loads the assembly file (a second call keeps the first assembly).
        /// </summary>
        public Assembly Load()
        {
            if (this.assembly == null)
            {
                this.assembly = Assembly.LoadFrom(this.filePath);
            }
            return this.assembly;
        }

        private string name = null;
        private string filePath = null;
        private Assembly assembly = null;
    }
}
