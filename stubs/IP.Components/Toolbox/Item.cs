// Stands in for IP.Components.Toolbox.Item: one entry of a toolbox category.
namespace IP.Components.Toolbox
{
    public class Item
    {
        public Item()
        {
            this.Enabled = true;
        }

        public Item(string text) : this()
        {
            this.Text = text;
        }

        public string Text { get; set; }

        /// <summary>A disabled item is drawn grey and can't be chosen.</summary>
        public bool Enabled { get; set; }
    }
}
