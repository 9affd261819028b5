/*
 * Generic modal picker. SelecaoView<T> builds its layout in code: a search box, a grid with the
 * given columns, and Ok/Cancel buttons. It filters the bound list as the user types, and stores
 * the chosen item in Selecionado before closing with OK. The concrete subclasses only pass a
 * title, a list and (property, header) column pairs, and expose Selecionado under a typed name,
 * which is meaningful only after ShowDialog returns OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using Infra.Type;

namespace GRBase.selecao
{
    public class SelecaoView<T> : GenericFormModal
    {
        private readonly ExtendedBindingList<T> itens;
        private readonly DataGridView grid;

        protected T Selecionado { get; private set; }

        protected SelecaoView(string titulo, IEnumerable<T> itens, params (string propriedade, string titulo)[] colunas)
        {
            var tbLocalizar = new TextBox { Dock = DockStyle.Fill };
            var painelBusca = new TableLayoutPanel { Dock = DockStyle.Top, Height = 28, ColumnCount = 2 };
            var painelBotoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btCancelar = new Button { Text = "&Cancelar", DialogResult = DialogResult.Cancel };
            var btOk = new Button { Text = "&Ok" };

            grid = DataGridFacilities.CriaGrid(colunas);
            grid.MultiSelect = false;
            // confirma reads the chosen item from this list, using the index that
            // DataGridFacilities.SelectedIndex returns for the grid.
            grid.DataSource = this.itens = new ExtendedBindingList<T>(itens);
            painelBusca.Controls.Add(new Label { Text = "Localizar:", AutoSize = true, Anchor = AnchorStyles.Left });
            painelBusca.Controls.Add(tbLocalizar);
            painelBotoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.AddRange(new Control[] { grid, painelBusca, painelBotoes });

            tbLocalizar.TextChanged += (sender, e) => this.itens.Search(tbLocalizar.Text);
            grid.CellDoubleClick += (sender, e) => confirma();
            // Enter is handled here so that it confirms the current row instead of letting the
            // grid move to the next row.
            grid.KeyDown += (sender, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                e.Handled = true;
                confirma();
            };
            btOk.Click += (sender, e) => confirma();

            Text = titulo;
            Font = new Font("Tahoma", 8.25f);
            ClientSize = new Size(520, 380);
            // Ok has no DialogResult of its own, so clicking it or pressing Enter runs confirma,
            // which closes the form only when a row is selected. Cancel closes with Cancel
            // directly.
            AcceptButton = btOk;
            CancelButton = btCancelar;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void confirma()
        {
            var indice = DataGridFacilities.SelectedIndex(grid);
            // A negative index means no row is selected; the dialog stays open after the message.
            if (indice < 0)
            {
                showInfo("Nenhum item selecionado!");
                return;
            }

            Selecionado = itens[indice];
            Fecha(true);
        }
    }

    public class FSelecionaUnidadeDeNegocio : SelecaoView<UnidadeDeNegocioDTO>
    {
        public FSelecionaUnidadeDeNegocio(List<UnidadeDeNegocioDTO> unidades)
            : base("Seleção de unidade de negócio", unidades, ("Id", "Código"), ("Nome", "Nome"))
        {
        }

        public UnidadeDeNegocioDTO UnidadeSelecionada => Selecionado;
    }
}

namespace GRBase.selecao.Views
{
    /// <summary>
    /// The active cost centres are read from CacheLocal once, when the form is constructed.
    /// </summary>
    public class SelecaoDeCentroDeCustoView : SelecaoView<CentroDeCustoDTO>
    {
        public SelecaoDeCentroDeCustoView()
            : base("Seleção de centro de custos", CacheLocal.CentrosDeCustosAtivos, ("Id", "Código"), ("Nome", "Nome"))
        {
        }

        public CentroDeCustoDTO CentroDeCustoSelecionado => Selecionado;
    }

    public class SelecaoDeContaContabilView : SelecaoView<ContaContabilDTO>
    {
        public SelecaoDeContaContabilView(List<ContaContabilDTO> contas)
            : base("Seleção de conta contábil", contas, ("Classificacao", "Classificação"), ("Nome", "Nome"), ("CodigoReduzido", "Reduzido"))
        {
        }

        public ContaContabilDTO ContaSelecionada => Selecionado;
    }
}
