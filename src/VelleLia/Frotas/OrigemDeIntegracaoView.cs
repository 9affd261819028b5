/*
 * Implements a modal WinForms dialog for editing one integration source: the client, the source
 * database connection (server, port, database, user, password), contractual discounts for parts
 * and services, invoice due-date rules and the accounts and cost centers used when posting
 * purchases. The constructor builds every control with InitializeComponent and then creates the
 * view model with this form and the given origem. The view model holds all edited values. On Load
 * the form sets list sources, then bindings, then read-only mode when the view model asks for it.
 * Button and link handlers only forward to view model methods, and the two public Seleciona
 * methods open selection dialogs and return null unless the user confirms. The static Configura
 * and Cria helpers apply the repeated size, position and style settings that InitializeComponent
 * needs for similar controls.
 */
using DataTransfer.DTO;
using GRBase;
using GRBase.components;
using GRBase.generico;
using GRBase.selecao;
using GRBase.selecao.Views;
using VelleLia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelleLia.Frotas
{
    /// <summary>
    /// The form shows and edits the view model's values and forwards user actions to it; it keeps
    /// no edited data of its own.
    /// </summary>
    public class OrigemDeIntegracaoView : GenericFormModal, IOrigemDeIntegracaoView, IView
    {
        /// <summary>
        /// Assigned once in the constructor after the controls exist; every binding and every
        /// handler below goes through this instance.
        /// </summary>
        private readonly OrigemDeIntegracaoViewModel viewModel;

        /// <summary>
        /// Owns the tooltip created in InitializeComponent, so disposing it in Dispose also frees
        /// the tooltip.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Has CausesValidation false, so Cancel can close the dialog even while a field fails its
        /// Validating check; it is also the form's CancelButton, so Escape triggers it.
        /// </summary>
        private Button btCancelar;
        private Button btOk;
        private ToolTip tooltip;
        private TableLayoutPanel panelExterno;
        private Panel panelDados;
        private Label label4;
        private NumericTextBox tbPorta;
        /// <summary>
        /// Each grid column field below is built in InitializeComponent by CriaColunaDeTexto or
        /// CriaColunaDeMarcacao, so it is read-only and its header text equals the property name it
        /// binds to.
        /// </summary>
        private DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn2;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn2;
        private DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn17;
        /// <summary>
        /// Bound twice in AtribuiDataBindings: its inner text box to NomeDoCliente and SelectedId
        /// to IdCliente.
        /// </summary>
        private LookupTextBox lookupClientes;
        private Label label5;
        private Label label3;
        private TextBox tbNomeDoServidor;
        /// <summary>
        /// Shows '*' in place of each character and accepts at most 100 characters.
        /// </summary>
        private TextBox tbSenha;
        private TextBox tbNomeDoUsuario;
        private TextBox tbNomeDoBancoDeDados;
        private Label label8;
        private Label label7;
        private Label label6;
        private Panel panelBotoes;
        /// <summary>
        /// Set up with zero decimal places; an empty or blank entry becomes "0" on validation.
        /// </summary>
        private NumericTextBox tbDiasVencimentoFaturas;
        private Label label9;
        private Label label10;
        private Label label2;
        private Label label1;
        /// <summary>
        /// A DropDownList, so only items from the view model's list can be chosen; a user choice is
        /// written back in its SelectionChangeCommitted handler.
        /// </summary>
        private ComboBox cbMetodoDeCalculoVencimentoFaturas;
        private TableLayoutPanel panelLayout;
        private Panel panel1;
        private LinkLabel lkTestarConexao;
        private Label lbContaDebito;
        private Label label11;
        /// <summary>
        /// Disabled with no tab stop, so it only displays the description bound from the view
        /// model; the value changes through the button next to it.
        /// </summary>
        private TextBox tbContaDebito;
        private Panel panelContaDebito;
        private Button btSelecionarContaDebito;
        private Panel panelCentroDeCustos;
        private Button btSelecionarCentroDeCustos;
        private TextBox tbCentroDeCustos;
        private Label lbCentroDeCustos;
        private Panel panelContaCreditoFornecedores;
        private Button btSelecionarContaCreditoFornecedores;
        private TextBox tbContaCreditoFornecedores;
        private Label lbContaCreditoFornecedores;
        private Panel panelContaCreditoRebates;
        private Button btSelecionarContaCreditoRebates;
        private TextBox tbContaCreditoRebates;
        private Label lbContaCreditoRebates;
        private Panel panelUnidadeDeNegocio;
        private Button btSelecionarUnidadeDeNegocio;
        private TextBox tbUnidadeDeNegocio;
        private Label lbUnidadeDeNegocio;
        private Panel panelContaDebitoValorNaoReembolsavel;
        private Button btSelecionarContaDebitoValorNaoReembolsavel;
        private TextBox tbContaDebitoValorNaoReembolsavel;
        private Label label12;
        private Panel panelCentroDeCustoValorNaoReembolsavel;
        private Button btSelecionarCentroDeCustoValorNaoReembolsavel;
        private TextBox tbCentroDeCustoValorNaoReembolsavel;
        private Label lbCentroDeCustoValorNaoReembolsavel;
        /// <summary>
        /// A 2 by 2 grid with small captions in row 0 ("Peças", "Serviços") above the two
        /// percentage fields in row 1.
        /// </summary>
        private TableLayoutPanel panelDescontoContratual;
        private NumericTextBox tbDescontoContratualServicos;
        private Label label15;
        private NumericTextBox tbDescontoContratualPecas;
        private Label label14;
        private Label label13;
        /// <summary>
        /// TabStop is false, so keyboard tabbing skips this box.
        /// </summary>
        private CheckBox ckNomearXmlComChaveDeAcesso;

        /// <summary>
        /// Controls are created before the view model is built with a reference to this form; data
        /// sources and bindings are set later, in the Load handler.
        /// </summary>
        public OrigemDeIntegracaoView(ParametrosDeIntegracaoFrotasDTO.Origem origem)
        {
            InitializeComponent();
            viewModel = new OrigemDeIntegracaoViewModel(this, origem);
        }

        /// <summary>
        /// Runs before AtribuiDataBindings in the Load handler, so the combo box already holds its
        /// items when its SelectedItem binding is added and can select the bound value.
        /// </summary>
        public override void AtribuiDataSources()
        {
            lookupClientes.DataSource = viewModel.Clientes;
            cbMetodoDeCalculoVencimentoFaturas.DataSource = viewModel.MetodosDeCalculoVencimentoFaturas;
        }

        /// <summary>
        /// Most bindings use formatting and OnPropertyChanged, so the view model gets each change
        /// as the user types instead of on leaving the field.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            lookupClientes.TextBox.DataBindings.Add("Text", viewModel, "NomeDoCliente", true, DataSourceUpdateMode.OnPropertyChanged);
            // "##0.00" shows two decimals: a discount of 5 appears as 5.00 and 12.5 as 12.50, with
            // the current culture's decimal separator.
            tbDescontoContratualPecas.DataBindings.Add("Text", viewModel, "DescontoContratualPecas", true, DataSourceUpdateMode.OnPropertyChanged, null, "##0.00");
            tbDescontoContratualServicos.DataBindings.Add("Text", viewModel, "DescontoContratualServicos", true, DataSourceUpdateMode.OnPropertyChanged, null, "##0.00");
            tbNomeDoServidor.DataBindings.Add("Text", viewModel, "NomeDoServidor", true, DataSourceUpdateMode.OnPropertyChanged);
            // "###0" shows the port without a group separator, so 8080 appears as 8080.
            tbPorta.DataBindings.Add("Text", viewModel, "Porta", true, DataSourceUpdateMode.OnPropertyChanged, null, "###0");
            tbNomeDoBancoDeDados.DataBindings.Add("Text", viewModel, "NomeDoBancoDeDados", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeDoUsuario.DataBindings.Add("Text", viewModel, "NomeDoUsuario", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSenha.DataBindings.Add("Text", viewModel, "Senha", true, DataSourceUpdateMode.OnPropertyChanged);
            // "#0" keeps at least one digit, so a value of 0 appears as 0 and not as an empty
            // field.
            tbDiasVencimentoFaturas.DataBindings.Add("Text", viewModel, "DiasVencimentoFaturas", true, DataSourceUpdateMode.OnPropertyChanged, null, "#0");
            cbMetodoDeCalculoVencimentoFaturas.DataBindings.Add("SelectedItem", viewModel, "MetodoDeCalculoVencimentoFaturas", true, DataSourceUpdateMode.OnPropertyChanged);
            // These seven bindings take the default update mode and no formatting; their text
            // boxes are disabled, so the value only travels from the view model to the screen.
            tbContaDebito.DataBindings.Add("Text", viewModel, "DescricaoContaDebito");
            tbCentroDeCustos.DataBindings.Add("Text", viewModel, "DescricaoCentroDeCustos");
            tbContaCreditoFornecedores.DataBindings.Add("Text", viewModel, "DescricaoContaCreditoFornecedores");
            tbContaCreditoRebates.DataBindings.Add("Text", viewModel, "DescricaoContaCreditoRebates");
            tbUnidadeDeNegocio.DataBindings.Add("Text", viewModel, "DescricaoUnidadeDeNegocio");
            tbContaDebitoValorNaoReembolsavel.DataBindings.Add("Text", viewModel, "DescricaoContaDebitoValorNaoReembolsavel");
            tbCentroDeCustoValorNaoReembolsavel.DataBindings.Add("Text", viewModel, "DescricaoCentroDeCustoValorNaoReembolsavel");
            lookupClientes.DataBindings.Add("SelectedId", viewModel, "IdCliente", true, DataSourceUpdateMode.OnPropertyChanged);
            ckNomearXmlComChaveDeAcesso.DataBindings.Add("Checked", viewModel, "IsNomearXmlComChaveDeAcesso", true, DataSourceUpdateMode.OnPropertyChanged);

            // The label and its panel bind to the same flag, so they are shown or hidden together.
            lbCentroDeCustos.DataBindings.Add("Visible", viewModel, nameof(OrigemDeIntegracaoViewModel.IsCentroDeCustosVisivel));
            panelCentroDeCustos.DataBindings.Add("Visible", viewModel, nameof(OrigemDeIntegracaoViewModel.IsCentroDeCustosVisivel));

            lbUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, nameof(OrigemDeIntegracaoViewModel.IsUnidadeDeNegocioVisivel));
            panelUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, nameof(OrigemDeIntegracaoViewModel.IsUnidadeDeNegocioVisivel));

            lbCentroDeCustoValorNaoReembolsavel.DataBindings.Add("Visible", viewModel, nameof(OrigemDeIntegracaoViewModel.IsCentroDeCustoValorNaoReembolsavelVisivel));
            panelCentroDeCustoValorNaoReembolsavel.DataBindings.Add("Visible", viewModel, nameof(OrigemDeIntegracaoViewModel.IsCentroDeCustoValorNaoReembolsavelVisivel));
        }


        /// <summary>
        /// Applies the base read-only mode to the whole form, then sets the cancel button after the
        /// base call so that it stays visible and reads "Fechar".
        /// </summary>
        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);
            btCancelar.Visible = true;
            btCancelar.Text = "Fechar";
        }

        /// <summary>
        /// Opens the cost center selection dialog modally; any close other than OK, including the
        /// window's close box, yields null.
        /// </summary>
        public CentroDeCustoDTO SelecionaCentroDeCustos()
        {
            using var f = new SelecaoDeCentroDeCustoView();
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
            {
                return null;
            }

            // Read inside the using scope, so the selection is taken before the dialog is
            // disposed.
            return f.CentroDeCustoSelecionado;
        }

        /// <summary>
        /// Passes the caller's list to the selection dialog unchanged and returns null unless the
        /// dialog closes with OK.
        /// </summary>
        public UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(List<UnidadeDeNegocioDTO> unidades)
        {
            using var f = new FSelecionaUnidadeDeNegocio(unidades);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
            {
                return null;
            }

            return f.UnidadeSelecionada;
        }

        /// <summary>
        /// The order matters: lists before bindings so the combo box can match its bound item, and
        /// bindings before read-only mode so the mode applies to fully set-up controls.
        /// </summary>
        private void OrigemDeIntegracaoView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            if (viewModel.ModoConsulta)
            {
                AplicaModoConsulta();
            }
        }

        /// <summary>
        /// btOk gets no DialogResult in InitializeComponent, so this handler does nothing beyond
        /// asking the view model to save.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            viewModel.SalvaOrigem();
        }

        /// <summary>
        /// Attached only to tbPorta. An empty field becomes "0" so the formatted binding gets a
        /// number. A field holding only spaces is left as it is, unlike in the
        /// tbDiasVencimentoFaturas handler.
        /// </summary>
        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            var tb = (TextBox)sender;
            if (string.IsNullOrEmpty(tb.Text))
            {
                tb.Text = "0";
            }
        }

        private void lkTestarConexao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.TestaConexao();
        }

        /// <summary>
        /// Treats null, empty and spaces-only text alike: " " becomes "0" before the field loses
        /// focus.
        /// </summary>
        private void tbDiasVencimentoFaturas_Validating(object sender, CancelEventArgs e)
        {
            NumericTextBox tb = (NumericTextBox)sender;

            if (tb.Text is null || tb.Text.Trim().Length == 0)
            {
                tb.Text = "0";
            }
        }

        /// <summary>
        /// A ComboBox raises no SelectedItemChanged event, so the OnPropertyChanged mode cannot see
        /// the change. Writing here sends the chosen item to the view model at once instead of
        /// waiting for validation. The event fires only on a user choice, not when code sets the
        /// item.
        /// </summary>
        private void cbMetodoDeCalculoVencimentoFaturas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cbMetodoDeCalculoVencimentoFaturas.DataBindings["SelectedItem"].WriteValue();
        }

        /// <summary>
        /// This handler and the six below are attached in InitializeComponent through
        /// CriaBotaoDeSelecao, and each one forwards to the matching view model method.
        /// </summary>
        private void btSelecionarContaDebito_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaContaDebito();
        }

        private void btSelecionarCentroDeCustos_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaCentroDeCustos();
        }

        private void btSelecionarContaCreditoFornecedores_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaContaCreditoFornecedores();
        }

        private void btSelecionarContaCreditoRebates_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaContaCreditoRebates();
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaUnidadeDeNegocio();
        }

        private void btSelecionarContaDebitoValorNaoReembolsavel_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaContaDebitoValorNaoReembolsavel();
        }

        private void btSelecionarCentroDeCustoValorNaoReembolsavel_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaCentroDeCustoValorNaoReembolsavel();
        }

        /// <summary>
        /// Frees the component container, and with it the tooltip, only on an explicit dispose; the
        /// base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Needs tooltip to exist already, which InitializeComponent ensures by creating it first.
        /// The button sits at x 423 inside a 446-wide selection panel, just right of the text box
        /// that spans 3 to 421. TabIndex 1 makes it the panel's tab stop, since the text box has
        /// TabStop false.
        /// </summary>
        private Button CriaBotaoDeSelecao(string nome, string dica, EventHandler clique)
        {
            var botao = new Button();
            botao.AutoSize = true;
            botao.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            botao.Cursor = Cursors.Hand;
            botao.FlatAppearance.BorderSize = 0;
            botao.FlatStyle = FlatStyle.Flat;
            botao.Image = Resources.page_white_find;
            botao.Location = new Point(423, 2);
            botao.Margin = new Padding(0);
            botao.Name = nome;
            botao.Size = new Size(22, 22);
            botao.TabIndex = 1;
            tooltip.SetToolTip(botao, dica);
            botao.UseVisualStyleBackColor = true;
            botao.Click += clique;
            return botao;
        }

        /// <summary>
        /// Headers repeat the bound property name: "Area" gives a column bound to Area and titled
        /// Area.
        /// </summary>
        private static DataGridViewTextBoxColumn CriaColunaDeTexto(string propriedade, string nome)
        {
            return new DataGridViewTextBoxColumn
            {
                DataPropertyName = propriedade,
                HeaderText = propriedade,
                Name = nome,
                ReadOnly = true
            };
        }

        /// <summary>
        /// Same as CriaColunaDeTexto but produces a read-only check box column.
        /// </summary>
        private static DataGridViewCheckBoxColumn CriaColunaDeMarcacao(string propriedade, string nome)
        {
            return new DataGridViewCheckBoxColumn
            {
                DataPropertyName = propriedade,
                HeaderText = propriedade,
                Name = nome,
                ReadOnly = true
            };
        }

        /// <summary>
        /// Builds control names from the suffix: "ContaDebito" gives "panelContaDebito" and
        /// "tbContaDebito". The panel goes at x 156, in the layout's second column. It is 446 by 27
        /// and stretches with its cell through the left and right anchors.
        /// </summary>
        private static void ConfiguraPainelDeSelecao(Panel painel, TextBox caixa, Button botao, string sufixo, int y, int ordem)
        {
            painel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            painel.Controls.Add(botao);
            painel.Controls.Add(caixa);
            painel.Location = new Point(156, y);
            painel.Margin = new Padding(0);
            painel.Name = "panel" + sufixo;
            painel.Size = new Size(446, 27);
            painel.TabIndex = ordem;
            // Disabling the text box and dropping its tab stop leaves the select button as the
            // only way to change the value.
            caixa.Enabled = false;
            caixa.Location = new Point(3, 3);
            caixa.Name = "tb" + sufixo;
            caixa.Size = new Size(418, 21);
            caixa.TabIndex = 0;
            caixa.TabStop = false;
        }

        /// <summary>
        /// AutoSize lets the text set the final width, so the given width is only a starting value.
        /// Callers pass y as the panel's y plus 7, which centers a 13-high label on a 27-high
        /// panel: 395 + (27 - 13) / 2 = 402 for "Conta débito: *".
        /// </summary>
        private static void ConfiguraRotulo(Label rotulo, string nome, int y, int largura, int ordem, string texto)
        {
            rotulo.Anchor = AnchorStyles.Left;
            rotulo.AutoSize = true;
            rotulo.Location = new Point(1, y);
            rotulo.Margin = new Padding(1, 0, 3, 0);
            rotulo.Name = nome;
            rotulo.Size = new Size(largura, 13);
            rotulo.TabIndex = ordem;
            rotulo.Text = texto;
        }

        /// <summary>
        /// Section titles in bold Tahoma 8.25. The 20-pixel top margin separates the sections, and
        /// the 600 width covers both layout columns when the caller sets a column span of 2.
        /// </summary>
        private static void ConfiguraTitulo(Label rotulo, string nome, int y, int ordem, string texto)
        {
            rotulo.BackColor = SystemColors.Control;
            rotulo.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            rotulo.ForeColor = Color.Black;
            rotulo.Location = new Point(1, y);
            rotulo.Margin = new Padding(1, 20, 1, 6);
            rotulo.Name = nome;
            rotulo.Size = new Size(600, 21);
            rotulo.TabIndex = ordem;
            rotulo.Text = texto;
            rotulo.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Rejects negative numbers, spaces and group separators; the decimal count matches the
        /// binding formats: 2 for the discount fields ("##0.00"), 0 for port and days ("###0",
        /// "#0").
        /// </summary>
        private static void ConfiguraCampoNumerico(NumericTextBox campo, string nome, int casasDecimais, Point posicao, Size tamanho, int ordem)
        {
            campo.AllowedDecimalPlaces = casasDecimais;
            campo.AllowGroupSeparator = false;
            campo.AllowNegative = false;
            campo.AllowSpace = false;
            campo.CustomFormat = null;
            campo.Location = posicao;
            campo.Name = nome;
            campo.Size = tamanho;
            campo.TabIndex = ordem;
            campo.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Anchored top and right so the buttons keep to the right edge of panelBotoes. With a
        /// 75-pixel width, Ok at x 459 ends at 534, and Cancelar starts 3 pixels later at 537.
        /// </summary>
        private static void ConfiguraBotaoDeAcao(Button botao, string nome, Point posicao, int ordem, string texto)
        {
            botao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            botao.AutoSize = true;
            botao.BackColor = SystemColors.MenuHighlight;
            botao.FlatAppearance.BorderColor = Color.White;
            botao.FlatStyle = FlatStyle.Flat;
            botao.ForeColor = Color.White;
            botao.ImageAlign = ContentAlignment.MiddleLeft;
            botao.Location = posicao;
            botao.Margin = new Padding(3, 10, 0, 0);
            botao.Name = nome;
            botao.Size = new Size(75, 25);
            botao.TabIndex = ordem;
            botao.Text = texto;
            botao.UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// The tooltip is created before the select buttons because CriaBotaoDeSelecao registers
        /// their tips on it. Layout is suspended while children are added and resumed at the end.
        /// panelLayout has 19 rows: client, discounts, database title, server, port, database,
        /// user, password, due-date title, days, calculation method, posting title, then seven
        /// account and cost center rows. AcceptButton makes Enter trigger Ok.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tooltip = new ToolTip(components);
            btSelecionarContaDebito = CriaBotaoDeSelecao("btSelecionarContaDebito", "Selecionar conta", btSelecionarContaDebito_Click);
            btSelecionarCentroDeCustos = CriaBotaoDeSelecao("btSelecionarCentroDeCustos", "Selecionar centro de custos", btSelecionarCentroDeCustos_Click);
            btSelecionarContaCreditoFornecedores = CriaBotaoDeSelecao("btSelecionarContaCreditoFornecedores", "Selecionar conta", btSelecionarContaCreditoFornecedores_Click);
            btSelecionarContaCreditoRebates = CriaBotaoDeSelecao("btSelecionarContaCreditoRebates", "Selecionar conta", btSelecionarContaCreditoRebates_Click);
            btSelecionarUnidadeDeNegocio = CriaBotaoDeSelecao("btSelecionarUnidadeDeNegocio", "Selecionar centro de custos", btSelecionarUnidadeDeNegocio_Click);
            btSelecionarContaDebitoValorNaoReembolsavel = CriaBotaoDeSelecao("btSelecionarContaDebitoValorNaoReembolsavel", "Selecionar centro de custos", btSelecionarContaDebitoValorNaoReembolsavel_Click);
            btSelecionarCentroDeCustoValorNaoReembolsavel = CriaBotaoDeSelecao("btSelecionarCentroDeCustoValorNaoReembolsavel", "Selecionar centro de custos", btSelecionarCentroDeCustoValorNaoReembolsavel_Click);
            btCancelar = new Button();
            btOk = new Button();

            codigoDoTalhaoDataGridViewTextBoxColumn14 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn14");
            nomeDaVariedadeDataGridViewTextBoxColumn17 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn17");
            areaDataGridViewTextBoxColumn17 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn17");
            codigoDoTalhaoDataGridViewTextBoxColumn13 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn13");
            nomeDaVariedadeDataGridViewTextBoxColumn16 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn16");
            areaDataGridViewTextBoxColumn16 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn16");
            codigoDoTalhaoDataGridViewTextBoxColumn12 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn12");
            nomeDaVariedadeDataGridViewTextBoxColumn15 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn15");
            areaDataGridViewTextBoxColumn15 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn15");
            codigoDoTalhaoDataGridViewTextBoxColumn11 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn11");
            nomeDaVariedadeDataGridViewTextBoxColumn14 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn14");
            areaDataGridViewTextBoxColumn14 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn14");
            codigoDoTalhaoDataGridViewTextBoxColumn10 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn10");
            nomeDaVariedadeDataGridViewTextBoxColumn13 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn13");
            areaDataGridViewTextBoxColumn13 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn13");
            codigoDoTalhaoDataGridViewTextBoxColumn9 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn9");
            nomeDaVariedadeDataGridViewTextBoxColumn12 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn12");
            areaDataGridViewTextBoxColumn12 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn12");
            codigoDoTalhaoDataGridViewTextBoxColumn8 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn8");
            nomeDaVariedadeDataGridViewTextBoxColumn11 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn11");
            areaDataGridViewTextBoxColumn11 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn11");
            codigoDoTalhaoDataGridViewTextBoxColumn7 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn7");
            nomeDaVariedadeDataGridViewTextBoxColumn10 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn10");
            areaDataGridViewTextBoxColumn10 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn10");
            codigoDoTalhaoDataGridViewTextBoxColumn6 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn6");
            nomeDaVariedadeDataGridViewTextBoxColumn9 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn9");
            areaDataGridViewTextBoxColumn9 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn9");
            codigoDoTalhaoDataGridViewTextBoxColumn5 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn5");
            nomeDaVariedadeDataGridViewTextBoxColumn8 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn8");
            areaDataGridViewTextBoxColumn8 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn8");
            codigoDoTalhaoDataGridViewTextBoxColumn4 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn4");
            nomeDaVariedadeDataGridViewTextBoxColumn7 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn7");
            areaDataGridViewTextBoxColumn7 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn7");
            codigoDoTalhaoDataGridViewTextBoxColumn3 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn3");
            nomeDaVariedadeDataGridViewTextBoxColumn6 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn6");
            areaDataGridViewTextBoxColumn6 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn6");
            codigoDoTalhaoDataGridViewTextBoxColumn2 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn2");
            nomeDaVariedadeDataGridViewTextBoxColumn5 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn5");
            areaDataGridViewTextBoxColumn5 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn5");
            codigoDoTalhaoDataGridViewTextBoxColumn1 = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn1");
            nomeDaVariedadeDataGridViewTextBoxColumn4 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn4");
            areaDataGridViewTextBoxColumn4 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn4");
            codigoDoTalhaoDataGridViewTextBoxColumn = CriaColunaDeTexto("CodigoDoTalhao", "codigoDoTalhaoDataGridViewTextBoxColumn");
            nomeDaVariedadeDataGridViewTextBoxColumn3 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn3");
            areaDataGridViewTextBoxColumn3 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn3");

            idOrdemDeServicoDataGridViewTextBoxColumn2 = CriaColunaDeTexto("IdOrdemDeServico", "idOrdemDeServicoDataGridViewTextBoxColumn2");
            idLavouraDataGridViewTextBoxColumn2 = CriaColunaDeTexto("IdLavoura", "idLavouraDataGridViewTextBoxColumn2");
            idEmpresaDataGridViewTextBoxColumn2 = CriaColunaDeTexto("IdEmpresa", "idEmpresaDataGridViewTextBoxColumn2");
            selectedDataGridViewCheckBoxColumn2 = CriaColunaDeMarcacao("Selected", "selectedDataGridViewCheckBoxColumn2");
            dataPlanejadoDataGridViewTextBoxColumn2 = CriaColunaDeTexto("DataPlanejado", "dataPlanejadoDataGridViewTextBoxColumn2");
            dataOrdemDataGridViewTextBoxColumn2 = CriaColunaDeTexto("DataOrdem", "dataOrdemDataGridViewTextBoxColumn2");
            sequenciaDataGridViewTextBoxColumn2 = CriaColunaDeTexto("Sequencia", "sequenciaDataGridViewTextBoxColumn2");
            idTalhaoDataGridViewTextBoxColumn2 = CriaColunaDeTexto("IdTalhao", "idTalhaoDataGridViewTextBoxColumn2");
            nomeDoTalhaoDataGridViewTextBoxColumn2 = CriaColunaDeTexto("NomeDoTalhao", "nomeDoTalhaoDataGridViewTextBoxColumn2");
            idVariedadeDataGridViewTextBoxColumn2 = CriaColunaDeTexto("IdVariedade", "idVariedadeDataGridViewTextBoxColumn2");
            nomeDaVariedadeDataGridViewTextBoxColumn2 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn2");
            areaMaximaDataGridViewTextBoxColumn2 = CriaColunaDeTexto("AreaMaxima", "areaMaximaDataGridViewTextBoxColumn2");
            areaDataGridViewTextBoxColumn2 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn2");
            isSummaryDataGridViewCheckBoxColumn2 = CriaColunaDeMarcacao("IsSummary", "isSummaryDataGridViewCheckBoxColumn2");

            idOrdemDeServicoDataGridViewTextBoxColumn1 = CriaColunaDeTexto("IdOrdemDeServico", "idOrdemDeServicoDataGridViewTextBoxColumn1");
            idLavouraDataGridViewTextBoxColumn1 = CriaColunaDeTexto("IdLavoura", "idLavouraDataGridViewTextBoxColumn1");
            idEmpresaDataGridViewTextBoxColumn1 = CriaColunaDeTexto("IdEmpresa", "idEmpresaDataGridViewTextBoxColumn1");
            selectedDataGridViewCheckBoxColumn1 = CriaColunaDeMarcacao("Selected", "selectedDataGridViewCheckBoxColumn1");
            dataPlanejadoDataGridViewTextBoxColumn1 = CriaColunaDeTexto("DataPlanejado", "dataPlanejadoDataGridViewTextBoxColumn1");
            dataOrdemDataGridViewTextBoxColumn1 = CriaColunaDeTexto("DataOrdem", "dataOrdemDataGridViewTextBoxColumn1");
            sequenciaDataGridViewTextBoxColumn1 = CriaColunaDeTexto("Sequencia", "sequenciaDataGridViewTextBoxColumn1");
            idTalhaoDataGridViewTextBoxColumn1 = CriaColunaDeTexto("IdTalhao", "idTalhaoDataGridViewTextBoxColumn1");
            nomeDoTalhaoDataGridViewTextBoxColumn1 = CriaColunaDeTexto("NomeDoTalhao", "nomeDoTalhaoDataGridViewTextBoxColumn1");
            idVariedadeDataGridViewTextBoxColumn1 = CriaColunaDeTexto("IdVariedade", "idVariedadeDataGridViewTextBoxColumn1");
            nomeDaVariedadeDataGridViewTextBoxColumn1 = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn1");
            areaMaximaDataGridViewTextBoxColumn1 = CriaColunaDeTexto("AreaMaxima", "areaMaximaDataGridViewTextBoxColumn1");
            areaDataGridViewTextBoxColumn1 = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn1");
            isSummaryDataGridViewCheckBoxColumn1 = CriaColunaDeMarcacao("IsSummary", "isSummaryDataGridViewCheckBoxColumn1");

            idOrdemDeServicoDataGridViewTextBoxColumn = CriaColunaDeTexto("IdOrdemDeServico", "idOrdemDeServicoDataGridViewTextBoxColumn");
            idLavouraDataGridViewTextBoxColumn = CriaColunaDeTexto("IdLavoura", "idLavouraDataGridViewTextBoxColumn");
            idEmpresaDataGridViewTextBoxColumn = CriaColunaDeTexto("IdEmpresa", "idEmpresaDataGridViewTextBoxColumn");
            selectedDataGridViewCheckBoxColumn = CriaColunaDeMarcacao("Selected", "selectedDataGridViewCheckBoxColumn");
            dataPlanejadoDataGridViewTextBoxColumn = CriaColunaDeTexto("DataPlanejado", "dataPlanejadoDataGridViewTextBoxColumn");
            dataOrdemDataGridViewTextBoxColumn = CriaColunaDeTexto("DataOrdem", "dataOrdemDataGridViewTextBoxColumn");
            sequenciaDataGridViewTextBoxColumn = CriaColunaDeTexto("Sequencia", "sequenciaDataGridViewTextBoxColumn");
            idTalhaoDataGridViewTextBoxColumn = CriaColunaDeTexto("IdTalhao", "idTalhaoDataGridViewTextBoxColumn");
            nomeDoTalhaoDataGridViewTextBoxColumn = CriaColunaDeTexto("NomeDoTalhao", "nomeDoTalhaoDataGridViewTextBoxColumn");
            idVariedadeDataGridViewTextBoxColumn = CriaColunaDeTexto("IdVariedade", "idVariedadeDataGridViewTextBoxColumn");
            nomeDaVariedadeDataGridViewTextBoxColumn = CriaColunaDeTexto("NomeDaVariedade", "nomeDaVariedadeDataGridViewTextBoxColumn");
            areaMaximaDataGridViewTextBoxColumn = CriaColunaDeTexto("AreaMaxima", "areaMaximaDataGridViewTextBoxColumn");
            areaDataGridViewTextBoxColumn = CriaColunaDeTexto("Area", "areaDataGridViewTextBoxColumn");
            isSummaryDataGridViewCheckBoxColumn = CriaColunaDeMarcacao("IsSummary", "isSummaryDataGridViewCheckBoxColumn");

            panelExterno = new TableLayoutPanel();
            panelDados = new Panel();
            panelLayout = new TableLayoutPanel();
            panelDescontoContratual = new TableLayoutPanel();
            tbDescontoContratualServicos = new NumericTextBox();
            label15 = new Label();
            tbDescontoContratualPecas = new NumericTextBox();
            label14 = new Label();
            label13 = new Label();
            panelCentroDeCustoValorNaoReembolsavel = new Panel();
            tbCentroDeCustoValorNaoReembolsavel = new TextBox();
            lbCentroDeCustoValorNaoReembolsavel = new Label();
            panelContaDebitoValorNaoReembolsavel = new Panel();
            tbContaDebitoValorNaoReembolsavel = new TextBox();
            label12 = new Label();
            panelUnidadeDeNegocio = new Panel();
            tbUnidadeDeNegocio = new TextBox();
            lbUnidadeDeNegocio = new Label();
            panelContaCreditoRebates = new Panel();
            tbContaCreditoRebates = new TextBox();
            lbContaCreditoRebates = new Label();
            panelContaCreditoFornecedores = new Panel();
            tbContaCreditoFornecedores = new TextBox();
            lbContaCreditoFornecedores = new Label();
            panelCentroDeCustos = new Panel();
            tbCentroDeCustos = new TextBox();
            panelContaDebito = new Panel();
            tbContaDebito = new TextBox();
            lbContaDebito = new Label();
            label11 = new Label();
            panel1 = new Panel();
            lkTestarConexao = new LinkLabel();
            label1 = new Label();
            cbMetodoDeCalculoVencimentoFaturas = new ComboBox();
            label9 = new Label();
            tbDiasVencimentoFaturas = new NumericTextBox();
            label4 = new Label();
            label10 = new Label();
            tbNomeDoBancoDeDados = new TextBox();
            label2 = new Label();
            lookupClientes = new LookupTextBox();
            label3 = new Label();
            tbSenha = new TextBox();
            tbNomeDoServidor = new TextBox();
            label8 = new Label();
            tbNomeDoUsuario = new TextBox();
            label5 = new Label();
            tbPorta = new NumericTextBox();
            label7 = new Label();
            label6 = new Label();
            lbCentroDeCustos = new Label();
            panelBotoes = new Panel();
            ckNomearXmlComChaveDeAcesso = new CheckBox();

            panelExterno.SuspendLayout();
            panelDados.SuspendLayout();
            panelLayout.SuspendLayout();
            panelDescontoContratual.SuspendLayout();
            panelCentroDeCustoValorNaoReembolsavel.SuspendLayout();
            panelContaDebitoValorNaoReembolsavel.SuspendLayout();
            panelUnidadeDeNegocio.SuspendLayout();
            panelContaCreditoRebates.SuspendLayout();
            panelContaCreditoFornecedores.SuspendLayout();
            panelCentroDeCustos.SuspendLayout();
            panelContaDebito.SuspendLayout();
            panel1.SuspendLayout();
            panelBotoes.SuspendLayout();
            SuspendLayout();

            btCancelar.AllowDrop = true;
            btCancelar.CausesValidation = false;
            btCancelar.DialogResult = DialogResult.Cancel;
            ConfiguraBotaoDeAcao(btCancelar, "btCancelar", new Point(537, 1), 1, "&Cancelar");

            ConfiguraBotaoDeAcao(btOk, "btOk", new Point(459, 1), 0, "&Ok");
            btOk.Click += btOk_Click;

            panelExterno.AutoSize = true;
            panelExterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelExterno.BackColor = Color.White;
            panelExterno.CausesValidation = false;
            panelExterno.ColumnCount = 1;
            panelExterno.ColumnStyles.Add(new ColumnStyle());
            panelExterno.Controls.Add(panelDados, 0, 0);
            panelExterno.Controls.Add(panelBotoes, 0, 1);
            panelExterno.Location = new Point(0, 0);
            panelExterno.Margin = new Padding(0);
            panelExterno.Name = "panelExterno";
            panelExterno.Padding = new Padding(6);
            panelExterno.RowCount = 2;
            panelExterno.RowStyles.Add(new RowStyle());
            panelExterno.RowStyles.Add(new RowStyle());
            panelExterno.Size = new Size(634, 659);
            panelExterno.TabIndex = 0;

            panelDados.AutoSize = true;
            panelDados.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelDados.BackColor = Color.White;
            panelDados.Controls.Add(panelLayout);
            panelDados.Location = new Point(6, 6);
            panelDados.Margin = new Padding(0);
            panelDados.Name = "panelDados";
            panelDados.Padding = new Padding(10, 10, 10, 20);
            panelDados.Size = new Size(622, 614);
            panelDados.TabIndex = 0;

            panelLayout.AutoSize = true;
            panelLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelLayout.ColumnCount = 2;
            panelLayout.ColumnStyles.Add(new ColumnStyle());
            panelLayout.ColumnStyles.Add(new ColumnStyle());
            panelLayout.Controls.Add(panelDescontoContratual, 1, 1);
            panelLayout.Controls.Add(label13, 0, 1);
            panelLayout.Controls.Add(panelCentroDeCustoValorNaoReembolsavel, 1, 18);
            panelLayout.Controls.Add(lbCentroDeCustoValorNaoReembolsavel, 0, 18);
            panelLayout.Controls.Add(panelContaDebitoValorNaoReembolsavel, 1, 17);
            panelLayout.Controls.Add(label12, 0, 17);
            panelLayout.Controls.Add(panelUnidadeDeNegocio, 1, 16);
            panelLayout.Controls.Add(lbUnidadeDeNegocio, 0, 16);
            panelLayout.Controls.Add(panelContaCreditoRebates, 1, 15);
            panelLayout.Controls.Add(lbContaCreditoRebates, 0, 15);
            panelLayout.Controls.Add(panelContaCreditoFornecedores, 1, 14);
            panelLayout.Controls.Add(lbContaCreditoFornecedores, 0, 14);
            panelLayout.Controls.Add(panelCentroDeCustos, 1, 13);
            panelLayout.Controls.Add(panelContaDebito, 1, 12);
            panelLayout.Controls.Add(lbContaDebito, 0, 12);
            panelLayout.Controls.Add(label11, 0, 11);
            panelLayout.Controls.Add(panel1, 0, 2);
            panelLayout.Controls.Add(cbMetodoDeCalculoVencimentoFaturas, 1, 10);
            panelLayout.Controls.Add(label9, 0, 10);
            panelLayout.Controls.Add(tbDiasVencimentoFaturas, 1, 9);
            panelLayout.Controls.Add(label4, 0, 0);
            panelLayout.Controls.Add(label10, 0, 9);
            panelLayout.Controls.Add(tbNomeDoBancoDeDados, 1, 5);
            panelLayout.Controls.Add(label2, 0, 8);
            panelLayout.Controls.Add(lookupClientes, 1, 0);
            panelLayout.Controls.Add(label3, 0, 3);
            panelLayout.Controls.Add(tbSenha, 1, 7);
            panelLayout.Controls.Add(tbNomeDoServidor, 1, 3);
            panelLayout.Controls.Add(label8, 0, 7);
            panelLayout.Controls.Add(tbNomeDoUsuario, 1, 6);
            panelLayout.Controls.Add(label5, 0, 4);
            panelLayout.Controls.Add(tbPorta, 1, 4);
            panelLayout.Controls.Add(label7, 0, 6);
            panelLayout.Controls.Add(label6, 0, 5);
            panelLayout.Controls.Add(lbCentroDeCustos, 0, 13);
            panelLayout.Location = new Point(10, 10);
            panelLayout.Margin = new Padding(0);
            panelLayout.Name = "panelLayout";
            panelLayout.RowCount = 19;
            for (int i = 0; i < 19; i++)
            {
                panelLayout.RowStyles.Add(new RowStyle());
            }
            panelLayout.Size = new Size(602, 584);
            panelLayout.TabIndex = 0;

            panelDescontoContratual.AutoSize = true;
            panelDescontoContratual.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelDescontoContratual.ColumnCount = 2;
            panelDescontoContratual.ColumnStyles.Add(new ColumnStyle());
            panelDescontoContratual.ColumnStyles.Add(new ColumnStyle());
            panelDescontoContratual.Controls.Add(tbDescontoContratualServicos, 1, 1);
            panelDescontoContratual.Controls.Add(label15, 1, 0);
            panelDescontoContratual.Controls.Add(tbDescontoContratualPecas, 0, 1);
            panelDescontoContratual.Controls.Add(label14, 0, 0);
            panelDescontoContratual.Location = new Point(159, 30);
            panelDescontoContratual.Name = "panelDescontoContratual";
            panelDescontoContratual.RowCount = 2;
            panelDescontoContratual.RowStyles.Add(new RowStyle());
            panelDescontoContratual.RowStyles.Add(new RowStyle());
            panelDescontoContratual.Size = new Size(130, 36);
            panelDescontoContratual.TabIndex = 3;

            ConfiguraCampoNumerico(tbDescontoContratualServicos, "tbDescontoContratualServicos", 2, new Point(68, 12), new Size(59, 21), 3);
            tbDescontoContratualServicos.Margin = new Padding(3, 1, 3, 3);

            label15.Anchor = AnchorStyles.Left;
            label15.AutoSize = true;
            label15.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(65, 0);
            label15.Margin = new Padding(0, 0, 3, 0);
            label15.Name = "label15";
            label15.Size = new Size(40, 11);
            label15.TabIndex = 1;
            label15.Text = "Serviços";

            ConfiguraCampoNumerico(tbDescontoContratualPecas, "tbDescontoContratualPecas", 2, new Point(3, 12), new Size(59, 21), 2);
            tbDescontoContratualPecas.Margin = new Padding(3, 1, 3, 3);

            label14.Anchor = AnchorStyles.Left;
            label14.AutoSize = true;
            label14.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(0, 0);
            label14.Margin = new Padding(0, 0, 3, 0);
            label14.Name = "label14";
            label14.Size = new Size(29, 11);
            label14.TabIndex = 0;
            label14.Text = "Peças";

            label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label13.AutoSize = true;
            label13.Location = new Point(1, 48);
            label13.Margin = new Padding(1, 0, 3, 8);
            label13.Name = "label13";
            label13.Size = new Size(130, 13);
            label13.TabIndex = 2;
            label13.Text = "Desconto contratual (%):";

            ConfiguraPainelDeSelecao(panelCentroDeCustoValorNaoReembolsavel, tbCentroDeCustoValorNaoReembolsavel, btSelecionarCentroDeCustoValorNaoReembolsavel, "CentroDeCustoValorNaoReembolsavel", 557, 34);
            ConfiguraRotulo(lbCentroDeCustoValorNaoReembolsavel, "lbCentroDeCustoValorNaoReembolsavel", 564, 134, 33, "Centro de custos prejuízo:");
            ConfiguraPainelDeSelecao(panelContaDebitoValorNaoReembolsavel, tbContaDebitoValorNaoReembolsavel, btSelecionarContaDebitoValorNaoReembolsavel, "ContaDebitoValorNaoReembolsavel", 530, 32);
            ConfiguraRotulo(label12, "label12", 537, 114, 31, "Conta débito prejuízo:");
            ConfiguraPainelDeSelecao(panelUnidadeDeNegocio, tbUnidadeDeNegocio, btSelecionarUnidadeDeNegocio, "UnidadeDeNegocio", 503, 30);
            ConfiguraRotulo(lbUnidadeDeNegocio, "lbUnidadeDeNegocio", 510, 114, 29, "Unidade de negócio: *");
            ConfiguraPainelDeSelecao(panelContaCreditoRebates, tbContaCreditoRebates, btSelecionarContaCreditoRebates, "ContaCreditoRebates", 476, 28);
            ConfiguraRotulo(lbContaCreditoRebates, "lbContaCreditoRebates", 483, 125, 27, "Conta crédito rebates: *");
            ConfiguraPainelDeSelecao(panelContaCreditoFornecedores, tbContaCreditoFornecedores, btSelecionarContaCreditoFornecedores, "ContaCreditoFornecedores", 449, 26);
            ConfiguraRotulo(lbContaCreditoFornecedores, "lbContaCreditoFornecedores", 456, 152, 25, "Conta crédito fornecedores: *");
            ConfiguraPainelDeSelecao(panelCentroDeCustos, tbCentroDeCustos, btSelecionarCentroDeCustos, "CentroDeCustos", 422, 24);
            ConfiguraPainelDeSelecao(panelContaDebito, tbContaDebito, btSelecionarContaDebito, "ContaDebito", 395, 22);
            ConfiguraRotulo(lbContaDebito, "lbContaDebito", 402, 82, 21, "Conta débito: *");

            ConfiguraTitulo(label11, "label11", 368, 20, "Regras de contabilização das compras");
            panelLayout.SetColumnSpan(label11, 2);

            panel1.AutoSize = true;
            panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelLayout.SetColumnSpan(panel1, 2);
            panel1.Controls.Add(lkTestarConexao);
            panel1.Controls.Add(label1);
            panel1.Location = new Point(0, 69);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(602, 47);
            panel1.TabIndex = 4;

            lkTestarConexao.AutoSize = true;
            lkTestarConexao.BackColor = SystemColors.Control;
            lkTestarConexao.Cursor = Cursors.Hand;
            lkTestarConexao.Location = new Point(510, 24);
            lkTestarConexao.Margin = new Padding(3, 0, 1, 0);
            lkTestarConexao.Name = "lkTestarConexao";
            lkTestarConexao.Size = new Size(84, 13);
            lkTestarConexao.TabIndex = 1;
            lkTestarConexao.TabStop = true;
            lkTestarConexao.Text = "Testar Conexão";
            lkTestarConexao.LinkClicked += lkTestarConexao_LinkClicked;

            ConfiguraTitulo(label1, "label1", 20, 0, "Banco de dados de origem");

            cbMetodoDeCalculoVencimentoFaturas.DisplayMember = "MetodoDeCalculoVencimentoFaturas";
            cbMetodoDeCalculoVencimentoFaturas.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMetodoDeCalculoVencimentoFaturas.FormattingEnabled = true;
            cbMetodoDeCalculoVencimentoFaturas.Location = new Point(159, 326);
            cbMetodoDeCalculoVencimentoFaturas.Margin = new Padding(3, 1, 3, 1);
            cbMetodoDeCalculoVencimentoFaturas.Name = "cbMetodoDeCalculoVencimentoFaturas";
            cbMetodoDeCalculoVencimentoFaturas.Size = new Size(182, 21);
            cbMetodoDeCalculoVencimentoFaturas.TabIndex = 19;
            cbMetodoDeCalculoVencimentoFaturas.ValueMember = "MetodoDeCalculoVencimentoFaturas";
            cbMetodoDeCalculoVencimentoFaturas.SelectionChangeCommitted += cbMetodoDeCalculoVencimentoFaturas_SelectionChangeCommitted;

            ConfiguraRotulo(label9, "label9", 330, 72, 18, "Considerar: *");

            ConfiguraCampoNumerico(tbDiasVencimentoFaturas, "tbDiasVencimentoFaturas", 0, new Point(159, 301), new Size(48, 21), 17);
            tbDiasVencimentoFaturas.Validating += tbDiasVencimentoFaturas_Validating;

            ConfiguraRotulo(label4, "label4", 7, 53, 0, "Cliente: *");
            ConfiguraRotulo(label10, "label10", 305, 107, 16, "Dias após emissão: *");

            tbNomeDoBancoDeDados.Location = new Point(159, 173);
            tbNomeDoBancoDeDados.MaxLength = 100;
            tbNomeDoBancoDeDados.Name = "tbNomeDoBancoDeDados";
            tbNomeDoBancoDeDados.Size = new Size(238, 21);
            tbNomeDoBancoDeDados.TabIndex = 10;

            ConfiguraTitulo(label2, "label2", 271, 15, "Regras de vencimento das faturas");
            panelLayout.SetColumnSpan(label2, 2);

            lookupClientes.AutoValidate = AutoValidate.EnablePreventFocusChange;
            lookupClientes.DataSource = null;
            lookupClientes.IsIdVisible = false;
            lookupClientes.IsNullableId = false;
            lookupClientes.Location = new Point(159, 3);
            lookupClientes.LookupHeight = 198;
            lookupClientes.Margin = new Padding(3, 3, 1, 3);
            lookupClientes.Name = "lookupClientes";
            lookupClientes.NextControl = null;
            lookupClientes.SelectedId = 0;
            lookupClientes.Size = new Size(442, 21);
            lookupClientes.TabIndex = 1;

            ConfiguraRotulo(label3, "label3", 123, 122, 5, "Endereço do servidor: *");

            tbSenha.Location = new Point(159, 227);
            tbSenha.MaxLength = 100;
            tbSenha.Name = "tbSenha";
            tbSenha.PasswordChar = '*';
            tbSenha.Size = new Size(238, 21);
            tbSenha.TabIndex = 14;

            tbNomeDoServidor.Location = new Point(159, 119);
            tbNomeDoServidor.Margin = new Padding(3, 3, 1, 3);
            tbNomeDoServidor.MaxLength = 100;
            tbNomeDoServidor.Name = "tbNomeDoServidor";
            tbNomeDoServidor.Size = new Size(442, 21);
            tbNomeDoServidor.TabIndex = 6;

            ConfiguraRotulo(label8, "label8", 231, 50, 13, "Senha: *");

            tbNomeDoUsuario.Location = new Point(159, 200);
            tbNomeDoUsuario.MaxLength = 100;
            tbNomeDoUsuario.Name = "tbNomeDoUsuario";
            tbNomeDoUsuario.Size = new Size(238, 21);
            tbNomeDoUsuario.TabIndex = 12;

            ConfiguraRotulo(label5, "label5", 150, 46, 7, "Porta: *");

            ConfiguraCampoNumerico(tbPorta, "tbPorta", 0, new Point(159, 146), new Size(71, 21), 8);
            tbPorta.Validating += numericTextBox_Validating;

            ConfiguraRotulo(label7, "label7", 204, 100, 11, "Nome do usuário: *");
            ConfiguraRotulo(label6, "label6", 177, 141, 9, "Nome do banco de dados: *");
            ConfiguraRotulo(lbCentroDeCustos, "lbCentroDeCustos", 429, 102, 23, "Centro de custos: *");

            panelBotoes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelBotoes.Controls.Add(ckNomearXmlComChaveDeAcesso);
            panelBotoes.Controls.Add(btCancelar);
            panelBotoes.Controls.Add(btOk);
            panelBotoes.Location = new Point(6, 620);
            panelBotoes.Margin = new Padding(0);
            panelBotoes.Name = "panelBotoes";
            panelBotoes.Size = new Size(622, 33);
            panelBotoes.TabIndex = 1;

            ckNomearXmlComChaveDeAcesso.AutoSize = true;
            ckNomearXmlComChaveDeAcesso.Location = new Point(13, 8);
            ckNomearXmlComChaveDeAcesso.Name = "ckNomearXmlComChaveDeAcesso";
            ckNomearXmlComChaveDeAcesso.Size = new Size(281, 17);
            ckNomearXmlComChaveDeAcesso.TabIndex = 2;
            ckNomearXmlComChaveDeAcesso.TabStop = false;
            ckNomearXmlComChaveDeAcesso.Text = "Nomear arquivo xml de peças com a chave de acesso";
            ckNomearXmlComChaveDeAcesso.UseVisualStyleBackColor = true;

            AcceptButton = btOk;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btCancelar;
            ClientSize = new Size(635, 660);
            Controls.Add(panelExterno);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OrigemDeIntegracaoView";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "149 - Manutenção de origens de integração";
            Load += OrigemDeIntegracaoView_Load;

            panelExterno.ResumeLayout(false);
            panelExterno.PerformLayout();
            panelDados.ResumeLayout(false);
            panelDados.PerformLayout();
            panelLayout.ResumeLayout(false);
            panelLayout.PerformLayout();
            panelDescontoContratual.ResumeLayout(false);
            panelDescontoContratual.PerformLayout();
            panelCentroDeCustoValorNaoReembolsavel.ResumeLayout(false);
            panelCentroDeCustoValorNaoReembolsavel.PerformLayout();
            panelContaDebitoValorNaoReembolsavel.ResumeLayout(false);
            panelContaDebitoValorNaoReembolsavel.PerformLayout();
            panelUnidadeDeNegocio.ResumeLayout(false);
            panelUnidadeDeNegocio.PerformLayout();
            panelContaCreditoRebates.ResumeLayout(false);
            panelContaCreditoRebates.PerformLayout();
            panelContaCreditoFornecedores.ResumeLayout(false);
            panelContaCreditoFornecedores.PerformLayout();
            panelCentroDeCustos.ResumeLayout(false);
            panelCentroDeCustos.PerformLayout();
            panelContaDebito.ResumeLayout(false);
            panelContaDebito.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelBotoes.ResumeLayout(false);
            panelBotoes.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
