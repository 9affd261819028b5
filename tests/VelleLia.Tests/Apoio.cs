using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DataTransfer.DTO;
using GRBase.Interfaces;
using VelleLia.Frotas;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelleLia.Tests
{
    public abstract class TesteComDados
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a fresh copy of the
        /// data file. All tests share that one file, which is why parallel runs are disabled for
        /// the whole assembly.
        /// </summary>
        protected TesteComDados() => RestauraDados();

        // Copia o exemplo stubs/dados.xml sobre o arquivo de dados dos testes (App.config), com alterações opcionais.
        protected static void RestauraDados(Action<XElement> altera = null)
        {
            var dados = XElement.Load(Caminho("dados.xml"));
            altera?.Invoke(dados);
            dados.Save(Caminho("dados-teste.xml"));
        }

        /// <summary>
        /// Removes every &lt;int&gt; equal to the code, so a permission listed twice is fully gone.
        /// A code that is not listed changes nothing.
        /// </summary>
        protected static void RetiraPermissao(XElement dados, int permissao)
            => dados.Element("Usuario").Element("Permissoes").Elements("int").Where(e => (int)e == permissao).Remove();

        protected static string Caminho(string arquivo) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, arquivo);
    }

    // Visão de teste: responde no lugar dos diálogos e guarda as mensagens que a tela mostraria.
    public class VisaoDeTeste : IParametrosDeIntegracaoFrotasView, IOrigemDeIntegracaoView, ILeiturasFrotasView, IViewServices
    {
        public List<string> Mensagens { get; } = new List<string>();
        public List<string> Informacoes { get; } = new List<string>();
        /// <summary>
        /// Null until Fecha is called, so a test can tell a form that never closed from one closed
        /// without confirmation.
        /// </summary>
        public bool? Fechada { get; private set; }
        public Func<ParametrosDeIntegracaoFrotasDTO.Origem, bool> AoEditarOrigem { get; set; }
        public Func<ClienteFornecedorDTO, bool> AoEditarClienteFornecedor { get; set; }
        public ContaContabilDTO ContaEscolhida { get; set; }

        public void showWaitCursor() { }
        public void showDefaultCursor() { }
        public void showMessage(Exception exception) => Mensagens.Add(exception.Message);
        public void showMessage(string mensagem) => Mensagens.Add(mensagem);
        public void showInfo(string mensagem) => Informacoes.Add(mensagem);
        public void Fecha(bool confirmado) => Fechada = confirmado;
        public ContaContabilDTO SelecionaContaContabil(bool incluiInativas) => ContaEscolhida;
        /// <summary>
        /// Throws if the test left the delegate unset, so a test fails when it reaches a dialog it
        /// did not expect.
        /// </summary>
        public bool EditaClienteFornecedor(ClienteFornecedorDTO clienteFornecedor, bool modoConsulta) => AoEditarClienteFornecedor(clienteFornecedor);
        public bool EditaOrigem(ParametrosDeIntegracaoFrotasDTO.Origem origem) => AoEditarOrigem(origem);
        /// <summary>
        /// Selection dialogs answer as if cancelled, and Confirma always answers yes.
        /// </summary>
        public CentroDeCustoDTO SelecionaCentroDeCustos() => null;
        public UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(List<UnidadeDeNegocioDTO> unidades) => null;
        public bool Confirma(string mensagem) => true;
        public void ShowWaitCursor() { }
        public void ShowDefaultCursor() { }
        public void ShowError(Exception exception) => Mensagens.Add(exception.Message);
    }
}
