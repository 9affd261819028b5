/*
 * View model for a data-import screen. It builds a tree from Integracao with three levels: type,
 * year and month. Opening a month loads its imports as a fourth level, and selecting an import
 * fills the detail lists. Importing clients/suppliers or payable/receivable accounts reads the
 * file with the system default encoding, sends its lines through Integracao, then rebuilds the
 * tree and selects the new import. Errors from these operations are reported through IViewServices
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.Type;
using Presentation.Infra.Tree;
using WebserviceClients.Services;

namespace VelleLia.ViewModels
{
    public class ImportacoesDeDadosViewModel : VmBase
    {
        private const string TipoClientesFornecedores = "Clientes/Fornecedores";
        private const string TipoContasAPagar = "Contas a pagar";
        private const string TipoContasAReceber = "Contas a receber";

        private readonly IViewServices view;

        private TreeItem nodeSelecionado;
        public TreeItem NodeSelecionado
        {
            get { return nodeSelecionado; }
            set
            {
                // Selecting the same node again does nothing, so the details are not reloaded.
                if (Equals(nodeSelecionado, value)) return;
                nodeSelecionado = value;
                RaisePropertyChanged(() => NodeSelecionado);
                carregaNodeSelecionado();
            }
        }

        public ObservableCollection<TreeItem> Nodes { get; } = new ObservableCollection<TreeItem>();
        public ExtendedBindingList<InformacaoVM> Importacoes { get; } = new ExtendedBindingList<InformacaoVM>();
        public ExtendedBindingList<ImportacaoDeDadosDTO.Item> ClientesFornecedores { get; } = new ExtendedBindingList<ImportacaoDeDadosDTO.Item>();
        public ExtendedBindingList<ImportacaoDeDadosDTO.Item> ContasAPagar { get; } = new ExtendedBindingList<ImportacaoDeDadosDTO.Item>();
        public ExtendedBindingList<ImportacaoDeDadosDTO.Item> ContasAReceber { get; } = new ExtendedBindingList<ImportacaoDeDadosDTO.Item>();
        public ExtendedBindingList<ImportacaoDeDadosDTO.Erro> Erros { get; } = new ExtendedBindingList<ImportacaoDeDadosDTO.Erro>();

        public ImportacoesDeDadosViewModel(IViewServices view)
        {
            this.view = view;
            AtualizaArvore();
        }

        public void ImportaClientesFornecedores(string nomeDoArquivo)
        {
            try
            {
                view.ShowWaitCursor();
                // This import takes the file name directly, while the accounts imports take it
                // from the parameters filled in by the callback.
                var importacao = Integracao.ImportaClientesFornecedores(Login.SessionId, nomeDoArquivo, File.ReadAllLines(nomeDoArquivo, Encoding.Default));
                // Only the client/supplier cache is refreshed, before the result is shown.
                Cache.Atualiza(new List<CacheBase> { Cache.ClienteFornecedorCache });
                selecionaImportacao(importacao);
            }
            catch (Exception exception)
            {
                view.ShowError(exception);
            }
            finally
            {
                view.ShowDefaultCursor();
            }
        }

        public void ImportaContasAPagar(Func<ParametrosDeImportacaoDeDadosDTO, bool> editaParametrosDeImportacaoDeDados)
        {
            importaContas(editaParametrosDeImportacaoDeDados, (parametros, linhas) => Integracao.ImportaContasAPagar(Login.SessionId, parametros, linhas));
        }

        public void ImportaContasAReceber(Func<ParametrosDeImportacaoDeDadosDTO, bool> editaParametrosDeImportacaoDeDados)
        {
            importaContas(editaParametrosDeImportacaoDeDados, (parametros, linhas) => Integracao.ImportaContasAReceber(Login.SessionId, parametros, linhas));
        }

        public void AtualizaArvore()
        {
            carregaArvore();
            NodeSelecionado = null;
        }

        private void importaContas(Func<ParametrosDeImportacaoDeDadosDTO, bool> editaParametrosDeImportacaoDeDados,
            Func<ParametrosDeImportacaoDeDadosDTO, string[], ImportacaoDeDadosDTO> importa)
        {
            try
            {
                // Parameters start with today as the transaction date. If the callback returns
                // false, the import is abandoned before the wait cursor is set; the finally still
                // resets the cursor.
                var parametros = new ParametrosDeImportacaoDeDadosDTO { DataDaTransacao = DateTime.Today };
                if (!editaParametrosDeImportacaoDeDados(parametros)) return;

                view.ShowWaitCursor();
                // The file name comes from the parameters that the callback filled in.
                selecionaImportacao(importa(parametros, File.ReadAllLines(parametros.NomeDoArquivo, Encoding.Default)));
            }
            catch (Exception exception)
            {
                view.ShowError(exception);
            }
            finally
            {
                view.ShowDefaultCursor();
            }
        }

        private void carregaArvore()
        {
            try
            {
                view.ShowWaitCursor();
                var arvore = Integracao.ListaArvoreDeImportacoesDeDados(Login.SessionId);
                // The tree is rebuilt from scratch, so a previously selected node is no longer in
                // Nodes. AtualizaArvore and selecionaImportacao therefore set a new selection
                // after calling this.
                Nodes.Clear();
                foreach (var tipo in arvore.Tipos)
                {
                    // Type nodes have no parent, so they are added to Nodes here; lower levels
                    // attach themselves to their parent inside criaNode.
                    var nodeTipo = criaNode(null, tipo.Tipo, tipo.Tipo, "Bold", "14");
                    Nodes.Add(nodeTipo);
                    foreach (var ano in tipo.Anos)
                    {
                        // Year Dados holds the int year and the text shows four digits; for
                        // example, year 987 gives "0987", and month 3 under it gives "03/0987".
                        var nodeAno = criaNode(nodeTipo, ano.Ano, ano.Ano.ToString("0000"), "Bold", "12");
                        foreach (var mes in ano.Meses)
                            criaNode(nodeAno, mes, string.Format("{0:00}/{1:0000}", mes, ano.Ano), "Normal", "12");
                    }
                }
            }
            catch (Exception exception)
            {
                view.ShowError(exception);
            }
            finally
            {
                view.ShowDefaultCursor();
            }
        }

        private void carregaNodeSelecionado()
        {
            try
            {
                view.ShowWaitCursor();
                // Level 2 is a month: its imports are fetched and become level-3 children. Level 3
                // is a single import, whose Dados holds its Id. Any other level, or null, leaves
                // the detail lists cleared.
                if (NodeSelecionado?.Nivel == 2)
                    carregaImportacoesDoMes(NodeSelecionado);

                var importacao = NodeSelecionado?.Nivel == 3
                    ? Integracao.ConsultaImportacaoDeDados(Login.SessionId, (int)NodeSelecionado.Dados)
                    : null;

                carregaImportacao(importacao);
            }
            catch (Exception exception)
            {
                view.ShowError(exception);
            }
            finally
            {
                view.ShowDefaultCursor();
            }
        }

        private void carregaImportacoesDoMes(TreeItem nodeMes)
        {
            // Walks up from the month node: the grandparent's Dados is the type name and the
            // parent's is the year, while the node's own Dados is the month.
            var tipo = (string)nodeMes.Parent.Parent.Dados;
            var ano = (int)nodeMes.Parent.Dados;
            var dto = Integracao.ListaImportacoesDeDados(Login.SessionId, tipo, ano, (int)nodeMes.Dados);

            // Previous children are replaced on every load, so selecting a month again fetches its
            // imports again.
            nodeMes.Nodes.Clear();
            foreach (var importacao in dto.Importacoes)
                criaNode(nodeMes, importacao.Id, $"{importacao.DataEHora:dd/MM/yyyy HH:mm} - {importacao.NomeDoUsuario}", "Normal", "12");
            nodeMes.IsExpanded = true;
        }

        private void carregaImportacao(ImportacaoDeDadosDTO importacao)
        {
            // Every list is emptied first, so a null import leaves the details blank.
            Importacoes.ClearAll();
            ClientesFornecedores.ClearAll();
            ContasAPagar.ClearAll();
            ContasAReceber.ClearAll();
            Erros.ClearAll();
            if (importacao == null) return;

            var conta = Cache.ContaContabilCache.ConsultaContaPorId(importacao.IdContaContabil);
            Importacoes.AddItem(new InformacaoVM("Tipo", importacao.Tipo, true));
            Importacoes.AddItem(new InformacaoVM("Data e hora", importacao.DataEHora.ToString("dd/MM/yyyy HH:mm"), true));
            Importacoes.AddItem(new InformacaoVM("Usuário", importacao.NomeDoUsuario, true));
            Importacoes.AddItem(new InformacaoVM("Arquivo", importacao.NomeDoArquivo, true));
            // The third argument is the Visivel flag, which is false when an optional field (unit,
            // account or transaction date) is absent.
            Importacoes.AddItem(new InformacaoVM("Unidade", Cache.UnidadeDeNegocioCache.Consulta(importacao.IdUnidadeDeNegocio)?.Nome, importacao.IdUnidadeDeNegocio.HasValue));
            Importacoes.AddItem(new InformacaoVM("Conta contábil", conta == null ? null : $"{conta.Classificacao} - {conta.Nome} ({conta.CodigoReduzido})", conta != null));
            Importacoes.AddItem(new InformacaoVM("Data da transação", importacao.DataDaTransacao?.ToString("dd/MM/yyyy"), importacao.DataDaTransacao.HasValue));
            Importacoes.AddItem(new InformacaoVM("Itens importados", importacao.Itens.Count.ToString(), true));
            Importacoes.AddItem(new InformacaoVM("Erros", importacao.Erros.Count.ToString(), true));

            // Any type other than the two named constants falls into ContasAReceber.
            var itens = importacao.Tipo == TipoClientesFornecedores ? ClientesFornecedores
                : importacao.Tipo == TipoContasAPagar ? ContasAPagar
                : ContasAReceber;
            importacao.Itens.ForEach(itens.AddItem);
            importacao.Erros.ForEach(Erros.AddItem);
        }

        private void selecionaImportacao(ImportacaoDeDadosDTO importacao)
        {
            carregaArvore();

            // First throws InvalidOperationException if the rebuilt tree lacks the import's type,
            // year, month or id; the caller's catch then reports it.
            var nodeTipo = Nodes.First(n => (string)n.Dados == importacao.Tipo);
            var nodeAno = nodeTipo.Nodes.First(n => (int)n.Dados == importacao.DataEHora.Year);
            var nodeMes = nodeAno.Nodes.First(n => (int)n.Dados == importacao.DataEHora.Month);
            carregaImportacoesDoMes(nodeMes);

            var nodeImportacao = nodeMes.Nodes.First(n => (int)n.Dados == importacao.Id);
            nodeTipo.IsExpanded = true; nodeAno.IsExpanded = true; nodeImportacao.IsSelected = true;
            // The field is set directly instead of the property, so carregaNodeSelecionado does
            // not query the server again. The notification is raised by hand, and the DTO already
            // returned is displayed.
            nodeSelecionado = nodeImportacao;
            RaisePropertyChanged(() => NodeSelecionado);
            carregaImportacao(importacao);
        }

        private static TreeItem criaNode(TreeItem parent, object dados, string texto, string fontWeight, string fontSize)
        {
            var node = new TreeItem
            {
                Nodes = new ObservableCollection<TreeItem>(),
                Nivel = parent == null ? 0 : parent.Nivel + 1,
                Parent = parent,
                Dados = dados,
                Texto = texto,
                FontWeight = fontWeight,
                FontSize = fontSize
            };
            parent?.Nodes.Add(node);
            return node;
        }

        /// <summary>
        /// Read-only name/value row added to Importacoes.
        /// </summary>
        public class InformacaoVM
        {
            public string Nome { get; }
            public string Valor { get; }
            public bool Visivel { get; }

            public InformacaoVM(string nome, string valor, bool visivel)
            {
                Nome = nome;
                Valor = valor;
                Visivel = visivel;
            }
        }
    }
}
