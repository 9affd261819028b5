/*
 * Code-behind for the import screen: it creates its own view model, binds the tree, item, data and
 * error grids on load, and routes tree selection and menu clicks to the view model. Customer and
 * supplier import takes a file path from a WinForms OpenFileDialog, while payable and receivable
 * imports get EditaParametros as a callback that opens the parameters dialog modally over the
 * native owner window. Because System.Windows.Forms is imported alongside the WPF namespaces, the
 * aliases pin Cursors, DataGrid and MouseEventArgs to their WPF types.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Interop;
using DataTransfer.DTO;
using GRBase;
using VelleLia.ViewModels;
using VelleLia.Views;
using Presentation.Infra.Tree;
using Cursors = System.Windows.Input.Cursors;
using DataGrid = System.Windows.Controls.DataGrid;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;

namespace VelleLia.UserControls
{
    public partial class ImportacoesDeDadosView
    {
        private readonly IntPtr parentOwner;
        private readonly ImportacoesDeDadosViewModel viewModel;
        /// <summary>
        /// One dialog instance is reused for every customer and supplier import.
        /// </summary>
        private readonly OpenFileDialog openFileDialog = new OpenFileDialog();

        public ImportacoesDeDadosView(IntPtr parentOwner)
        {
            this.parentOwner = parentOwner;
            InitializeComponent();

            viewModel = new ImportacoesDeDadosViewModel(new ViewServices());

            DataContext = viewModel;
            gridItens.DataContext = viewModel;
        }

        /// <summary>
        /// Returns true only when the dialog's result is true, so a false or null result gives
        /// false.
        /// </summary>
        public bool EditaParametros(ParametrosDeImportacaoDeDadosDTO parametros)
        {
            var view = new ParametrosDeImportacaoDeDadosView(parametros);
            // Setting the owner through WindowInteropHelper ties the WPF dialog to the native
            // window that hosts this control.
            new WindowInteropHelper(view) { Owner = parentOwner };

            return view.ShowDialog().GetValueOrDefault();
        }

        private TabItem firstVisibleTabItem() => tabControl.Items.Cast<TabItem>().FirstOrDefault(item => item.IsVisible);

        private void view_OnLoaded(object sender, RoutedEventArgs e)
        {
            treeView.ItemsSource = viewModel.Nodes;
            // The tree height is taken once, from the control's height at load time.
            treeView.Height = ActualHeight;

            gridItens.ItemsSource = viewModel.Importacoes;

            gridClientesFornecedores.ItemsSource = viewModel.ClientesFornecedores;
            gridContasAPagar.ItemsSource = viewModel.ContasAPagar;
            gridContasAReceber.ItemsSource = viewModel.ContasAReceber;

            gridErros.ItemsSource = viewModel.Erros;
        }

        private void gridSplitter_MouseEnter(object sender, MouseEventArgs e) => Mouse.OverrideCursor = Cursors.SizeWE;

        private void gridSplitter_MouseLeave(object sender, MouseEventArgs e) => Mouse.OverrideCursor = null;

        private void treeView_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            viewModel.NodeSelecionado = treeView.SelectedItem as TreeItem;

            // Keeps the current tab if it is still visible after the node change; otherwise
            // selects the first visible tab, or none if no tab is visible.
            if (tabControl.SelectedItem != null && (tabControl.SelectedItem as TabItem)?.IsVisible == true)
                return;

            firstVisibleTabItem()?.SetValue(TabItem.IsSelectedProperty, true);
        }

        private void miImportarClientesFornecedores_OnClick(object sender, RoutedEventArgs e)
        {
            // If the file picker is cancelled, the method stops here: nothing is imported and the
            // selected tab does not change.
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            viewModel.ImportaClientesFornecedores(openFileDialog.FileName);

            tabClientesFornecedores.IsSelected = true;
        }

        private void miImportarContasAPagar_OnClick(object sender, RoutedEventArgs e)
        {
            // The tab is switched after the import call returns, whatever its outcome.
            viewModel.ImportaContasAPagar(EditaParametros);

            tabContasAPagar.IsSelected = true;
        }

        private void miImportarContasAReceber_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ImportaContasAReceber(EditaParametros);

            tabContasAReceber.IsSelected = true;
        }

        private void btAtualizarArvore_OnClick(object sender, RoutedEventArgs e) => viewModel.AtualizaArvore();
    }

}
