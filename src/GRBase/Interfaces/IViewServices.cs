using System;

namespace GRBase.Interfaces
{
    /// <summary>
    /// Cursor and error feedback that a view model can call without referring to Windows Forms.
    /// </summary>
    public interface IViewServices
    {
        void ShowWaitCursor();
        void ShowDefaultCursor();
        void ShowError(Exception exception);
    }
}
