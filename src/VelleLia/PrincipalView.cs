/*
 * Main MDI window. Its Integração menu opens each screen either as a modal dialog or as an MDI
 * child. Both paths go through helpers that take a factory, so an exception thrown while building
 * or showing the form is shown as a warning instead of escaping the menu handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GRBase.generico;
using VelleLia.Frotas;
using VelleLia.MDIChilds;

namespace VelleLia
{
    public class PrincipalView : GenericForm
    {
        public PrincipalView()
        {
            var menu = new MenuStrip();
            var integracao = new ToolStripMenuItem("&Integração");

            // The factories are lambdas, so each click builds a new form; choosing the same child
            // entry twice opens two windows.
            integracao.DropDownItems.Add("149 - Parâmetros de integração", null, (sender, e) => abreDialogo(() => new ParametrosDeIntegracaoFrotasView()));
            integracao.DropDownItems.Add("Leituras de frotas", null, (sender, e) => abreFilho(() => new LeiturasFrotasView()));
            integracao.DropDownItems.Add("Exceções de frotas", null, (sender, e) => abreFilho(() => new ExcecoesFrotasView()));
            integracao.DropDownItems.Add("243 - Importações de dados", null, (sender, e) => abreFilho(() => new ImportacoesDeDadosMdiChildView()));
            integracao.DropDownItems.Add("244 - Exportações de dados", null, (sender, e) => abreFilho(() => new ExportacoesDeDadosMdiChildView()));
            menu.Items.Add(integracao);

            Controls.Add(menu);
            MainMenuStrip = menu;
            IsMdiContainer = true;
            Font = new Font("Tahoma", 8.25f);
            ClientSize = new Size(1000, 680);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VelleLia";
        }

        private void abreDialogo(Func<Form> cria)
        {
            try
            {
                // A modal dialog is disposed as soon as ShowDialog returns, whereas a child shown
                // with Show is disposed by WinForms when it closes.
                using (var dialogo = cria())
                    dialogo.ShowDialog(this);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void abreFilho(Func<Form> cria)
        {
            try
            {
                var filho = cria();
                filho.MdiParent = this;
                filho.Show();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }
    }
}
