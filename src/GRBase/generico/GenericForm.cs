/*
 * Base form implementing IView for WinForms screens. It wraps cursor changes, warning and info
 * message boxes, and closing with a dialog result, and opens modal selection and editing dialogs
 * owned by this form. AplicaModoConsulta makes a form read-only by walking its control tree,
 * hiding buttons and disabling input controls. AtribuiDataSources and AtribuiDataBindings are
 * empty hooks that subclasses may override.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.cadastros;
using GRBase.components;
using GRBase.selecao.Views;

namespace GRBase.generico
{
    public class GenericForm : Form, IView
    {
        public virtual void AtribuiDataSources()
        {
        }

        public virtual void AtribuiDataBindings()
        {
        }

        public virtual void AplicaModoConsulta()
        {
            AplicaModoConsulta(this);
        }

        public void AplicaModoConsulta(Control controle)
        {
            // Recursion only descends into controls that are neither buttons nor one of the listed
            // input types. Containers such as panels are therefore walked, while the children of a
            // button or text box are not.
            foreach (Control filho in controle.Controls)
            {
                if (filho is Button)
                    filho.Visible = false;
                else if (filho is TextBoxBase || filho is CheckBox || filho is ComboBox || filho is LookupTextBox)
                    filho.Enabled = false;
                else
                    AplicaModoConsulta(filho);
            }
        }

        public void showWaitCursor() => Cursor.Current = Cursors.WaitCursor;

        public void showDefaultCursor() => Cursor.Current = Cursors.Default;

        public void showMessage(Exception exception) => showMessage(exception.Message);

        public void showMessage(string mensagem)
        {
            MessageBox.Show(this, mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void showInfo(string mensagem)
        {
            MessageBox.Show(this, mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void Fecha(bool confirmado)
        {
            DialogResult = confirmado ? DialogResult.OK : DialogResult.Cancel;
            // Setting DialogResult already closes a modal form, so Close is called only when the
            // form was shown modelessly.
            if (!Modal) Close();
        }

        public ContaContabilDTO SelecionaContaContabil(bool incluiInativas)
        {
            var contas = incluiInativas ? Cache.ContaContabilCache.Contas : Cache.ContaContabilCache.ContasAtivas;

            using (var selecao = new SelecaoDeContaContabilView(contas))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ContaSelecionada : null;
        }

        public bool EditaClienteFornecedor(ClienteFornecedorDTO clienteFornecedor, bool modoConsulta)
        {
            using (var edicao = new ClienteFornecedorView(clienteFornecedor, modoConsulta))
                return edicao.ShowDialog(this) == DialogResult.OK;
        }
    }

    public class GenericFormModal : GenericForm
    {
    }

    public class GenericFormChild : GenericForm
    {
    }
}
