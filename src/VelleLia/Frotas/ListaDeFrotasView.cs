using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Facilities.classes;
using GRBase.generico;

namespace VelleLia.Frotas
{
    /// <summary>
    /// Base for list screens: a grid plus a top panel that holds labels, the search box and
    /// buttons.
    /// </summary>
    public class ListaDeFrotasView : GenericFormChild
    {
        protected readonly DataGridView grid;
        protected readonly FlowLayoutPanel painel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(3) };

        protected ListaDeFrotasView(string titulo, params (string propriedade, string titulo)[] colunas)
        {
            grid = DataGridFacilities.CriaGrid(colunas);
            // Order matters for docking: the panel, added last, is docked first, so a filling grid
            // takes the space below it.
            Controls.AddRange(new Control[] { grid, painel });

            Text = titulo;
            Font = new Font("Tahoma", 8.25f);
            ClientSize = new Size(900, 420);
            ShowInTaskbar = false;
        }

        protected void AdicionaRotulo(string texto) => painel.Controls.Add(new Label { Text = texto, AutoSize = true, Anchor = AnchorStyles.Left });

        protected void AdicionaBotao(string texto, Action acao)
        {
            var botao = new Button { Text = texto, AutoSize = true };
            botao.Click += (sender, e) => acao();
            painel.Controls.Add(botao);
        }

        /// <summary>
        /// Call once: each call adds another search box and subscribes the grid and form handlers
        /// again.
        /// </summary>
        protected void Liga(INotifyPropertyChanged viewModel, IBindingList detalhes, Action<string> ordena)
        {
            var tbLocalizar = new TextBox { Width = 200 };
            // OnPropertyChanged pushes the search text to the view model on every keystroke, not
            // only when the box loses focus.
            tbLocalizar.DataBindings.Add("Text", viewModel, Propriedades.TextoBusca, true, DataSourceUpdateMode.OnPropertyChanged);
            AdicionaRotulo("Localizar:");
            painel.Controls.Add(tbLocalizar);

            grid.DataSource = detalhes;
            // Cleared after each rebinding and again on Shown, so no row starts out selected.
            grid.DataBindingComplete += (sender, e) => grid.ClearSelection();
            Shown += (sender, e) => grid.ClearSelection();
            // Sorting is left to the caller, keyed by the clicked column's DataPropertyName.
            grid.ColumnHeaderMouseClick += (sender, e) => ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }
    }
}
