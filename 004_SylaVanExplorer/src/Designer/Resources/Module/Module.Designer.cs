namespace SylaVan.Explorer.Designer.Resources.Module {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Module {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Module() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SylaVan.Explorer.Designer.Resources.Module.Module", typeof(Module).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string C_General {
            get {
                return ResourceManager.GetString("C_General", resourceCulture);
            }
        }

        internal static string C_Identification {
            get {
                return ResourceManager.GetString("C_Identification", resourceCulture);
            }
        }

        internal static string TypeDisplayName_Module {
            get {
                return ResourceManager.GetString("TypeDisplayName_Module", resourceCulture);
            }
        }

        internal static string TypeDisplayName_Modules {
            get {
                return ResourceManager.GetString("TypeDisplayName_Modules", resourceCulture);
            }
        }
    }
}
