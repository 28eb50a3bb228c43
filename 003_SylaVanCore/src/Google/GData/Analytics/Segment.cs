using Google.GData.Extensions;

namespace Google.GData.Analytics
{
    public class Segment : Google.GData.Extensions.SimpleContainer
    {
        /// <summary>
        /// Caches the first parsed definition child; it stays null until the Definition getter
        /// finds one.
        /// </summary>
        private Google.GData.Analytics.Definition definition;
        public Segment()
            : base("segment",
            "dxp",
            "http://schemas.google.com/analytics/2009")
        {
            // Only "id" is added here, while the other constructor also adds "name".
            this.Attributes.Add("id", null);
            this.ExtensionFactories.Add(new Google.GData.Analytics.Definition());
        }


        public Segment(string name, string id)
            : base("segment",
            "dxp",
            "http://schemas.google.com/analytics/2009")
        {
            this.Attributes.Add("name", name);
            this.Attributes.Add("id", id);
            this.ExtensionFactories.Add(new Google.GData.Analytics.Definition());
        }


        public string Name
        {
            get { return this.Attributes["name"] as string; }
            set { this.Attributes["name"] = value; }
        }

        public string Id
        {
            get { return this.Attributes["id"] as string; }
            set { this.Attributes["id"] = value; }
        }

        public Definition Definition
        {
            get
            {
                // When nothing is found, the field stays null and the next call searches again.
                // Once a definition is cached, later changes to the extensions are not seen.
                if (this.definition == null)
                {
                    var found = this.FindExtensions<Definition>("definition", "http://schemas.google.com/analytics/2009");
                    if (found.Count > 0)
                    {
                        this.definition = found[0];
                    }
                }
                return this.definition;
            }
        }
    }
}
