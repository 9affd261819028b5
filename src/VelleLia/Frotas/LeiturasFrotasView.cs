/*
 * Fleet readings list window. Besides the grid columns, it puts a date range and a period label
 * into the panel and binds them to LeiturasFrotasViewModel. It adds buttons to refresh the list
 * and to trigger an immediate reading. It also implements Confirma from ILeiturasFrotasView as a
 * Yes/No message box.
 */
using System.Windows.Forms;

namespace VelleLia.Frotas
{
    public class LeiturasFrotasView : ListaDeFrotasView, ILeiturasFrotasView
    {
        private readonly LeiturasFrotasViewModel viewModel;

        public LeiturasFrotasView()
            : base("Leituras de frotas", ("Data", "Data"), ("Hora", "Hora"), ("NomeDoCliente", "Cliente"),
                ("NumeroDeOrdensDeServico", "Ordens de serviço"), ("NumeroDeOrcamentos", "Orçamentos"),
                ("NumeroDeTaxasDeManutencao", "Taxas de manutenção"), ("NumeroDeExcecoes", "Exceções"))
        {
            viewModel = new LeiturasFrotasViewModel(this);

            var dtDataInicial = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
            var dtDataFinal = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
            var lbPeriodo = new Label { AutoSize = true, Anchor = AnchorStyles.Left };

            // With formatting enabled and OnPropertyChanged, every change in a picker reaches the
            // view model immediately, not only when the control is validated.
            dtDataInicial.DataBindings.Add("Value", viewModel, nameof(LeiturasFrotasViewModel.DataInicial), true, DataSourceUpdateMode.OnPropertyChanged);
            dtDataFinal.DataBindings.Add("Value", viewModel, nameof(LeiturasFrotasViewModel.DataFinal), true, DataSourceUpdateMode.OnPropertyChanged);
            lbPeriodo.DataBindings.Add("Text", viewModel, nameof(LeiturasFrotasViewModel.DescricaoDoPeriodo));

            AdicionaRotulo("De:");
            painel.Controls.Add(dtDataInicial);
            AdicionaRotulo("a");
            painel.Controls.Add(dtDataFinal);
            AdicionaBotao("&Atualizar", viewModel.AtualizaView);
            AdicionaBotao("&Leitura imediata", viewModel.RealizaLeituraImediata);
            painel.Controls.Add(lbPeriodo);
            Liga(viewModel, viewModel.Detalhes, viewModel.Ordena);
        }

        /// <summary>
        /// Returns true only when the user answers Yes.
        /// </summary>
        public bool Confirma(string mensagem)
            => MessageBox.Show(this, mensagem, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }
}
