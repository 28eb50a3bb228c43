/*
 * Holds one workpage setting, the EnableNewCaseForm flag, which is false until set through its
 * property.
 */
namespace SylaVan.Core.Configuration
{
    #region WorkPage
    /// <summary>
    /// Represents the workpage Cfg.
    /// </summary>
    public sealed class WorkPage
    {
        public bool EnableNewCaseForm
        {
            get { return this.enableNewCaseForm; }
            set { this.enableNewCaseForm = value; }
        }

        public WorkPage()
        {
        }

        private bool enableNewCaseForm = false;
    }
    #endregion
}
