/*
 * A modal WPF window that edits import parameters through a view model built over the DTO passed
 * in. The Enter key or the import button calls Importa, and the dialog result is set to true only
 * when Importa succeeds. The file selector, the account selector and the date selector each push
 * their choice into the view model, either through its properties or through a text box binding.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DataTransfer.DTO;
using GRBase.selecao.Views;
using VelleLia.ViewModels;
using Application = System.Windows.Application;
using DialogResult = System.Windows.Forms.DialogResult;

namespace VelleLia.Views
{
    public partial class ParametrosDeImportacaoDeDadosView : Window
    {
        readonly ParametrosDeImportacaoDeDadosViewModel viewModel;

        public ParametrosDeImportacaoDeDadosView(ParametrosDeImportacaoDeDadosDTO parametros)
        {
            InitializeComponent();
            viewModel = new ParametrosDeImportacaoDeDadosViewModel(new GRBase.ViewServices(), parametros);
            DataContext = viewModel;
        }

        private void view_OnLoaded(object sender, RoutedEventArgs e)
        {
            tbNomeDoArquivo.Focus();
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return)
                return;

            // Moving focus to the button first lets a text box whose binding updates on lost focus
            // commit its value before Importa runs.
            btImportar.Focus();
            btImportar_Click(sender, e);
        }

        private void btImportar_Click(object sender, RoutedEventArgs e)
        {
            if (btImportar.IsDefault && !btImportar.IsFocused)
                btImportar.Focus();

            if (!viewModel.Importa())
                return;

            DialogResult = true;
        }

        private void btSelecionarArquivo_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.OpenFileDialog();

            // The dialog opens with no filter, and cancelling keeps the current name.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                viewModel.NomeDoArquivo = dlg.FileName;
        }

        private void btSelecionarContaContabil_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new SelecaoDeContaContabilView(viewModel.ContasContabeisAtivas);

            dlg.ShowDialog();
            // The selection dialog reports a WinForms DialogResult. Only OK stores the chosen
            // account's Id.
            if (dlg.DialogResult != System.Windows.Forms.DialogResult.OK)
                return;

            viewModel.IdContaContabil = dlg.ContaSelecionada.Id;
        }

        private void dpDataDaTransacao_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var dp = sender as DatePicker;
            if (dp.SelectedDate == null)
                return;
            tbDataDaTransacao.Text = dp.SelectedDate.Value.ToString("dd/MM/yyyy");
            // Pushes the text to the view model at once instead of waiting for the box to lose
            // focus.
            tbDataDaTransacao.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // Clearing the picker raises this handler again with a null date, and that call
            // returns at the check above.
            dp.Text = "";
        }

    }
}
