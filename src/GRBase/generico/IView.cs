/*
 * Operations a form exposes as IView: cursors, warning and info messages, closing with a result,
 * and dialogs to pick an accounting account or edit a client/supplier.
 */
using System;
using DataTransfer.DTO;

namespace GRBase.generico
{
    public interface IView
    {
        void showWaitCursor();
        void showDefaultCursor();
        void showMessage(Exception exception);
        void showMessage(string mensagem);
        void showInfo(string mensagem);
        void Fecha(bool confirmado);
        ContaContabilDTO SelecionaContaContabil(bool incluiInativas);
        bool EditaClienteFornecedor(ClienteFornecedorDTO clienteFornecedor, bool modoConsulta);
    }
}
