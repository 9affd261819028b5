/*
 * Code-behind for the export screen: it creates its own view model, binds the tree and grids once
 * the control loads, and forwards tree selection and menu clicks to the view model. The export
 * actions receive EditaParametrosDeExportacaoDeDados as a callback, which opens the parameters
 * dialog as a modal child of the native window handle given to the constructor.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using DataTransfer.DTO;
using GRBase;
using VelleLia.ViewModels;
using VelleLia.Views;
using Presentation.Infra.Tree;

namespace VelleLia.UserControls
{
    public partial class ExportacoesDeDadosView
    {
        private readonly IntPtr parentOwner;
        private readonly ExportacoesDeDadosViewModel viewModel;

        public ExportacoesDeDadosView(IntPtr parentOwner)
        {
            this.parentOwner = parentOwner;
            InitializeComponent();

            viewModel = new ExportacoesDeDadosViewModel(new ViewServices());

            DataContext = viewModel;
            gridItens.DataContext = viewModel;
        }

        /// <summary>
        /// Returns true only when the dialog's result is true; a false or null result gives false.
        /// </summary>
        public bool EditaParametrosDeExportacaoDeDados(ParametrosDeExportacaoDeDadosDTO parametros)
        {
            var view = new ParametrosDeExportacaoDeDadosView(parametros);
            // WindowInteropHelper sets the native handle as the WPF dialog's owner, which ties the
            // dialog to the hosting window.
            new WindowInteropHelper(view) { Owner = parentOwner };

            return view.ShowDialog().GetValueOrDefault();
        }

        private TabItem firstVisibleTabItem() => tabControl.Items.Cast<TabItem>().FirstOrDefault(item => item.IsVisible);

        private void view_OnLoaded(object sender, RoutedEventArgs e)
        {
            treeView.ItemsSource = viewModel.Nodes;
            // The height is taken once, from the control's height at load time.
            treeView.Height = ActualHeight;

            gridItens.ItemsSource = viewModel.Exportacoes;

            gridPagamentos.ItemsSource = viewModel.Pagamentos;
            gridRecebimentos.ItemsSource = viewModel.Recebimentos;
        }

        /// <summary>
        /// The override cursor applies across the whole application until MouseLeave clears it.
        /// </summary>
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

        private void miExportarPagamentos_OnClick(object sender, RoutedEventArgs e)
        {
            // The tab is switched after the export call returns, whatever its outcome.
            viewModel.ExportaPagamentos(EditaParametrosDeExportacaoDeDados);

            tabPagamentos.IsSelected = true;
        }

        private void miExportarRecebimentos_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ExportaRecebimentos(EditaParametrosDeExportacaoDeDados);

            tabRecebimentos.IsSelected = true;
        }

        private void btAtualizarArvore_OnClick(object sender, RoutedEventArgs e) => viewModel.AtualizaArvore();
    }
}
