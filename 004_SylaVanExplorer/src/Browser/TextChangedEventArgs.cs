using System;

namespace SylaVan.Explorer.Browser
{
    /// <summary>
    /// Carries the new text of the active browser tab (its status text).
    /// </summary>
    public class TextChangedEventArgs : EventArgs
    {
        private string text;

        public TextChangedEventArgs(string text)
        {
            this.text = text;
        }

        public string Text
        {
            get { return this.text; }
        }
    }
}
