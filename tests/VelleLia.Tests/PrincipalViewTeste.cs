/*
 * Smoke test for the main window's first menu: clicking each integration entry must open its
 * screen without any other top-level form appearing. A timer records the row count of the
 * parameters dialog's source grid and then closes it. It also notes the title of any other form
 * outside the MDI container and closes that form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VelleLia.Frotas;
using Xunit;

namespace VelleLia.Tests
{
    public class PrincipalViewTeste : TesteComDados
    {
        [Fact]
        public void MenuIntegracaoAbreCadaTelaWinFormsSemErro()
        {
            var origensNo149 = -1;
            var inesperadas = new List<string>();

            using (var principal = new PrincipalView())
            using (var relogio = new Timer { Interval = 200 })
            {
                relogio.Tick += (sender, e) =>
                {
                    // Runs inside the parameters dialog's modal loop, so the grid row count is
                    // read while the dialog is still open and then the dialog is closed.
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is ParametrosDeIntegracaoFrotasView parametros)
                        {
                            origensNo149 = ((DataGridView)parametros.Controls.Find("gridOrigens", true)[0]).RowCount;
                            parametros.Close();
                        }
                        else if (!(form is PrincipalView) && form.MdiParent == null)
                        {
                            inesperadas.Add(form.Text);
                            form.Close();
                        }
                    }
                };

                principal.Show();
                relogio.Start();
                var itens = ((ToolStripMenuItem)principal.MainMenuStrip.Items[0]).DropDownItems;
                foreach (var texto in new[] { "149 - Parâmetros de integração", "Leituras de frotas", "Exceções de frotas" })
                    itens.Cast<ToolStripItem>().Single(i => i.Text == texto).PerformClick();
                relogio.Stop();

                Assert.Empty(inesperadas);
                // One source row is expected, and the readings and exceptions screens must be
                // visible MDI children of the main window rather than separate dialogs.
                Assert.Equal(1, origensNo149);
                Assert.Contains(principal.MdiChildren, f => f is LeiturasFrotasView && f.Visible);
                Assert.Contains(principal.MdiChildren, f => f is ExcecoesFrotasView && f.Visible);
            }
        }
    }
}
