/*
 * Builds a browsable tree of past data exports, grouped by type, year, month and business unit. It
 * lists the exports of the selected unit node and shows the detail lines of the selected export as
 * payment or receipt rows. Selecting a node loads its export list, and that list selects its first
 * export, which in turn fetches the detail and fills Pagamentos or Recebimentos. The two export
 * commands let the caller edit the parameters, call the web service, and write the returned lines
 * to a file. They then either put the new export at the top of the current list or move the tree
 * to the export's node. The field exportacao is shared state: each export or detail fetch
 * overwrites it, and selecionaNode and the nested loaders read it.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.Interfaces;
using GRBase.viewModel;
using Presentation.Infra.Tree;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using static DataTransfer.DTO.ArvoreDeExportacoesDeDadosDTO;
using static DataTransfer.DTO.ExportacoesDeDadosDTO;

namespace VelleLia.ViewModels
{
    public class ExportacoesDeDadosViewModel : VmBase
    {
        /// <summary>
        /// Assigned only by the constructor that receives it. Every loading and export method calls
        /// it, so an instance made with the parameterless constructor can't run them.
        /// </summary>
        private readonly IViewServices view;

        /// <summary>
        /// Last tree returned by the service. Only carregaArvore reads it, to rebuild Nodes.
        /// </summary>
        private ArvoreDeExportacoesDeDadosDTO arvore;
        /// <summary>
        /// Holds the last export written by ExportaPagamentos/ExportaRecebimentos or fetched by
        /// carregaExportacaoSelecionada, whichever ran last. selecionaNode takes the type, date and
        /// unit from it, and the nested loaders take their rows from it.
        /// </summary>
        private ExportacaoDeDadosDTO exportacao;

        private TreeItem nodeSelecionado = new TreeItem();
        public TreeItem NodeSelecionado
        {
            get { return nodeSelecionado; }
            set
            {
                // Reassigning the same node does nothing, so the export list is not fetched again.
                // The field starts as a new TreeItem, so the constructor's assignment of null
                // passes this check.
                if (Equals(nodeSelecionado, value)) return;
                nodeSelecionado = value;
                RaisePropertyChanged(() => NodeSelecionado);
                // Runs after the notification. The reload may set ExportacaoSelecionada, which
                // starts its own detail fetch.
                carregaExportacoesDoNodeSelecionado();
            }
        }

        /// <summary>
        /// The constructor replaces this right away: NodeSelecionado = null leads to
        /// carregaExportacoesDoNodeSelecionado, which sets ExportacaoSelecionada to null.
        /// </summary>
        private ExportacaoVM exportacaoSelecionada = new ExportacaoVM(null);
        public ExportacaoVM ExportacaoSelecionada
        {
            get { return exportacaoSelecionada; }
            set
            {
                if (Equals(exportacaoSelecionada, value)) return;
                exportacaoSelecionada = value;
                // Visibility is raised both before and after the detail load, so bound panels
                // follow the new selection even if the load throws and only reports the error.
                RaisePropertyChanged(() => VisibilidadeExportacao);
                RaisePropertyChanged(() => VisibilidadePagamentos);
                RaisePropertyChanged(() => VisibilidadeRecebimentos);
                RaisePropertyChanged(() => ExportacaoSelecionada);
                // Fetches the full export for the new selection and fills the matching grid. A
                // null selection clears exportacao and leaves the grids untouched.
                carregaExportacaoSelecionada();
                notify("VisibilidadeExportacao"); notify("VisibilidadePagamentos"); notify("VisibilidadeRecebimentos");
            }
        }

        private ObservableCollection<TreeItem> nodes = new ObservableCollection<TreeItem>();
        public ObservableCollection<TreeItem> Nodes
        {
            get { return nodes; }
            set
            {
                if (Equals(nodes, value)) return;
                nodes = value;
                RaisePropertyChanged(() => Nodes);
            }
        }

        /// <summary>
        /// The export list for the selected unit node, newest first when a new export is inserted.
        /// It is filled in bulk with list-changed events switched off.
        /// </summary>
        private Infra.Type.ExtendedBindingList<ExportacaoVM> exportacoes = new Infra.Type.ExtendedBindingList<ExportacaoVM>();
        public Infra.Type.ExtendedBindingList<ExportacaoVM> Exportacoes
        {
            get { return exportacoes; }
            set
            {
                if (Equals(exportacoes, value)) return;
                exportacoes = value;
                RaisePropertyChanged(() => Exportacoes);
            }
        }

        /// <summary>
        /// Detail rows of a payments export. The last row is always the summary row built from
        /// Sumario.
        /// </summary>
        private Infra.Type.ExtendedBindingList<PagamentoVM> pagamentos = new Infra.Type.ExtendedBindingList<PagamentoVM>();
        public Infra.Type.ExtendedBindingList<PagamentoVM> Pagamentos
        {
            get { return pagamentos; }
            set
            {
                if (Equals(pagamentos, value)) return;
                pagamentos = value;
                RaisePropertyChanged(() => Pagamentos);
            }
        }

        /// <summary>
        /// Detail rows of a receipts export, built the same way as Pagamentos, with the summary row
        /// last.
        /// </summary>
        private Infra.Type.ExtendedBindingList<RecebimentoVM> recebimentos = new Infra.Type.ExtendedBindingList<RecebimentoVM>();
        public Infra.Type.ExtendedBindingList<RecebimentoVM> Recebimentos
        {
            get { return recebimentos; }
            set
            {
                if (Equals(recebimentos, value)) return;
                recebimentos = value;
                RaisePropertyChanged(() => Recebimentos);
            }
        }

        /// <summary>
        /// Each export command checks these flags again and throws when the permission is missing.
        /// </summary>
        public bool IsExportacaoDePagamentosHabilitada => Login.PodeAcessar(1037);
        public bool IsExportacaoDeRecebimentosHabilitada => Login.PodeAcessar(1038);

        /// <summary>
        /// Returned as strings that match the WPF Visibility member names. "Hidden" keeps the
        /// export panel's layout space, while "Collapsed" removes the detail grids from layout.
        /// </summary>
        public string VisibilidadeExportacao => ExportacaoSelecionada == null ? "Hidden" : "Visible";
        /// <summary>
        /// Null-checks the property and then reads the backing field, which is the same object.
        /// </summary>
        public string VisibilidadePagamentos => ExportacaoSelecionada != null && exportacaoSelecionada.IsPagamentos ? "Visible" : "Collapsed";
        public string VisibilidadeRecebimentos => ExportacaoSelecionada != null && exportacaoSelecionada.IsRecebimentos ? "Visible" : "Collapsed";

        public ExportacoesDeDadosViewModel() { }
        /// <summary>
        /// The tree is loaded first. Setting NodeSelecionado to null then clears the export list,
        /// because the field's initial TreeItem differs from null.
        /// </summary>
        public ExportacoesDeDadosViewModel(IViewServices view)
        {
            this.view = view;
            carregaArvore();
            NodeSelecionado = null;
        }

        /// <summary>
        /// The callback receives parameters with Tipo "Pagamentos" and a period from one month ago
        /// to today. It is expected to set NomeDoArquivo and to return false to cancel. AddMonths
        /// clamps the day, so a run on the 31st starts on the last day of a shorter previous month.
        /// </summary>
        public void ExportaPagamentos(Func<ParametrosDeExportacaoDeDadosDTO, bool> editaParametrosDeExportacaoDeDados)
        {
            try
            {
                // The exception goes to the catch below and is shown with ShowError, like any
                // other failure here.
                if (!IsExportacaoDePagamentosHabilitada)
                    throw new Exception("Sem permissão!");
                ParametrosDeExportacaoDeDadosDTO parametrosDeExportacaoDeDados = new ParametrosDeExportacaoDeDadosDTO()
                {
                    Tipo = "Pagamentos",
                    Periodo = new BasicPeriodoDTO() { DataInicial = DateTime.Today.AddMonths(-1), DataFinal = DateTime.Today }
                };
                // A cancel returns before the wait cursor is set; the finally block still restores
                // the default cursor.
                if (!editaParametrosDeExportacaoDeDados(parametrosDeExportacaoDeDados)) return;
                view.ShowWaitCursor();

                exportacao = WebserviceClients.Services.Integracao.ExportaPagamentos(Login.SessionId, parametrosDeExportacaoDeDados);
                // The old file is deleted first because File.OpenWrite does not truncate. Without
                // this, a shorter new export would keep trailing bytes from the previous file.
                if (File.Exists(parametrosDeExportacaoDeDados.NomeDoArquivo))
                    File.Delete(parametrosDeExportacaoDeDados.NomeDoArquivo);
                FileStream fs = File.OpenWrite(parametrosDeExportacaoDeDados.NomeDoArquivo);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                // Writes one line per item in service order, then the summary as the final line.
                // This is the same order the grid uses.
                foreach (ExportacaoDeDadosDTO.Item item in exportacao.Itens)
                    sw.WriteLine(item.Dados);
                sw.WriteLine(exportacao.Sumario);
                sw.Flush();
                fs.Flush(); fs.Close();

                // With no unit node selected (type, year or month levels), the tree is moved to
                // the new export's node. That selection loads the node's list from the service.
                if (nodeSelecionado == null || nodeSelecionado.Nivel <= 2) { selecionaNode(); return; }
                // Walks up from a level-3 unit node to month, year and type. The casts depend on
                // carregaArvore and selecionaNode storing int in Dados for unit, month and year,
                // and string for type.
                int idUnidade = (int)NodeSelecionado.Dados; int mes = (int)NodeSelecionado.Parent.Dados; int ano = (int)NodeSelecionado.Parent.Parent.Dados;
                string tipo = (string)NodeSelecionado.Parent.Parent.Parent.Dados;
                // An export that belongs to another node is shown by moving to that node. For
                // example, if the selected month node holds 5 and the export's DataEHora is in
                // month 6, selecionaNode runs.
                if (idUnidade != exportacao.IdUnidadeDeNegocio || mes != exportacao.DataEHora.Month || ano != exportacao.DataEHora.Year || tipo != exportacao.Tipo) { selecionaNode(); return; }
                // Builds a list-level entry from the detailed DTO. NumeroDeItens is the count of
                // lines just written, not counting the summary line.
                ExportacaoVM vm = new ExportacaoVM(new ExportacoesDeDadosDTO.Exportacao()
                {
                    DataEHora = exportacao.DataEHora,
                    Id = exportacao.Id,
                    NomeDoUsuario = exportacao.NomeDoUsuario,
                    NumeroDeItens = exportacao.Itens.Count,
                    Tipo = exportacao.Tipo
                });
                // Inserted at position 0 so the new export appears first without fetching the list
                // again.
                Exportacoes.InsertNewItem(0, vm);
                Exportacoes.ResetBindings();
                // Selecting it starts carregaExportacaoSelecionada. That fetches the export by Id
                // and overwrites exportacao with the service's copy.
                ExportacaoSelecionada = vm;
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

        /// <summary>
        /// Follows the same steps as ExportaPagamentos, but with its own permission flag, Tipo
        /// "Recebimentos" and the receipts service call.
        /// </summary>
        public void ExportaRecebimentos(Func<ParametrosDeExportacaoDeDadosDTO, bool> editaParametrosDeExportacaoDeDados)
        {
            try
            {
                if (!IsExportacaoDeRecebimentosHabilitada)
                    throw new Exception("Sem permissão!");
                ParametrosDeExportacaoDeDadosDTO parametrosDeExportacaoDeDados = new ParametrosDeExportacaoDeDadosDTO()
                {
                    Tipo = "Recebimentos",
                    Periodo = new BasicPeriodoDTO() { DataInicial = DateTime.Today.AddMonths(-1), DataFinal = DateTime.Today }
                };
                if (!editaParametrosDeExportacaoDeDados(parametrosDeExportacaoDeDados)) return;
                view.ShowWaitCursor();

                // The returned DTO is kept in the shared field so that selecionaNode and the node
                // match below can read it.
                exportacao = WebserviceClients.Services.Integracao.ExportaRecebimentos(Login.SessionId, parametrosDeExportacaoDeDados);
                if (File.Exists(parametrosDeExportacaoDeDados.NomeDoArquivo))
                    File.Delete(parametrosDeExportacaoDeDados.NomeDoArquivo);
                FileStream fs = File.OpenWrite(parametrosDeExportacaoDeDados.NomeDoArquivo);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                foreach (ExportacaoDeDadosDTO.Item item in exportacao.Itens)
                    sw.WriteLine(item.Dados);
                sw.WriteLine(exportacao.Sumario);
                sw.Flush();
                fs.Flush(); fs.Close();

                // Same node handling as in ExportaPagamentos. Only a level-3 node whose unit,
                // month, year and type match the export gets the entry inserted directly.
                if (nodeSelecionado == null || nodeSelecionado.Nivel <= 2) { selecionaNode(); return; }
                int idUnidade = (int)NodeSelecionado.Dados; int mes = (int)NodeSelecionado.Parent.Dados; int ano = (int)NodeSelecionado.Parent.Parent.Dados;
                string tipo = (string)NodeSelecionado.Parent.Parent.Parent.Dados;
                if (idUnidade != exportacao.IdUnidadeDeNegocio || mes != exportacao.DataEHora.Month || ano != exportacao.DataEHora.Year || tipo != exportacao.Tipo) { selecionaNode(); return; }
                ExportacaoVM vm = new ExportacaoVM(new ExportacoesDeDadosDTO.Exportacao()
                {
                    DataEHora = exportacao.DataEHora,
                    Id = exportacao.Id,
                    NomeDoUsuario = exportacao.NomeDoUsuario,
                    NumeroDeItens = exportacao.Itens.Count,
                    Tipo = exportacao.Tipo
                });
                Exportacoes.InsertNewItem(0, vm);
                Exportacoes.ResetBindings();
                ExportacaoSelecionada = vm;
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

        /// <summary>
        /// If NodeSelecionado is already null, the setter's check skips the reload. In that case
        /// the export list was already cleared when the null was first set.
        /// </summary>
        public void AtualizaArvore()
        {
            carregaArvore();
            NodeSelecionado = null;
        }

        /// <summary>
        /// Rebuilds the four-level tree: type (Nivel 0), year (1), month (2) and unit (3). Parent
        /// links and Dados types are what the export commands and
        /// carregaExportacoesDoNodeSelecionado rely on when they climb the tree.
        /// </summary>
        private void carregaArvore()
        {
            try
            {
                view.ShowWaitCursor();
                // The service is called before Nodes is cleared, so a failed call leaves the
                // previous tree in place.
                arvore = WebserviceClients.Services.Integracao.ListaArvoreDeExportacoesDeDados(Login.SessionId);
                // Clears the existing collection instead of assigning a new one, so views bound to
                // Nodes pick up the change through its collection notifications.
                Nodes.Clear();
                foreach (NodeTipo tipo in arvore.Tipos)
                {
                    TreeItem nodeTipo = new TreeItem()
                    {
                        Nodes = new ObservableCollection<TreeItem>(),
                        Nivel = 0,
                        Dados = tipo.Tipo,
                        Texto = tipo.Tipo,
                        FontWeight = "Bold",
                        FontSize = "14"
                    };
                    Nodes.Add(nodeTipo);
                    foreach (NodeAno ano in tipo.Anos)
                    {
                        TreeItem nodeAno = new TreeItem()
                        {
                            Nodes = new ObservableCollection<TreeItem>(),
                            Nivel = 1,
                            Parent = nodeTipo,
                            Dados = ano.Ano,
                            Texto = ano.Ano.ToString("0000"),
                            FontWeight = "Bold",
                            FontSize = "12"
                        };
                        nodeTipo.Nodes.Add(nodeAno);
                        foreach (NodeMes mes in ano.Meses)
                        {
                            TreeItem nodeMes = new TreeItem()
                            {
                                Nodes = new ObservableCollection<TreeItem>(),
                                Nivel = 2,
                                Parent = nodeAno,
                                Dados = mes.Mes,
                                Texto = string.Format("{0:00}/{1:0000}", mes.Mes, ano.Ano),
                                FontWeight = "Normal",
                                FontSize = "12"
                            };
                            nodeAno.Nodes.Add(nodeMes);
                            foreach (NodeUnidadeDeNegocio unidade in mes.Unidades)
                            {
                                TreeItem nodeUnidade = new TreeItem()
                                {
                                    Nodes = new ObservableCollection<TreeItem>(),
                                    Nivel = 3,
                                    Parent = nodeMes,
                                    Dados = unidade.Id,
                                    Texto = unidade.Nome,
                                    FontWeight = "Normal",
                                    FontSize = "12"
                                };
                                nodeMes.Nodes.Add(nodeUnidade);
                            }
                        }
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

        /// <summary>
        /// Loads the export list for a unit node and selects its first entry, which starts the
        /// detail load.
        /// </summary>
        private void carregaExportacoesDoNodeSelecionado()
        {
            try
            {
                // Type, year and month nodes have no export list of their own. Selecting them
                // empties the list and clears the selection.
                if (NodeSelecionado == null || NodeSelecionado.Nivel <= 2)
                {
                    Exportacoes.ClearAll();
                    ExportacaoSelecionada = null;
                    return;
                }
                // Rebuilds the service query key by climbing the Parent chain, as the export
                // commands do.
                int idUnidade = (int)NodeSelecionado.Dados; int mes = (int)NodeSelecionado.Parent.Dados; int ano = (int)NodeSelecionado.Parent.Parent.Dados;
                string tipo = (string)NodeSelecionado.Parent.Parent.Parent.Dados;
                view.ShowWaitCursor();
                ExportacoesDeDadosDTO dto = WebserviceClients.Services.Integracao.ListaExportacoesDeDados(Login.SessionId, tipo, ano, mes, idUnidade);
                // List-changed events are off during the bulk fill, and a single ResetBindings
                // afterwards refreshes bound views once.
                Exportacoes.RaiseListChangedEvents = false;
                Exportacoes.ClearAll();
                foreach (Exportacao exportacao in dto.Exportacoes)
                    Exportacoes.AddItem(new ExportacaoVM(exportacao));
                Exportacoes.RaiseListChangedEvents = true;
                Exportacoes.ResetBindings();
                // An empty result sets the selection to null, which hides the export panel and
                // collapses both grids.
                ExportacaoSelecionada = Exportacoes.FirstOrDefault();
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

        /// <summary>
        /// Fetches the full export for the current selection and dispatches on its Tipo to fill the
        /// matching grid.
        /// </summary>
        private void carregaExportacaoSelecionada()
        {
            try
            {
                view.ShowWaitCursor();
                exportacao = ExportacaoSelecionada == null ? null : WebserviceClients.Services.Integracao.ConsultaExportacaoDeDados(Login.SessionId, ExportacaoSelecionada.IdExportacao);
                // With no selection, the grids keep their previous rows. The visibility properties
                // collapse both grids in that case.
                if (exportacao == null) return;
                // An export whose Tipo is neither string fills no grid.
                switch (exportacao.Tipo)
                {
                    case "Pagamentos": carregaPagamentos(); break;
                    case "Recebimentos": carregaRecebimentos(); break;
                }
            }
            catch (Exception e)
            {
                view.ShowError(e);
            }
            finally
            {
                view.ShowDefaultCursor();
            }

            // Reads the shared exportacao field, so it must run right after the fetch above and
            // before anything else replaces the field.
            void carregaPagamentos()
            {
                Pagamentos.RaiseListChangedEvents = false;
                Pagamentos.ClearAll();
                foreach (ExportacaoDeDadosDTO.Item item in exportacao.Itens)
                    Pagamentos.AddItem(new PagamentoVM(item));
                // The summary row always goes last, even for an export with no items.
                Pagamentos.AddItem(new SumarioPagamentosVM(exportacao.Sumario));
                Pagamentos.RaiseListChangedEvents = true;
                Pagamentos.ResetBindings();
            }

            // Same as carregaPagamentos, but for receipts, with the summary row built from Sumario
            // and added last.
            void carregaRecebimentos()
            {
                Recebimentos.RaiseListChangedEvents = false;
                Recebimentos.ClearAll();
                foreach (ExportacaoDeDadosDTO.Item item in exportacao.Itens)
                    Recebimentos.AddItem(new RecebimentoVM(item));
                Recebimentos.AddItem(new SumarioRecebimentosVM(exportacao.Sumario));
                Recebimentos.RaiseListChangedEvents = true;
                Recebimentos.ResetBindings();
            }
        }

        /// <summary>
        /// Finds or creates the type, year, month and unit nodes for the export in exportacao,
        /// expands the path and selects the unit. New nodes cover an export newer than the loaded
        /// tree. Selecting the unit reloads its list from the service.
        /// </summary>
        private void selecionaNode()
        {
            string tipo = exportacao.Tipo;
            int ano = exportacao.DataEHora.Year; int mes = exportacao.DataEHora.Month;
            // The unit name is looked up in the cache on every call, even when the unit node
            // already exists and the name goes unused.
            int idUnidade = exportacao.IdUnidadeDeNegocio; string unidade = Cache.UnidadeDeNegocioCache.Consulta(exportacao.IdUnidadeDeNegocio).Nome;

            // Type nodes are matched by Texto, which carregaArvore sets to the same string as
            // Dados.
            TreeItem nodeTipo = Nodes.FirstOrDefault(i => i.Texto == tipo);
            if (nodeTipo == null)
            {
                nodeTipo = new TreeItem()
                {
                    Nodes = new ObservableCollection<TreeItem>(),
                    Nivel = 0,
                    Dados = tipo,
                    Texto = tipo,
                    FontWeight = "Bold",
                    FontSize = "14"
                };
                Nodes.Add(nodeTipo);
            }

            // Year nodes are matched by their formatted text, for example a year stored as 987
            // appears as "0987".
            TreeItem nodeAno = nodeTipo.Nodes.FirstOrDefault(i => i.Texto == $"{ano:0000}");
            if (nodeAno == null)
            {
                nodeAno = new TreeItem()
                {
                    Nodes = new ObservableCollection<TreeItem>(),
                    Nivel = 1,
                    Parent = nodeTipo,
                    Dados = ano,
                    Texto = ano.ToString("0000"),
                    FontWeight = "Bold",
                    FontSize = "12"
                };
                nodeTipo.Nodes.Add(nodeAno);
            }

            TreeItem nodeMes = nodeAno.Nodes.FirstOrDefault(i => i.Texto == $"{mes:00}/{ano:0000}");
            if (nodeMes == null)
            {
                nodeMes = new TreeItem()
                {
                    Nodes = new ObservableCollection<TreeItem>(),
                    Nivel = 2,
                    Parent = nodeAno,
                    Dados = mes,
                    Texto = $"{mes:00}/{ano:0000}",
                    FontWeight = "Normal",
                    FontSize = "12"
                };
                nodeAno.Nodes.Add(nodeMes);
            }

            // Unit nodes are matched by the numeric id in Dados rather than by name.
            TreeItem nodeUnidade = nodeMes.Nodes.FirstOrDefault(i => (int)i.Dados == idUnidade);
            if (nodeUnidade == null)
            {
                nodeUnidade = new TreeItem()
                {
                    Nodes = new ObservableCollection<TreeItem>(),
                    Nivel = 3,
                    Parent = nodeMes,
                    Dados = idUnidade,
                    Texto = unidade,
                    FontWeight = "Normal",
                    FontSize = "12"
                };
                nodeMes.Nodes.Add(nodeUnidade);
            }

            // The flags are set on the tree items before the assignment. The assignment then runs
            // the setter's reload of the unit's export list.
            nodeTipo.IsExpanded = true; nodeAno.IsExpanded = true; nodeMes.IsExpanded = true; nodeUnidade.IsSelected = true;
            NodeSelecionado = nodeUnidade;
        }

        /// <summary>
        /// Read-only wrapper over one list entry of the exports DTO. The Tipo string decides which
        /// detail grid is visible.
        /// </summary>
        public class ExportacaoVM : VmBase
        {
            private readonly ExportacoesDeDadosDTO.Exportacao exportacao;

            public int IdExportacao => exportacao.Id;
            public DateTime DataEHora => exportacao.DataEHora;
            public string NomeDoUsuario => exportacao.NomeDoUsuario;
            public bool IsPagamentos => exportacao.Tipo == "Pagamentos";
            public bool IsRecebimentos => exportacao.Tipo == "Recebimentos";
            public int NumeroDeItens => exportacao.NumeroDeItens;

            public ExportacaoVM(ExportacoesDeDadosDTO.Exportacao exportacao)
            {
                this.exportacao = exportacao;
            }
        }

        /// <summary>
        /// Splits an item's Dados on ';' into fixed columns, and each property returns its column
        /// or null when the line is shorter. For example, Dados "7;55" gives Id "7" and
        /// IdContaAPagar "55", while DataPagamento is null because Length 2 ≤ 2.
        /// </summary>
        public class PagamentoVM
        {
            /// <summary>
            /// Protected so the summary subclass can fill it from the summary line, which has no
            /// Item.
            /// </summary>
            protected string[] campos;

            public ExportacaoDeDadosDTO.Item Item { get; }

            /// <summary>
            /// Virtual so the summary row can return null without reading Item, which it never
            /// sets.
            /// </summary>
            public virtual int? Sequencia => Item.Sequencia;
            public virtual string Id => campos == null || campos.Length == 0 ? null : campos[0];
            public virtual string IdContaAPagar => campos == null || campos.Length <= 1 ? null : campos[1];
            public virtual string DataPagamento => campos == null || campos.Length <= 2 ? null : campos[2];
            public virtual string FormaPagamento => campos == null || campos.Length <= 3 ? null : campos[3];
            public virtual string NumeroCheque => campos == null || campos.Length <= 4 ? null : campos[4];
            public virtual string NumeroComprovante => campos == null || campos.Length <= 5 ? null : campos[5];
            public virtual string IdMovimentacaoFinanceira => campos == null || campos.Length <= 6 ? null : campos[6];
            public virtual string ValorPrincipal => campos == null || campos.Length <= 7 ? null : campos[7];
            public virtual string ValorDosJuros => campos == null || campos.Length <= 8 ? null : campos[8];
            public virtual string ValorDaMulta => campos == null || campos.Length <= 9 ? null : campos[9];
            public virtual string ValorDeOutrosAcrescimos => campos == null || campos.Length <= 10 ? null : campos[10];
            public virtual string ValorDosDescontos => campos == null || campos.Length <= 11 ? null : campos[11];
            public virtual string ValorDaVariacaoCambial => campos == null || campos.Length <= 12 ? null : campos[12];
            public virtual string ValorBaixaProvisaoJuros => campos == null || campos.Length <= 13 ? null : campos[13];
            public virtual string IdContaCorrente => campos == null || campos.Length <= 14 ? null : campos[14];

            /// <summary>
            /// Leaves Item and campos null. SumarioPagamentosVM's constructor implicitly chains
            /// here and then sets campos itself.
            /// </summary>
            public PagamentoVM() { }
            public PagamentoVM(ExportacaoDeDadosDTO.Item item)
            {
                this.Item = item;
                // Null or empty Dados leaves campos null, so every column property returns null.
                this.campos = string.IsNullOrEmpty(item.Dados) ? null : item.Dados.Split(';');
            }
        }

        /// <summary>
        /// Summary row of a payments grid. Its line keeps the monetary totals at indexes 1 to 7,
        /// one column left of their place in an item line, and no property reads index 0.
        /// Identifier and date columns are always null, so the row shows only totals.
        /// </summary>
        public class SumarioPagamentosVM : PagamentoVM
        {
            public override int? Sequencia => null;
            public override string Id => null;
            public override string IdContaAPagar => null;
            public override string DataPagamento => null;
            public override string FormaPagamento => null;
            public override string NumeroCheque => null;
            public override string NumeroComprovante => null;
            public override string IdMovimentacaoFinanceira => null;
            /// <summary>
            /// For example, a summary "x;100;5" gives ValorPrincipal "100" and ValorDosJuros "5",
            /// and the rest are null.
            /// </summary>
            public override string ValorPrincipal => campos == null || campos.Length <= 1 ? null : campos[1];
            public override string ValorDosJuros => campos == null || campos.Length <= 2 ? null : campos[2];
            public override string ValorDaMulta => campos == null || campos.Length <= 3 ? null : campos[3];
            public override string ValorDeOutrosAcrescimos => campos == null || campos.Length <= 4 ? null : campos[4];
            public override string ValorDosDescontos => campos == null || campos.Length <= 5 ? null : campos[5];
            public override string ValorDaVariacaoCambial => campos == null || campos.Length <= 6 ? null : campos[6];
            public override string ValorBaixaProvisaoJuros => campos == null || campos.Length <= 7 ? null : campos[7];
            public override string IdContaCorrente => null;

            public SumarioPagamentosVM(string sumario)
            {
                this.campos = string.IsNullOrEmpty(sumario) ? null : sumario.Split(';');
            }
        }

        /// <summary>
        /// Receipt counterpart of PagamentoVM, with 13 columns at indexes 0 to 12 and the same rule
        /// of null when the line is short or empty.
        /// </summary>
        public class RecebimentoVM
        {
            protected string[] campos;

            public ExportacaoDeDadosDTO.Item Item { get; }

            public virtual int? Sequencia => Item.Sequencia;
            public virtual string Id => campos == null || campos.Length == 0 ? null : campos[0];
            public virtual string IdContaAReceber => campos == null || campos.Length <= 1 ? null : campos[1];
            public virtual string DataRecebimento => campos == null || campos.Length <= 2 ? null : campos[2];
            public virtual string NumeroCheque => campos == null || campos.Length <= 3 ? null : campos[3];
            public virtual string IdMovimentacaoFinanceira => campos == null || campos.Length <= 4 ? null : campos[4];
            public virtual string ValorPrincipal => campos == null || campos.Length <= 5 ? null : campos[5];
            public virtual string ValorDosJuros => campos == null || campos.Length <= 6 ? null : campos[6];
            public virtual string ValorDaMulta => campos == null || campos.Length <= 7 ? null : campos[7];
            public virtual string ValorDeOutrosAcrescimos => campos == null || campos.Length <= 8 ? null : campos[8];
            public virtual string ValorDosDescontos => campos == null || campos.Length <= 9 ? null : campos[9];
            public virtual string ValorDaVariacaoCambial => campos == null || campos.Length <= 10 ? null : campos[10];
            public virtual string IdContaCorrente => campos == null || campos.Length <= 11 ? null : campos[11];
            /// <summary>
            /// Column 12 is the last one read from a receipt line. Any extra columns are ignored.
            /// </summary>
            public virtual string DataCredito => campos == null || campos.Length <= 12 ? null : campos[12];

            public RecebimentoVM() { }
            public RecebimentoVM(ExportacaoDeDadosDTO.Item item)
            {
                this.Item = item;
                this.campos = string.IsNullOrEmpty(item.Dados) ? null : item.Dados.Split(';');
            }
        }

        /// <summary>
        /// Summary row of a receipts grid. Totals sit at indexes 1 to 6, and identifier, date and
        /// account columns are always null.
        /// </summary>
        public class SumarioRecebimentosVM : RecebimentoVM
        {
            public override int? Sequencia => null;
            public override string Id => null;
            public override string IdContaAReceber => null;
            public override string DataRecebimento => null;
            public override string NumeroCheque => null;
            public override string IdMovimentacaoFinanceira => null;
            public override string ValorPrincipal => campos == null || campos.Length <= 1 ? null : campos[1];
            public override string ValorDosJuros => campos == null || campos.Length <= 2 ? null : campos[2];
            public override string ValorDaMulta => campos == null || campos.Length <= 3 ? null : campos[3];
            public override string ValorDeOutrosAcrescimos => campos == null || campos.Length <= 4 ? null : campos[4];
            public override string ValorDosDescontos => campos == null || campos.Length <= 5 ? null : campos[5];
            public override string ValorDaVariacaoCambial => campos == null || campos.Length <= 6 ? null : campos[6];
            public override string IdContaCorrente => null;
            public override string DataCredito => null;

            /// <summary>
            /// Like SumarioPagamentosVM, it runs the parameterless base constructor, so Item stays
            /// null and Sequencia is overridden to avoid it.
            /// </summary>
            public SumarioRecebimentosVM(string sumario)
            {
                this.campos = string.IsNullOrEmpty(sumario) ? null : sumario.Split(';');
            }
        }
    }
}
