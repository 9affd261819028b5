/*
 * Tests the fleet integration parameters. ParametrosDeIntegracaoFrotasViewModel edits and saves
 * the general settings and the list of source databases. OrigemDeIntegracaoViewModel edits one
 * source and tests its connection, and the WinForms views are checked against both view models.
 * Source dialogs are simulated through VisaoDeTeste.AoEditarOrigem, which runs editaOrigem and
 * reports whether the view closed. The connection test needs a database server on localhost port
 * 3306 that accepts the example credentials. The form tests look controls up by name, so renaming
 * a control breaks them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.components;
using VelleLia.Frotas;
using Xunit;

namespace VelleLia.Tests
{
    public class ParametrosDeIntegracaoFrotasTeste : TesteComDados
    {
        /// <summary>
        /// Connection settings for a local server. They are used by the connection test and as the
        /// source passed to EditaOrigem in the dialog-closing test.
        /// </summary>
        private static ParametrosDeIntegracaoFrotasDTO.Origem origemDoExemplo() => new ParametrosDeIntegracaoFrotasDTO.Origem
        {
            NomeDoServidor = "localhost",
            Porta = 3306,
            NomeDoBancoDeDados = "frotas",
            NomeDoUsuario = "frotas",
            Senha = "frotas"
        };

        // Edita a origem como o OrigemDeIntegracaoView faz: pelo seu view model, confirmando com Ok.
        private static bool editaOrigem(ParametrosDeIntegracaoFrotasDTO.Origem origem, int idCliente, string servidor)
        {
            var visao = new VisaoDeTeste();
            // Fills every field that Ok checks, using accounts 5 and 7, which do not demand a cost
            // center or business unit. This lets SalvaOrigem close the view.
            var viewModel = new OrigemDeIntegracaoViewModel(visao, origem)
            {
                IdCliente = idCliente,
                NomeDoServidor = servidor,
                Porta = 3306,
                NomeDoBancoDeDados = "frotas",
                NomeDoUsuario = "frotas",
                Senha = "frotas",
                DiasVencimentoFaturas = 28,
                MetodoDeCalculoVencimentoFaturas = "Dias corridos",
                IdContaDebito = 5,
                IdContaCreditoFornecedores = 2,
                IdContaCreditoRebates = 7
            };
            viewModel.SalvaOrigem();
            // Fechada is a nullable flag and stays null while the view is open, so comparing it
            // with true gives false instead of throwing.
            return visao.Fechada == true;
        }

        [Fact]
        public void SalvarGuardaOsParametrosQueAoReabrirVoltam()
        {
            var visao = new VisaoDeTeste();
            // Only some fields are set here; the rest keep the values the view model loaded. After
            // the save, the reopened view model shows names looked up from the saved ids.
            var viewModel = new ParametrosDeIntegracaoFrotasViewModel(visao)
            {
                IdItemDeEstoquePecas = 3,
                IntervaloEntreLeituras = 15,
                NotificacaoAtiva = true,
                IdContaDeEmail = 1,
                EmailsANotificar = "frotas@empresa.com.br; gerente@empresa.com.br"
            };

            viewModel.SalvaParametros();

            Assert.Empty(visao.Mensagens);
            Assert.True(visao.Fechada);
            var relido = new ParametrosDeIntegracaoFrotasViewModel(new VisaoDeTeste());
            Assert.Equal("Pneus", relido.NomeDoItemDeEstoquePecas);
            Assert.Equal(15, relido.IntervaloEntreLeituras);
            Assert.True(relido.NotificacaoAtiva);
            Assert.Equal("Frotas (frotas@vellelia.com.br)", relido.NomeDaContaDeEmail);
            Assert.Equal("frotas@empresa.com.br; gerente@empresa.com.br", relido.EmailsANotificar);
            Assert.Equal("Transportadora Alfa Ltda", relido.Origens.Single().NomeDoCliente);
        }

        [Fact]
        public void IncluirAlterarEExcluirOrigensMudaAGradeESalvarGuarda()
        {
            var visao = new VisaoDeTeste();
            var viewModel = new ParametrosDeIntegracaoFrotasViewModel(visao);

            // Include adds a second source at index 1, and the first alter replaces its server.
            // The cancelled alter sets NomeDoServidor but returns false, and that change is
            // discarded. Deleting index 0 removes the original source, so one source remains after
            // saving.
            visao.AoEditarOrigem = origem => editaOrigem(origem, 2, "frotas.beta");
            viewModel.IncluiOrigem();
            visao.AoEditarOrigem = origem => editaOrigem(origem, 2, "frotas.beta.local");
            viewModel.AlteraOrigem(1);
            visao.AoEditarOrigem = origem => { origem.NomeDoServidor = "descartado"; return false; };
            viewModel.AlteraOrigem(1);
            viewModel.ExcluiOrigem(0);
            viewModel.SalvaParametros();

            Assert.Empty(visao.Mensagens);
            var origem = new ParametrosDeIntegracaoFrotasViewModel(new VisaoDeTeste()).Origens.Single();
            Assert.Equal("Locadora Beta S.A.", origem.NomeDoCliente);
            Assert.Equal("frotas.beta.local", origem.NomeDoServidor);
        }

        [Fact]
        public void TestarConexaoAbreOBancoDaOrigemOuMostraOErroDoDriver()
        {
            var origem = origemDoExemplo();
            var visao = new VisaoDeTeste();

            new OrigemDeIntegracaoViewModel(visao, origem).TestaConexao();
            // With a wrong password, the second connection test fails and the driver's error text
            // reaches Mensagens.
            origem.Senha = "errada";
            new OrigemDeIntegracaoViewModel(visao, origem).TestaConexao();

            Assert.Equal(new[] { "Conexão bem sucedida!" }, visao.Informacoes);
            Assert.Contains("Access denied", visao.Mensagens.Single());
        }

        [Fact]
        public void SalvarRecusaParametrosInvalidosComAsMensagensDeValida()
        {
            var visao = new VisaoDeTeste();
            // Zero item ids and a zero interval, with readings, both returns and notification
            // active, trip every rule at once. The first save lists all of them in one
            // newline-separated message.
            var viewModel = new ParametrosDeIntegracaoFrotasViewModel(visao)
            {
                IdItemDeEstoquePecas = 0,
                IdItemDeEstoqueServicos = 0,
                LeituraAtiva = true,
                IntervaloEntreLeituras = 0,
                RetornoFornecedoresAtivo = true,
                RetornoClientesAtivo = true,
                NotificacaoAtiva = true
            };

            viewModel.SalvaParametros();
            // After an e-mail account is set and one address lacks a dotted domain, the second
            // message ends with the format error. Neither save closes the view.
            viewModel.IdContaDeEmail = 2;
            viewModel.EmailsANotificar = "frotas@empresa, gerente@empresa.com.br";
            viewModel.SalvaParametros();

            Assert.Null(visao.Fechada);
            Assert.Equal(new[]
            {
                "Item de estoque para compras de peças não informado!",
                "Item de estoque para compras de serviços não informado!",
                "Intervalo entre leituras inválido!",
                "Intervalo entre retornos de faturamentos/pagamentos de fornecedores inválido!",
                "Intervalo entre retornos de faturamentos/recebimentos de clientes inválido!",
                "Conta de e-mail não informada!",
                "Nenhum e-mail a notificar foi informado!"
            }, visao.Mensagens[0].Trim().Split('\n').Select(l => l.Trim()));
            Assert.EndsWith("Há um ou mais e-mails a notificar fora do formato padrão!", visao.Mensagens[1].Trim());
            // The reopened view model still has pieces item id 1, which shows that neither refused
            // save stored anything.
            Assert.Equal(1, new ParametrosDeIntegracaoFrotasViewModel(new VisaoDeTeste()).IdItemDeEstoquePecas);
        }

        [Fact]
        public void OkDaOrigemListaOsCamposObrigatoriosFaltantesConformeAsContas()
        {
            var exigeCentroEUnidade = new VisaoDeTeste();
            var naoExige = new VisaoDeTeste();

            // Debit account 4 adds Centro de custos and rebate account 6 adds Unidade de negócio,
            // while accounts 5 and 7 add neither. The first line of the message is a heading and
            // is skipped before comparing.
            new OrigemDeIntegracaoViewModel(exigeCentroEUnidade, new ParametrosDeIntegracaoFrotasDTO.Origem { IdContaDebito = 4, IdContaCreditoRebates = 6 }).SalvaOrigem();
            new OrigemDeIntegracaoViewModel(naoExige, new ParametrosDeIntegracaoFrotasDTO.Origem { IdContaDebito = 5, IdContaCreditoRebates = 7 }).SalvaOrigem();

            Assert.Equal(new[]
            {
                "- Cliente", "- Endereço do servidor", "- Porta", "- Nome do banco de dados", "- Nome do usuário", "- Senha",
                "- Dias após emissão", "- Considerar", "- Centro de custos", "- Conta crédito fornecedores", "- Unidade de negócio"
            }, exigeCentroEUnidade.Mensagens.Single().Split('\n').Skip(1).Select(l => l.Trim()));
            Assert.DoesNotContain("Centro de custos", naoExige.Mensagens.Single());
            Assert.DoesNotContain("Unidade de negócio", naoExige.Mensagens.Single());
            Assert.Null(naoExige.Fechada);
        }

        [Fact]
        public void ValidadorDeEmailAceitaListasSeparadasPorPontoEVirgulaOuVirgula()
        {
            // Both separators may appear in one list. An address whose domain has no dot, one
            // without @, and a list of only separators are refused.
            Assert.True(ValidadorDeEmail.Valida("a@empresa.com.br; b@empresa.com, c.d@x.org"));
            Assert.False(ValidadorDeEmail.Valida("a@empresa.com.br; b@empresa"));
            Assert.False(ValidadorDeEmail.Valida("a empresa.com"));
            Assert.False(ValidadorDeEmail.Valida(" ; "));
        }

        [Fact]
        public void FormDaOrigemMostraCentroEUnidadeSoQuandoAsContasExigemELevaOsCamposAoViewModel()
        {
            var origem = new ParametrosDeIntegracaoFrotasDTO.Origem { IdContaDebito = 4, IdContaCreditoRebates = 7 };

            // Showing the form lets it decide from the accounts which fields are visible and fill
            // the debit account text. Text typed into its controls is written straight to the DTO.
            using (var form = new OrigemDeIntegracaoView(origem))
            {
                form.Show();
                var centroDeCustos = form.Controls.Find("lbCentroDeCustos", true).Single();
                var unidadeDeNegocio = form.Controls.Find("lbUnidadeDeNegocio", true).Single();
                var clientes = (LookupTextBox)form.Controls.Find("lookupClientes", true).Single();
                // Setting SelectedId on the lookup both updates IdCliente and puts the customer's
                // name in the lookup's text box.
                clientes.SelectedId = 2;
                form.Controls.Find("tbNomeDoServidor", true).Single().Text = "frotas.empresa.local";

                Assert.True(centroDeCustos.Visible);
                Assert.False(unidadeDeNegocio.Visible);
                Assert.Equal("frotas.empresa.local", origem.NomeDoServidor);
                Assert.Equal(2, origem.IdCliente);
                Assert.Equal("Locadora Beta S.A.", clientes.TextBox.Text);
                Assert.Equal("3.1.01 - Manutenção da frota (301)", form.Controls.Find("tbContaDebito", true).Single().Text);
            }
        }

        [Fact]
        public void DialogosDoIncluirOuAlterarOrigemEDasSelecoesSaoLiberadosAoFechar()
        {
            var fechados = new List<Form>();

            // A WinForms timer ticks on the UI thread inside each modal message loop. It closes
            // each modal form that has not been closed yet, which lets the three blocking calls
            // return.
            using (var relogio = new Timer { Interval = 100 })
            using (var parametros = new ParametrosDeIntegracaoFrotasView())
            using (var origem = new OrigemDeIntegracaoView(new ParametrosDeIntegracaoFrotasDTO.Origem()))
            {
                relogio.Tick += (sender, e) =>
                {
                    // fechados keeps a form whose close is still pending from being closed twice,
                    // and it is also the record checked afterwards.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !fechados.Contains(f)).ToList())
                    {
                        fechados.Add(form);
                        form.Close();
                    }
                };
                relogio.Start();
                parametros.EditaOrigem(origemDoExemplo());
                origem.SelecionaCentroDeCustos();
                origem.SelecionaUnidadeDeNegocio(new List<UnidadeDeNegocioDTO>());
                relogio.Stop();

                Assert.Equal(3, fechados.Count);
                // Each closed modal form must also be disposed; if one is not, the failure message
                // names its type.
                Assert.All(fechados, form => Assert.True(form.IsDisposed, form.GetType().Name));
            }
        }

        [Fact]
        public void SemPermissao606O149AbreSoParaConsultaComFechar()
        {
            // Removes permission 606 before the form loads. The form then hides save, renames
            // cancel to Fechar and disables its editing controls.
            RestauraDados(dados => RetiraPermissao(dados, 606));

            using (var form = new ParametrosDeIntegracaoFrotasView())
            {
                form.Show();

                Assert.False(form.Controls.Find("btSalvar", true).Single().Visible);
                Assert.Equal("Fechar", form.Controls.Find("btCancelar", true).Single().Text);
                Assert.False(form.Controls.Find("lbIncluirOrigem", true).Single().Enabled);
                Assert.False(form.Controls.Find("tbEmailsANotificar", true).Single().Enabled);
            }
        }
    }
}
