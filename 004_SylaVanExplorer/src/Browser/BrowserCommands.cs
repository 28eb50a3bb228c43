using System;

namespace SylaVan.Explorer.Browser
{
    /// <summary>
    /// The toolbar commands of a browser window that can be used at a given moment (a mask of flags).
    /// </summary>
    [Flags]
    public enum BrowserCommands
    {
        None = 0,
        Back = 1,
        Forward = 2,
        Home = 4,
        Print = 8,
        PrintPreview = 16,
        Reload = 32,
        Stop = 64
    }
}
