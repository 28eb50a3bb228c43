// Stands in for IP.Components.Toolbox.Tab: a category of a toolbox, its items under a header that
// opens and closes it, the pointer (no tool) first.
namespace IP.Components.Toolbox
{
    public class Tab
    {
        private readonly ItemCollection items = new ItemCollection();
        private readonly Item pointerItem = new Item("Pointer");

        public Tab()
        {
            this.Visible = true;
            this.AllowDelete = true;
        }

        public Tab(string text) : this()
        {
            this.Text = text;
        }

        public string Text { get; set; }

        public ItemCollection Items
        {
            get { return this.items; }
        }

        /// <summary>The entry that chooses no tool.</summary>
        public Item PointerItem
        {
            get { return this.pointerItem; }
        }

        public bool Visible { get; set; }

        /// <summary>Whether the items show under the header.</summary>
        public bool Opened { get; set; }

        public bool AllowDelete { get; set; }

        public object Tag { get; set; }
    }
}
