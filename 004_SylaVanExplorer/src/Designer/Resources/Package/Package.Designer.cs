namespace SylaVan.Explorer.Designer.Resources.Package {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Package {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Package() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SylaVan.Explorer.Designer.Resources.Package.Package", typeof(Package).Assembly);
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

        internal static string D_Comments {
            get {
                return ResourceManager.GetString("D_Comments", resourceCulture);
            }
        }

        internal static string D_Description {
            get {
                return ResourceManager.GetString("D_Description", resourceCulture);
            }
        }

        internal static string D_GUID {
            get {
                return ResourceManager.GetString("D_GUID", resourceCulture);
            }
        }

        internal static string D_ID {
            get {
                return ResourceManager.GetString("D_ID", resourceCulture);
            }
        }

        internal static string D_IsSystem {
            get {
                return ResourceManager.GetString("D_IsSystem", resourceCulture);
            }
        }

        internal static string D_Name {
            get {
                return ResourceManager.GetString("D_Name", resourceCulture);
            }
        }

        internal static string N_Comments {
            get {
                return ResourceManager.GetString("N_Comments", resourceCulture);
            }
        }

        internal static string N_Description {
            get {
                return ResourceManager.GetString("N_Description", resourceCulture);
            }
        }

        internal static string N_GUID {
            get {
                return ResourceManager.GetString("N_GUID", resourceCulture);
            }
        }

        internal static string N_ID {
            get {
                return ResourceManager.GetString("N_ID", resourceCulture);
            }
        }

        internal static string N_IsSystem {
            get {
                return ResourceManager.GetString("N_IsSystem", resourceCulture);
            }
        }

        internal static string N_Name {
            get {
                return ResourceManager.GetString("N_Name", resourceCulture);
            }
        }

        internal static string TypeDisplayName_Package {
            get {
                return ResourceManager.GetString("TypeDisplayName_Package", resourceCulture);
            }
        }
    }
}
