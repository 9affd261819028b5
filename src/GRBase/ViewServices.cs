using System;
using System.Windows.Forms;
using GRBase.Interfaces;

namespace GRBase
{
    public class ViewServices : IViewServices
    {
        public void ShowWaitCursor() => Cursor.Current = Cursors.WaitCursor;

        public void ShowDefaultCursor() => Cursor.Current = Cursors.Default;

        public void ShowError(Exception exception)
        {
            // Only the exception's message is shown, as a warning with a single OK button; the
            // stack trace is not.
            MessageBox.Show(exception.Message, "VelleLia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
