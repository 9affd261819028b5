/*
 * Loads the exception records returned by Integracao.ListaExcecoesFrotas into a bindable list that
 * the view can filter and sort, and runs actions on rows selected by index. AtualizaView refreshes
 * the client/supplier and municipality caches before carregaExcecoes fills Detalhes, because each
 * row's client name comes from the client/supplier cache. Selected indices are positions in
 * Detalhes, so the actions resolve them with ElementAt against the list as it stands at that
 * moment. Each public method reports failures through the view and restores the default cursor in
 * a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;

namespace VelleLia.Frotas
{
    public class ExcecoesFrotasViewModel : VmBase
    {
        /// <summary>
        /// The view handles cursor changes, messages and the client/supplier editing dialog for
        /// this view model.
        /// </summary>
        private readonly IView view;
        private string textoBusca;

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                // This ordinal comparison skips the change notification and the search when the
                // same text is set again, for example when a binding writes back an unchanged
                // value.
                if (string.Equals(textoBusca, value, StringComparison.Ordinal))
                {
                    return;
                }

                textoBusca = value;
                OnPropertyChanged(Propriedades.TextoBusca);
                // The filter is also applied again after every reload in carregaExcecoes, so it
                // holds when the list is rebuilt.
                Detalhes.Search(textoBusca);
            }
        }

        public ExtendedBindingList<Detalhe> Detalhes { get; }

        public ExcecoesFrotasViewModel(IView view)
        {
            this.view = view;
            Detalhes = new ExtendedBindingList<Detalhe>();

            // Loading starts in the constructor, so the cache refresh and the service call run
            // when the object is built. Their errors go to the view instead of being thrown to the
            // caller.
            AtualizaView();
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                Detalhes.Sort(nomeDaPropriedade);
                view.showDefaultCursor();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();

                // The client/supplier cache must be current before loading, because
                // carregaExcecoes reads client names from it. IncluiClienteFornecedor reads the
                // municipality cache.
                Cache.Atualiza(
                    new List<CacheBase>
                    {
                        Cache.ClienteFornecedorCache,
                        Cache.MunicipioCache
                    });

                carregaExcecoes();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ReprocessaExcecoes(IEnumerable<int> indices)
        {
            try
            {
                // An empty selection returns before the wait cursor is shown.
                if (!indices.Any())
                {
                    view.showInfo("Nenhuma exceção selecionada!");
                    return;
                }

                // Ids are collected before the service call because carregaExcecoes rebuilds
                // Detalhes, and the indices would then no longer point at the same rows. With
                // indices {0, 2}, the Ids of the first and third rows are sent.
                var ids = new List<int>();
                foreach (var i in indices)
                {
                    // An index outside Detalhes makes ElementAt throw ArgumentOutOfRangeException.
                    // That is caught below before the service is called, so nothing is
                    // reprocessed.
                    ids.Add(Detalhes.ElementAt(i).Id);
                }

                view.showWaitCursor();
                Integracao.ReprocessaExcecoesFrotas(Login.SessionId, ids.ToArray());
                // The list is reloaded so that it shows the state after reprocessing.
                carregaExcecoes();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showInfo("Não foi possível recuperar todas as exceções selecionadas!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void IncluiClienteFornecedor(IEnumerable<int> indices)
        {
            try
            {
                if (!indices.Any())
                {
                    view.showInfo("Nenhuma exceção selecionada!");
                    return;
                }

                // This operation needs exactly one selected row, because the CNPJ comes from that
                // row's description.
                if (indices.Count() > 1)
                {
                    view.showInfo("Para esta operação seleciona apenas uma exceção!");
                    return;
                }

                Detalhe excecao = Detalhes.ElementAt(indices.First());
                // A null CNPJ means none could be extracted from the description text. The method
                // stops without creating anything.
                string cnpj = new CnpjParser().ExtraiCnpj(excecao.Descricao);
                if (cnpj == null)
                {
                    view.showMessage("Não foi possível extrair o CNPJ da mensagem!");
                    return;
                }

                // The CNPJ lookup prevents a duplicate record for a client or supplier that is
                // already in the cache.
                var clienteFornecedor = Cache.ClienteFornecedorCache.ConsultaPeloCnpjCpf(cnpj);
                if (clienteFornecedor != null)
                {
                    view.showMessage("Cliente/fornecedor já cadastrado!");
                    return;
                }

                // If Consulta(0) returns no municipality, the exception thrown here is shown by
                // the general catch.
                var municipio = Cache.MunicipioCache.Consulta(0);
                if (municipio == null)
                {
                    throw new Exception("Município inexistente");
                }

                // The new record is pre-filled as an active legal entity with empty collections
                // and the Brazil country values. The user completes it in the dialog.
                clienteFornecedor = new ClienteFornecedorDTO
                {
                    Ativo = true,
                    Cnpj = cnpj,
                    ContasCorrentes = new List<ClienteFornecedorDTO.ContaCorrenteDTO>(),
                    DadosPix = new ClienteFornecedorDTO.DadosPixDTO(),
                    FormaDeCobranca = "Não especificado",
                    IdsCategorias = new List<int>(),
                    Juridica = true,
                    Municipio = municipio,
                    Pais = new ClienteFornecedorDTO.PaisDTO
                    {
                        CodigoIso = Constants.VO.PaisVO.Brasil.CodigoIso,
                        CodigoRfb = Constants.VO.PaisVO.Brasil.CodigoRfb,
                        Nome = Constants.VO.PaisVO.Brasil.Nome
                    }
                };

                // If the editor returns false, the method returns and the cache is left unchanged.
                if (!view.EditaClienteFornecedor(clienteFornecedor, false))
                {
                    return;
                }       
                
                // Rows in Detalhes keep the client names they received at load time until the next
                // AtualizaView.
                Cache.ClienteFornecedorCache.Adiciona(clienteFornecedor);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showInfo("Não foi possível recuperar todas as exceções selecionadas!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraClienteFornecedor(IEnumerable<int> indices)
        {
            try
            {
                if (!indices.Any())
                {
                    view.showInfo("Nenhuma exceção selecionada!");
                    return;
                }

                if (indices.Count() > 1)
                {
                    view.showInfo("Para esta operação seleciona apenas uma exceção!");
                    return;
                }

                Detalhe excecao = Detalhes.ElementAt(indices.First());
                string cnpj = new CnpjParser().ExtraiCnpj(excecao.Descricao);
                if (cnpj == null)
                {
                    view.showMessage("Não foi possível extrair o CNPJ da mensagem!");
                    return;
                }

                var clienteFornecedor = Cache.ClienteFornecedorCache.ConsultaPeloCnpjCpf(cnpj);
                if (clienteFornecedor == null)
                {
                    view.showMessage("Cliente/fornecedor não cadastrado!");
                    return;
                }

                // The cached object is passed to the editor directly, and the editor's return
                // value is not used here.
                view.EditaClienteFornecedor(clienteFornecedor, false);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showInfo("Não foi possível recuperar todas as exceções selecionadas!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaExcecoes()
        {
            try
            {
                view.showWaitCursor();

                // The list is cleared while notifications are still on, then events are turned off
                // so that each AddItem does not notify the grid. The finally block sends one reset
                // for the whole load.
                Detalhes.ClearAll();
                Detalhes.RaiseListChangedEvents = false;

                foreach (var e in Integracao.ListaExcecoesFrotas(Login.SessionId))
                {
                    var cliente = Cache.ClienteFornecedorCache.Consulta(e.IdCliente);
                    // A client id that is not in the cache gives an empty name.
                    e.NomeDoCliente = cliente == default
                        ? string.Empty
                        : cliente.Nome;

                    Detalhes.AddItem(new Detalhe(e));
                }

                // Reapplying the current filter keeps the search box and the reloaded rows
                // consistent.
                if (!string.IsNullOrEmpty(textoBusca))
                {
                    Detalhes.Search(textoBusca);
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // Turning events back on here, even after a failure, keeps the bound grid from
                // staying frozen.
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Row wrapper that exposes the proxy's fields as display values for the grid.
        /// </summary>
        public class Detalhe : VmBase
        {
            public ExcecaoFrotasProxy Excecao { get; }

            public int Id => Excecao.Id;
            public int IdLeitura => Excecao.IdLeitura; 
            /// <summary>
            /// In a custom format string, '/' becomes the current culture's date separator.
            /// </summary>
            public string Data => Excecao.DataEHora.ToString("dd/MM/yyyy");
            public string Hora => Excecao.DataEHora.ToString("HH:mm");
            public string NomeDoCliente => Excecao.NomeDoCliente;
            public int Numero => Excecao.Numero;
            public string Objeto => Excecao.Objeto;

            /// <summary>
            /// With OS 12345 and budget 7, the result is "12,345/7" (the group separator follows
            /// the current culture). With OS 12345 and no budget, it is "12,345". With no OS, it is
            /// empty even if a budget number exists.
            /// </summary>
            public string NumeroDoObjeto
            {
                get
                {
                    if (!Excecao.NumeroDaOS.HasValue)
                    {
                        return string.Empty;
                    }

                    return Excecao.NumeroDoOrcamento.HasValue
                        ? $"{Excecao.NumeroDaOS.Value:#,##0}/{Excecao.NumeroDoOrcamento.Value:#,##0}"
                        : $"{Excecao.NumeroDaOS.Value:#,##0}";
                }
            }

            public string Descricao => Excecao.Descricao;

            public Detalhe(ExcecaoFrotasProxy excecao)
            {
                Excecao = excecao;
            }
        }
    }
}
