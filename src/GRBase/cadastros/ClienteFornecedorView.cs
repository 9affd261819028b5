/*
 * A modal form for editing a client's or supplier's name, with the CNPJ/CPF shown read-only and
 * the name bound to a view model. On Ok, the view model checks the name, writes the trimmed name
 * into the record, saves it through Cadastros and closes the form. On any error it shows the
 * exception and leaves the form open. In consulta mode the base class makes the form read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using WebserviceClients.Services;

namespace GRBase.cadastros
{
    public class ClienteFornecedorViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// Changed in place on save, so the caller's object gets the trimmed name and the returned
        /// Id.
        /// </summary>
        private readonly ClienteFornecedorDTO clienteFornecedor;
        private string nome;

        public string CnpjCpf => clienteFornecedor.Cnpj;

        public string Nome
        {
            get => nome;
            set
            {
                // Skips notifying when the binding writes back the same text.
                if (string.Equals(nome, value, StringComparison.Ordinal)) return;

                nome = value;
                notify(nameof(Nome));
            }
        }

        public ClienteFornecedorViewModel(IView view, ClienteFornecedorDTO clienteFornecedor)
        {
            this.view = view;
            this.clienteFornecedor = clienteFornecedor;
            nome = clienteFornecedor.Nome;
        }

        public void Salva()
        {
            try
            {
                view.showWaitCursor();

                // Blank or whitespace-only names stop here, before the record is touched.
                if (string.IsNullOrWhiteSpace(Nome))
                    throw new Exception("Nome não informado!");

                clienteFornecedor.Nome = Nome.Trim();
                // If the save throws, the record keeps the new name but its old Id, and the form
                // stays open.
                clienteFornecedor.Id = Cadastros.SalvaClienteFornecedor(Login.SessionId, clienteFornecedor);

                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }

    public class ClienteFornecedorView : GenericFormModal
    {
        private readonly ClienteFornecedorViewModel viewModel;
        private readonly Button btCancelar = new Button { Text = "&Cancelar", DialogResult = DialogResult.Cancel };

        public ClienteFornecedorView(ClienteFornecedorDTO clienteFornecedor, bool modoConsulta)
        {
            viewModel = new ClienteFornecedorViewModel(this, clienteFornecedor);

            var painel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            var tbCnpjCpf = new TextBox { ReadOnly = true, Width = 160 };
            var tbNome = new TextBox { Width = 360, MaxLength = 100 };
            var btOk = new Button { Text = "&Ok" };
            var painelBotoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };

            painel.Controls.Add(new Label { Text = "CNPJ/CPF:", AutoSize = true, Anchor = AnchorStyles.Left });
            painel.Controls.Add(tbCnpjCpf);
            painel.Controls.Add(new Label { Text = "Nome: *", AutoSize = true, Anchor = AnchorStyles.Left });
            painel.Controls.Add(tbNome);
            // Right-to-left flow puts Cancelar at the right edge, with Ok to its left.
            painelBotoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.AddRange(new Control[] { painel, painelBotoes });

            tbCnpjCpf.DataBindings.Add("Text", viewModel, nameof(ClienteFornecedorViewModel.CnpjCpf));
            // OnPropertyChanged pushes each keystroke to the view model, so Salva sees the current
            // text even when Enter fires Ok while the box still has focus.
            tbNome.DataBindings.Add("Text", viewModel, nameof(ClienteFornecedorViewModel.Nome), true, DataSourceUpdateMode.OnPropertyChanged);
            // Ok has no DialogResult, so only Salva closes the form; Cancel's DialogResult closes
            // it directly.
            btOk.Click += (sender, e) => viewModel.Salva();

            Text = "Cliente / fornecedor";
            Font = new Font("Tahoma", 8.25f);
            ClientSize = new Size(480, 110);
            ActiveControl = tbNome;
            AcceptButton = btOk;
            CancelButton = btCancelar;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            if (modoConsulta) AplicaModoConsulta();
        }

        /// <summary>
        /// Runs the base read-only handling on this form, then shows Cancel relabelled Fechar so
        /// the form can still be closed.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);
            btCancelar.Visible = true;
            btCancelar.Text = "Fechar";
        }
    }
}
