using System;
using System.Windows.Forms;

namespace SylaVan.Explorer.Helpers
{
    /// <summary>
    /// Shows the wait cursor from its creation until it is disposed, then the cursor that was there before
    /// (use it in a using block or dispose it in finally).
    /// </summary>
    public sealed class WaitCursor : IDisposable
    {
        private Cursor previous;

        public WaitCursor()
        {
            this.previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (this.previous != null)
            {
                Cursor.Current = this.previous;
                this.previous = null;
            }
        }
    }
}
