/*
 * Tests the data export screens. ExportacoesDeDadosViewModel writes payment and receipt exports to
 * a temporary file and records each one in a tree. ParametrosDeExportacaoDeDadosViewModel
 * validates the export dialog fields, and FormatAndParse turns day/month/year text into dates.
 * xUnit builds a new instance for every test, so each test gets its own temporary file, and
 * Dispose deletes it afterwards. Instead of the parameters dialog, the export calls receive a
 * callback that fills the DTO and returns true; a callback that throws shows that the dialog was
 * never reached.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Infra.TypeExtension;
using VelleLia.ViewModels;
using Xunit;

namespace VelleLia.Tests
{
    public class ExportacoesDeDadosTeste : TesteComDados, IDisposable
    {
        /// <summary>
        /// Path.GetTempFileName creates the file empty. Each export replaces its contents, which is
        /// why the receipt check further down sees only receipt lines.
        /// </summary>
        private readonly string arquivo = Path.GetTempFileName();

        public void Dispose() => File.Delete(arquivo);

        // Responde no lugar do ParametrosDeExportacaoDeDadosView: unidade 1, novembro de 2026.
        private bool parametrosDeNovembro(ParametrosDeExportacaoDeDadosDTO parametros)
        {
            parametros.NomeDoArquivo = arquivo;
            parametros.IdUnidadeDeNegocio = 1;
            // The period covers all of November 2026, so the payment rows dated the 5th and 20th
            // and the receipt rows dated the 10th and 25th fall inside it.
            parametros.Periodo = new BasicPeriodoDTO { DataInicial = new DateTime(2026, 11, 1), DataFinal = new DateTime(2026, 11, 30) };
            return true;
        }

        [Fact]
        public void ExportarPagamentosERecebimentosGravaOArquivoERegistraAExportacaoNaArvore()
        {
            var visao = new VisaoDeTeste();
            var viewModel = new ExportacoesDeDadosViewModel(visao);

            viewModel.ExportaPagamentos(parametrosDeNovembro);
            // The total line sums each money column of the rows above: 1500,00 + 800,00 = 2300,00,
            // 10,50 + 0,00 = 10,50 and 0,00 + 40,00 = 40,00.
            Assert.Equal(new[]
            {
                "1;101;05/11/2026;Boleto;;NF 1001;5001;1500,00;10,50;30,00;0,00;0,00;0,00;0,00;1",
                "2;102;20/11/2026;Cheque;000123;;5002;800,00;0,00;0,00;5,00;40,00;0,00;0,00;1",
                "Total;2300,00;10,50;30,00;5,00;40,00;0,00;0,00"
            }, File.ReadAllLines(arquivo, Encoding.Default));
            // Exporting the same period a second time adds another entry, and Exportacoes ends up
            // with 2, so repeated exports are not merged.
            viewModel.ExportaPagamentos(parametrosDeNovembro);

            Assert.Equal(2, viewModel.Exportacoes.Count);
            Assert.Equal("Visible", viewModel.VisibilidadePagamentos);
            // The grid holds the two payments plus a total row whose IdContaAPagar is null, and
            // that row's ValorPrincipal is the 2300,00 sum.
            Assert.Equal(new[] { "101", "102", null }, viewModel.Pagamentos.Select(p => p.IdContaAPagar));
            Assert.Equal("2300,00", viewModel.Pagamentos.Last().ValorPrincipal);

            viewModel.ExportaRecebimentos(parametrosDeNovembro);
            // Receipt totals follow the same rule: 2500,00 + 1200,00 = 3700,00 principal and 0,00
            // + 60,00 = 60,00 discounts.
            Assert.Equal(new[]
            {
                "1;201;10/11/2026;;6001;2500,00;12,30;0,00;0,00;0,00;0,00;1;11/11/2026",
                "3;203;25/11/2026;;6003;1200,00;0,00;0,00;0,00;60,00;0,00;1;25/11/2026",
                "Total;3700,00;12,30;0,00;0,00;60,00;0,00"
            }, File.ReadAllLines(arquivo, Encoding.Default));

            Assert.Empty(visao.Mensagens);
            Assert.Equal("Visible", viewModel.VisibilidadeRecebimentos);
            Assert.Equal("60,00", viewModel.Recebimentos.Last().ValorDosDescontos);
            // After the receipt export, the selected node is the business unit leaf. Walking up
            // gives month, year and then the Recebimentos root, and these are dated from the clock
            // at export time, not from the exported November 2026 period.
            var unidade = viewModel.NodeSelecionado;
            Assert.Equal(new[] { "Matriz", $"{DateTime.Now:MM/yyyy}", $"{DateTime.Now:yyyy}", "Recebimentos" },
                new[] { unidade, unidade.Parent, unidade.Parent.Parent, unidade.Parent.Parent.Parent }.Select(n => n.Texto));
            // A new view model over the same data shows one root per export type, so the exports
            // outlive the instance that made them.
            Assert.Equal(new[] { "Pagamentos", "Recebimentos" }, new ExportacoesDeDadosViewModel(visao).Nodes.Select(n => n.Texto));
        }

        [Fact]
        public void SemPermissaoAExportacaoNemPedeOsParametros()
        {
            // Permissions 1037 and 1038 are removed from the restored data before the view model
            // is built. The throwing callbacks would fail the test if either export asked for
            // parameters.
            RestauraDados(dados => { RetiraPermissao(dados, 1037); RetiraPermissao(dados, 1038); });
            var visao = new VisaoDeTeste();
            var viewModel = new ExportacoesDeDadosViewModel(visao);

            viewModel.ExportaPagamentos(p => throw new InvalidOperationException());
            viewModel.ExportaRecebimentos(p => throw new InvalidOperationException());

            Assert.Equal(new[] { "Sem permissão!", "Sem permissão!" }, visao.Mensagens);
        }

        [Fact]
        public void ParametrosDeExportacaoRecusamArquivoUnidadeEPeriodoInvalidos()
        {
            // Periodo starts empty. The dates are set as dd/MM/yyyy text through the view model,
            // with the final date one day before the initial date.
            var parametros = new ParametrosDeExportacaoDeDadosDTO { Tipo = "Pagamentos", Periodo = new BasicPeriodoDTO() };
            var viewModel = new ParametrosDeExportacaoDeDadosViewModel(new VisaoDeTeste(), parametros)
            {
                DataInicial = DateTime.Today.ToString("dd/MM/yyyy"),
                DataFinal = DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy")
            };
            // Returns the single error for a property, or null when GetErrors returns null. Single
            // also fails the test if a property holds more than one error.
            string erro(string propriedade) => viewModel.GetErrors(propriedade)?.Cast<string>().Single();

            Assert.False(viewModel.Exporta());
            Assert.Equal("Informação obrigatória", erro("NomeDoArquivo"));
            Assert.Equal("Informação obrigatória", erro("IdUnidadeDeNegocio"));
            Assert.Equal("A data final não pode ser menor que a inicial", erro("DataFinal"));

            viewModel.NomeDoArquivo = arquivo;
            viewModel.IdUnidadeDeNegocio = 2;
            viewModel.DataInicial = DateTime.Today.AddDays(1).ToString("dd/MM/yyyy");
            // Starting tomorrow and ending two years back trips both the future-start rule and the
            // one-year limit. DataFinal reports only the one-year error here, even though the end
            // date is also before the start.
            viewModel.DataFinal = DateTime.Today.AddYears(-2).ToString("dd/MM/yyyy");
            Assert.False(viewModel.Exporta());
            Assert.Equal("A data inicial não pode estar no futuro", erro("DataInicial"));
            Assert.Equal("A data final não pode ser anterior a 1 ano", erro("DataFinal"));

            // 31/02 is not a real date, so it is reported as a missing date rather than as a
            // format error.
            viewModel.DataInicial = "31/02/2026";
            Assert.False(viewModel.Exporta());
            Assert.Equal("A data inicial é obrigatória", erro("DataInicial"));

            viewModel.DataInicial = DateTime.Today.AddMonths(-1).ToString("dd/MM/yyyy");
            viewModel.DataFinal = DateTime.Today.ToString("dd/MM/yyyy");
            // A one-month range ending today passes, and DefaultFileName combines the type with
            // today's date as yyyy-MM-dd.
            Assert.True(viewModel.Exporta());
            Assert.Equal($"Pagamentos {DateTime.Today:yyyy-MM-dd}", viewModel.DefaultFileName);
        }

        [Fact]
        public void FormatAndParseLeDatasDiaMesAnoOuDevolveMinValue()
        {
            // Accepts a padded single-digit day and a ddMMyyyy string with no separators. An
            // impossible date, empty text and null all give DateTime.MinValue instead of throwing.
            Assert.Equal(new DateTime(2026, 11, 5), "05/11/2026".FormatAndParse());
            Assert.Equal(new DateTime(2026, 11, 5), " 5/11/2026 ".FormatAndParse());
            Assert.Equal(new DateTime(2026, 11, 5), "05112026".FormatAndParse());
            Assert.Equal(DateTime.MinValue, "31/02/2026".FormatAndParse());
            Assert.Equal(DateTime.MinValue, "".FormatAndParse());
            Assert.Equal(DateTime.MinValue, ((string)null).FormatAndParse());
        }
    }
}
