namespace SylaVan.Helpers.Setup
{
    /// <summary>
    /// Outcome of running a setup script (see SylaVan.Data.Setup.ExecuteScript).
    /// </summary>
    public enum SetupResult
    {
        /// <summary>
        /// Every command of the script ran.
        /// </summary>
        Successful,

        /// <summary>
        /// The connection could not be opened.
        /// </summary>
        ConnectionError,

        /// <summary>
        /// A command of the script failed.
        /// </summary>
        CommandError,

        /// <summary>
        /// The script file could not be read or processed.
        /// </summary>
        FileError
    }
}
