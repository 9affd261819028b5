/*
 * Tests data import. ImportacoesDeDadosViewModel reads semicolon-separated lines from a file,
 * keeps the good ones in its grids and lists each bad one in Erros with its line number.
 * ParametrosDeImportacaoDeDadosViewModel validates the import dialog. Each test writes its input
 * into a per-instance temporary file, which Dispose deletes. Contas a pagar and contas a receber
 * get their options through a callback standing in for the parameters dialog, while customers and
 * suppliers take the file path directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using VelleLia.ViewModels;
using Xunit;

namespace VelleLia.Tests
{
    public class ImportacoesDeDadosTeste : TesteComDados, IDisposable
    {
        private readonly string arquivo = Path.GetTempFileName();

        public void Dispose() => File.Delete(arquivo);

        /// <summary>
        /// Overwrites the shared temporary file with the given lines and returns its path, so each
        /// import replaces the previous input.
        /// </summary>
        private string arquivoCom(params string[] linhas)
        {
            File.WriteAllLines(arquivo, linhas);
            return arquivo;
        }

        // Responde no lugar do ParametrosDeImportacaoDeDadosView.
        private Func<ParametrosDeImportacaoDeDadosDTO, bool> parametros(params string[] linhas) => p =>
        {
            // The file is written only when the import invokes this callback, not when parametros
            // builds it.
            p.NomeDoArquivo = arquivoCom(linhas);
            p.IdUnidadeDeNegocio = 1;
            p.IdContaContabil = 2;
            return true;
        };

        [Fact]
        public void ImportarClientesEContasGuardaAsLinhasBoasERelataAsRuinsPorLinha()
        {
            var visao = new VisaoDeTeste();
            var viewModel = new ImportacoesDeDadosViewModel(visao);

            // The third input line is rejected as an invalid CNPJ/CPF, while the 14-digit and
            // 11-digit documents are both accepted.
            viewModel.ImportaClientesFornecedores(arquivoCom("12345678000195;Frota Sul Ltda", "98765432100;Maria Souza", "123;CNPJ curto"));
            Assert.Equal(new[] { "Frota Sul Ltda", "Maria Souza" }, viewModel.ClientesFornecedores.Select(c => c.Nome));
            Assert.Equal("3 CNPJ/CPF inválido: 123", viewModel.Erros.Select(e => $"{e.Linha} {e.Mensagem}").Single());
            Assert.Equal(7, Cache.ClienteFornecedorCache.ConsultaPeloCnpjCpf("98765432100").Id);
            // A customer/supplier import carries no business unit, so its Unidade entry is hidden.
            Assert.False(viewModel.Importacoes.Single(i => i.Nome == "Unidade").Visivel);

            // The formatted CNPJ matches the supplier imported just before, and 1.500,00 parses to
            // 1500. Erros then holds only this import's unknown-supplier line, so errors from
            // earlier imports are dropped.
            viewModel.ImportaContasAPagar(parametros("NF-10;12.345.678/0001-95;10/01/2027;1.500,00", "NF-11;55555555000155;10/01/2027;200,00"));
            Assert.Equal(("NF-10", "Frota Sul Ltda", 1500m), viewModel.ContasAPagar.Select(c => (c.Documento, c.Nome, c.Valor.Value)).Single());
            Assert.Equal("2 Fornecedor não cadastrado: 55555555000155", viewModel.Erros.Select(e => $"{e.Linha} {e.Mensagem}").Single());
            Assert.Equal("Matriz", viewModel.Importacoes.Single(i => i.Nome == "Unidade" && i.Visivel).Valor);

            // An impossible due date and a line missing the value column each fail with their own
            // message, listed in line order.
            viewModel.ImportaContasAReceber(parametros("FAT-1;11222333000181;15/01/2027;980,50", "FAT-2;11222333000181;31/02/2027;10,00", "FAT-3;11222333000181;15/01/2027"));
            Assert.Equal("FAT-1", viewModel.ContasAReceber.Single().Documento);
            Assert.Equal(new[] { "2 Vencimento inválido: 31/02/2027", "3 Formato esperado: Documento;CnpjCpf;Vencimento;Valor" },
                viewModel.Erros.Select(e => $"{e.Linha} {e.Mensagem}"));
            Assert.Empty(visao.Mensagens);
        }

        [Fact]
        public void ArvoreMostraAsImportacoesPorTipoAnoEMesESelecionarUmaPreencheAsGrades()
        {
            // The second line has an empty CNPJ, so this import keeps one bill and one error. A
            // new view model then finds the import in its tree.
            new ImportacoesDeDadosViewModel(new VisaoDeTeste()).ImportaContasAPagar(parametros("NF-1;33444555000143;10/01/2027;50,00", "NF-2;;10/01/2027;1,00"));
            var viewModel = new ImportacoesDeDadosViewModel(new VisaoDeTeste());

            // The tree levels are type, year and month, each with a single child here, and the
            // month's child is the import itself. Selecting the import fills the grids; selecting
            // the year clears them.
            var mes = viewModel.Nodes.Single().Nodes.Single().Nodes.Single();
            viewModel.NodeSelecionado = mes;
            viewModel.NodeSelecionado = mes.Nodes.Single();

            Assert.Equal(new[] { "Contas a pagar", $"{DateTime.Now:yyyy}", $"{DateTime.Now:MM/yyyy}" }, new[] { mes.Parent.Parent, mes.Parent, mes }.Select(n => n.Texto));
            Assert.Equal("Auto Peças Gama Ltda", viewModel.ContasAPagar.Single().Nome);
            Assert.Equal(2, viewModel.Erros.Single().Linha);
            Assert.Equal("2.1.01 - Fornecedores (201)", viewModel.Importacoes.Single(i => i.Nome == "Conta contábil").Valor);
            viewModel.NodeSelecionado = mes.Parent;
            Assert.Empty(viewModel.ContasAPagar);
            Assert.Empty(viewModel.Importacoes);
        }

        [Fact]
        public void ParametrosDeImportacaoRecusamArquivoUnidadeContaEDataForaDosLimites()
        {
            var viewModel = new ParametrosDeImportacaoDeDadosViewModel(new VisaoDeTeste(), new ParametrosDeImportacaoDeDadosDTO());
            string erro(string propriedade) => viewModel.GetErrors(propriedade)?.Cast<string>().Single();
            var avisadas = new List<string>();
            // Records every PropertyChanged name so the test can check that setting
            // IdContaContabil also notifies DescricaoDaContaContabil.
            viewModel.PropertyChanged += (_, e) => avisadas.Add(e.PropertyName);

            Assert.False(viewModel.Importa());
            Assert.Equal(new[] { "Informação obrigatória", "Informação obrigatória", "Informação obrigatória", "Data obrigatória" },
                new[] { erro("NomeDoArquivo"), erro("IdUnidadeDeNegocio"), erro("DescricaoDaContaContabil"), erro("DataDaTransacao") });

            viewModel.NomeDoArquivo = arquivo;
            viewModel.IdUnidadeDeNegocio = 1;
            viewModel.IdContaContabil = 2;
            Assert.Contains("DescricaoDaContaContabil", avisadas); // a caixa da conta no diálogo mostra a descrição
            // A date one day before ten years ago and a date one day after a year ahead are both
            // refused. A date exactly one year ahead is accepted.
            viewModel.DataDaTransacao = DateTime.Today.AddYears(-10).AddDays(-1);
            Assert.False(viewModel.Importa());
            Assert.Equal("Data incorreta", erro("DataDaTransacao"));
            viewModel.DataDaTransacao = DateTime.Today.AddYears(1).AddDays(1);
            Assert.False(viewModel.Importa());
            // The NomeDoArquivo error clears once the file is set, even while the date keeps
            // Importa returning false.
            Assert.Null(erro("NomeDoArquivo"));

            viewModel.DataDaTransacao = DateTime.Today.AddYears(1);
            Assert.True(viewModel.Importa());
            Assert.Equal("2.1.01 - Fornecedores (201)", viewModel.DescricaoDaContaContabil);
        }
    }
}
