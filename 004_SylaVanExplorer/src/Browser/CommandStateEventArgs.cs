using System;

namespace SylaVan.Explorer.Browser
{
    /// <summary>
    /// Tells which commands the active browser tab offers now.
    /// </summary>
    public class CommandStateEventArgs : EventArgs
    {
        private BrowserCommands browserCommands;

        public CommandStateEventArgs(BrowserCommands browserCommands)
        {
            this.browserCommands = browserCommands;
        }

        public BrowserCommands BrowserCommands
        {
            get { return this.browserCommands; }
        }
    }
}
