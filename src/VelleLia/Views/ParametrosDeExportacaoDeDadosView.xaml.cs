/*
 * A modal WPF window that edits export parameters through a view model that writes into the DTO
 * given to the constructor. The Enter key or the export button runs validation, and the dialog
 * result is set to true only when validation passes. The file dialog and the date pickers push
 * their choices into the view model.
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
    public partial class ParametrosDeExportacaoDeDadosView : Window
    {
        readonly ParametrosDeExportacaoDeDadosViewModel viewModel;

        public ParametrosDeExportacaoDeDadosView(ParametrosDeExportacaoDeDadosDTO parametros)
        {
            InitializeComponent();
            viewModel = new ParametrosDeExportacaoDeDadosViewModel(new GRBase.ViewServices(), parametros);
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
            // commit its text before validation runs.
            btExportar.Focus();
            btExportar_Click(sender, e);
        }

        private void btExportar_Click(object sender, RoutedEventArgs e)
        {
            // A default button fired by Enter does not take focus, so it is focused here for the
            // same reason.
            if (btExportar.IsDefault && !btExportar.IsFocused)
                btExportar.Focus();

            if (!viewModel.Exporta())
                return;

            DialogResult = true;
        }

        private void btSelecionarArquivo_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.SaveFileDialog
            {
                DefaultExt = "txt",
                Filter = "Arquivos texto  (*.txt) |*.txt",
                FileName = viewModel.DefaultFileName
            };

            // Cancelling leaves the current file name unchanged.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                viewModel.NomeDoArquivo = dlg.FileName;
        }

        private void dpDataInicial_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var dp = sender as DatePicker;
            if (dp.SelectedDate == null)
                return;
            tbDataInicial.Text = dp.SelectedDate.Value.ToString("dd/MM/yyyy");
            // Pushes the text to the view model at once instead of waiting for the box to lose
            // focus.
            tbDataInicial.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // Clearing the picker raises this handler again with a null date, and that call
            // returns at the check above.
            dp.Text = "";
        }

        private void dpDataFinal_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var dp = sender as DatePicker;
            if (dp.SelectedDate == null)
                return;
            tbDataFinal.Text = dp.SelectedDate.Value.ToString("dd/MM/yyyy");
            tbDataFinal.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            dp.Text = "";
        }
        
    }
}
