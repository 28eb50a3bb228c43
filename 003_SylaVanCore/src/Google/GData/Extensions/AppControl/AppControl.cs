using Google.GData.Extensions;
using Google.GData.Client;

namespace Google.GData.Extensions.AppControl {
    /// <summary>
    /// AtomPubControl definition for the app:control element.
    /// <echXml>
    ///   <app:control>
    ///     <app:draft>no</app:draft>
    ///   </app:control>
    /// </echXml>
    /// </summary>
    public class AppControl : SimpleContainer {

        /// <summary>
        /// default constructor for AtomPubControl
        /// </summary>
        public AppControl() 
            : base("control", "app", 
            BaseNameTable.AppPublishingNamespace(null)) {

            // Without this factory a parsed app:draft child would not become an AppDraft instance.
            ExtensionFactories.Add(new AppDraft());

        }

        /// <summary>
        /// accessor for draft
        /// </summary>
        public AppDraft Draft {
            get {
                // The namespace is resolved from this element's version info, so lookups follow a
                // later version change.
                return FindExtension("draft", BaseNameTable.AppPublishingNamespace(this)) as AppDraft;
            }
            set {
                ReplaceExtension("draft", BaseNameTable.AppPublishingNamespace(this), value);
            }
        }

        /// <summary>
        /// Make sure when version information changes we report this as well
        /// and classes overriding the namespace version update as appropriate.
        /// </summary>
        protected override void VersionInfoChanged() {
            // Runs the base handling first, then moves the element itself to the namespace that
            // matches the new version.
            base.VersionInfoChanged();

            SetXmlNamespace(BaseNameTable.AppPublishingNamespace(this));
        }
    }


    /// <summary>
    /// AtomPubDraft definition for the app:draft element.
    /// <echXml>
    ///   <app:draft>no</app:draft>
    /// </echXml>
    /// </summary>
    public class AppDraft : SimpleElement {
        /// <summary>
        ///  default constructor for AtomPubDraft
        /// </summary>
        public AppDraft()
            : base("draft", "app",
            BaseNameTable.AppPublishingNamespace(null)) {
        }

        /// <summary>
        /// constructor with initialization value
        /// </summary>
        /// <param name="isDraft">a value to initialize with</param>
        public AppDraft(bool isDraft)
            : base("draft", "app",
            BaseNameTable.AppPublishingNamespace(null), isDraft == true ? "yes" : "no") {
        }

        /// <summary>
        /// convenience method to get access to the boolean value
        /// stored by this element.
        /// </summary>
        public override bool BooleanValue {
            get {
                // Only the exact string "yes" reads as true; "Yes", "true" or a null Value read as
                // false.
                return Value == "yes" ? true : false;
            }
            set {
                Value = value == true ? "yes" : "no";
            }
        }

        /// <summary>
        /// Make sure when version information changes we report this as well
        /// and classes overriding the namespace version update as appropriate.
        /// </summary>
        protected override void VersionInfoChanged() {
            base.VersionInfoChanged();

            SetXmlNamespace(BaseNameTable.AppPublishingNamespace(this));
        }
    }
}
