/*
 * Tests the fleet integration screens. LeiturasFrotasViewModel reads new records from the
 * configured source. ExcecoesFrotasViewModel lists, filters, sorts and reprocesses the records
 * that failed, and CnpjParser takes a CNPJ out of an exception description. Most exception tests
 * first run an immediate read so that the three exceptions exist, then pick rows by index. Dialog
 * results come from VisaoDeTeste callbacks, and what the view shows is checked through its
 * Mensagens and Informacoes lists.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Facilities;
using Facilities.Caches;
using GRBase.cadastros;
using VelleLia.Frotas;
using Xunit;

namespace VelleLia.Tests
{
    public class FrotasTeste : TesteComDados
    {
        [Fact]
        public void LeituraImediataLeOsNovosRegistrosDaOrigemEContaAsExcecoes()
        {
            var visao = new VisaoDeTeste();
            var leituras = new LeiturasFrotasViewModel(visao);

            // Reading twice shows the source is read incrementally: the second read finds nothing
            // new and reports success with all counts at zero.
            leituras.RealizaLeituraImediata();
            leituras.RealizaLeituraImediata();

            Assert.Equal(new[] { "Leitura concluída com 3 exceções!", "Leitura concluída com sucesso!" }, visao.Informacoes);
            // Each read adds one detail row with counts of service orders, quotes, maintenance
            // fees and exceptions. The first read yields three exceptions, one for each object
            // type.
            Assert.Equal(new[] { (3, 2, 2, 3), (0, 0, 0, 0) }, leituras.Detalhes.Select(d =>
                (d.NumeroDeOrdensDeServico, d.NumeroDeOrcamentos, d.NumeroDeTaxasDeManutencao, d.NumeroDeExcecoes)));
            Assert.All(leituras.Detalhes, d => Assert.Equal("Transportadora Alfa Ltda", d.NomeDoCliente));

            var excecoes = new ExcecoesFrotasViewModel(visao).Detalhes;
            // The order number is formatted with the current culture's group separator, so the
            // expected text follows the machine running the test. The quote's object number joins
            // that order number with its own number, and the fee has no object number.
            var os = $"{1002:#,##0}";
            Assert.Equal(new[] { $"Ordem de serviço 1002 {os}", $"Orçamento 502 {os}/502", "Taxa de manutenção 91 " },
                excecoes.Select(e => $"{e.Objeto} {e.Numero} {e.NumeroDoObjeto}"));
            Assert.All(excecoes, e => Assert.Equal("Fornecedor de CNPJ 66.777.888/0001-99 não cadastrado", e.Descricao));
        }

        [Fact]
        public void IncluirOFornecedorDeUmaExcecaoPermiteReprocessarAsExcecoesDoCnpj()
        {
            new LeiturasFrotasViewModel(new VisaoDeTeste()).RealizaLeituraImediata();
            var visao = new VisaoDeTeste();
            var editados = new System.Collections.Generic.List<string>();
            // Stands in for the supplier edit dialog. It records the CNPJ it receives, saves the
            // record under a new name through ClienteFornecedorViewModel, and returns the form's
            // Fechada flag as the dialog result.
            visao.AoEditarClienteFornecedor = clienteFornecedor =>
            {
                var form = new VisaoDeTeste();
                editados.Add(clienteFornecedor.Cnpj);
                new ClienteFornecedorViewModel(form, clienteFornecedor) { Nome = "Auto Center Ômega Ltda" }.Salva();
                return form.Fechada == true;
            };
            var excecoes = new ExcecoesFrotasViewModel(visao);

            // Reprocessing all three rows before the supplier exists leaves all three exceptions
            // in place.
            excecoes.ReprocessaExcecoes(new[] { 0, 1, 2 });
            Assert.Equal(3, excecoes.Detalhes.Count);
            // Including on row 1 and altering on row 2 both reach the editor with the same CNPJ,
            // so editados holds it twice.
            excecoes.IncluiClienteFornecedor(new[] { 1 });
            excecoes.AlteraClienteFornecedor(new[] { 2 });
            // Now that the supplier exists, reprocessing rows 0 and 2 clears them and leaves only
            // the quote. A new view model then reprocesses that last row, and the list comes back
            // empty.
            excecoes.ReprocessaExcecoes(new[] { 0, 2 });

            Assert.Empty(visao.Mensagens);
            Assert.Equal(new[] { "66777888000199", "66777888000199" }, editados);
            var novo = Cache.ClienteFornecedorCache.ConsultaPeloCnpjCpf("66777888000199");
            Assert.Equal("Auto Center Ômega Ltda", novo.Nome);
            Assert.Equal(6, novo.Id);
            Assert.Equal("Orçamento", excecoes.Detalhes.Single().Objeto);
            new ExcecoesFrotasViewModel(visao).ReprocessaExcecoes(new[] { 0 });
            Assert.Empty(new ExcecoesFrotasViewModel(visao).Detalhes);
        }

        [Fact]
        public void OperacoesDeExcecoesConferemASelecaoEOCadastro()
        {
            new LeiturasFrotasViewModel(new VisaoDeTeste()).RealizaLeituraImediata();
            var visao = new VisaoDeTeste();
            var excecoes = new ExcecoesFrotasViewModel(visao);

            // Each operation checks the selection first. An empty selection, two rows where only
            // one is allowed, and an index beyond the three exceptions each produce their own
            // information message.
            excecoes.ReprocessaExcecoes(new int[0]);
            excecoes.IncluiClienteFornecedor(new int[0]);
            excecoes.AlteraClienteFornecedor(new[] { 0, 1 });
            excecoes.IncluiClienteFornecedor(new[] { 7 });
            // Altering an unregistered supplier is refused with a message. After the CNPJ is put
            // straight into the cache, including it is refused as already registered.
            excecoes.AlteraClienteFornecedor(new[] { 0 });
            Cache.ClienteFornecedorCache.Adiciona(new DataTransfer.DTO.ClienteFornecedorDTO { Id = 99, Cnpj = "66777888000199", Nome = "Já cadastrado" });
            excecoes.IncluiClienteFornecedor(new[] { 0 });

            Assert.Equal(new[]
            {
                "Nenhuma exceção selecionada!", "Nenhuma exceção selecionada!", "Para esta operação seleciona apenas uma exceção!",
                "Não foi possível recuperar todas as exceções selecionadas!"
            }, visao.Informacoes);
            Assert.Equal(new[] { "Cliente/fornecedor não cadastrado!", "Cliente/fornecedor já cadastrado!" }, visao.Mensagens);
        }

        [Fact]
        public void LocalizarFiltraEOrdenarAlternaOSentido()
        {
            new LeiturasFrotasViewModel(new VisaoDeTeste()).RealizaLeituraImediata();
            var excecoes = new ExcecoesFrotasViewModel(new VisaoDeTeste());

            // The search matches regardless of letter case and also matches the number as text.
            // Clearing the search brings back every row.
            excecoes.TextoBusca = "ORÇAMENTO";
            Assert.Equal("Orçamento", excecoes.Detalhes.Single().Objeto);
            excecoes.TextoBusca = "91";
            Assert.Equal(91, excecoes.Detalhes.Single().Numero);
            excecoes.TextoBusca = "";
            // Ordena toggles direction: the first call on a column sorts ascending, and a second
            // call on the same column sorts descending.
            excecoes.Ordena("Numero");
            Assert.Equal(new[] { 91, 502, 1002 }, excecoes.Detalhes.Select(d => d.Numero));
            excecoes.Ordena("Numero");
            Assert.Equal(new[] { 1002, 502, 91 }, excecoes.Detalhes.Select(d => d.Numero));
            // Setting the search and then reloading through AtualizaView keeps the filter applied
            // to the reloaded rows.
            excecoes.TextoBusca = "taxa";
            excecoes.AtualizaView();
            Assert.Equal("Taxa de manutenção", excecoes.Detalhes.Single().Objeto);
        }

        [Fact]
        public void DepoisDeUmaFalhaDoServidorAoCarregarABuscaVoltaAAvisarAGrade()
        {
            var visao = new VisaoDeTeste();
            var leituras = new LeiturasFrotasViewModel(visao);
            var excecoes = new ExcecoesFrotasViewModel(visao);

            // Runs the same check on the readings grid and the exceptions grid. A search after a
            // failed reload must still raise ListChanged, and the two failed reloads leave one
            // message each.
            Assert.True(buscaAvisaAGradeDepoisDeFalhar(leituras.Detalhes, leituras.AtualizaView, () => leituras.TextoBusca = "Alfa"));
            Assert.True(buscaAvisaAGradeDepoisDeFalhar(excecoes.Detalhes, excecoes.AtualizaView, () => excecoes.TextoBusca = "Orçamento"));
            Assert.Equal(2, visao.Mensagens.Count);
        }

        // O servidor cai logo que a lista é limpa para a recarga, e volta antes da busca.
        private static bool buscaAvisaAGradeDepoisDeFalhar(IBindingList lista, Action recarrega, Action busca)
        {
            // Deleting the data file on the first ListChanged makes the reload fail partway
            // through. The handler is removed and the data restored before the search, so only the
            // search's own notifications are counted.
            ListChangedEventHandler derrubaOServidor = (sender, e) => File.Delete(Caminho("dados-teste.xml"));
            lista.ListChanged += derrubaOServidor;
            recarrega();
            lista.ListChanged -= derrubaOServidor;
            RestauraDados();

            var avisos = 0;
            lista.ListChanged += (sender, e) => avisos++;
            busca();
            return avisos > 0;
        }

        [Fact]
        public void CnpjParserExtraiOCnpjDoTextoSoComDigitos()
        {
            var parser = new CnpjParser();

            // Dots, slash and dash are stripped from a formatted number, plain digits pass
            // unchanged, and text with no CNPJ gives null.
            Assert.Equal("66777888000199", parser.ExtraiCnpj("Fornecedor de CNPJ 66.777.888/0001-99 não cadastrado"));
            Assert.Equal("11222333000181", parser.ExtraiCnpj("CNPJ 11222333000181"));
            Assert.Null(parser.ExtraiCnpj("Fornecedor sem documento 123.456"));
        }
    }
}
