/*
 * Loads, edits, validates and saves the fleet integration parameters for the screen behind
 * `IParametrosDeIntegracaoFrotasView`. The constructor refreshes three caches and then fetches the
 * parameters DTO from the `Integracao` service using the session id. Each origin in that DTO is
 * wrapped in an `OrigemClass` row, and the row list is kept index-aligned with the DTO's own
 * origin list. Bound properties read and write the DTO directly and raise change notifications.
 * Lookups for stock items and the e-mail account are cached in fields and cleared whenever their
 * id changes. Saving runs validation first, then sends the whole DTO, then closes the view; errors
 * are shown through the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Constants;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using Infra.Type;
using PropertyChanged;
using Presentation.Infra.Lookup;
using WebserviceClients.Services;

namespace VelleLia.Frotas
{
    [DoNotNotify]
    public class ParametrosDeIntegracaoFrotasViewModel : VmBase
    {
        /// <summary>
        /// Both flags re-check the same permission on every read, so `ModoConsulta` is always the
        /// negation of `ModoEdicao`.
        /// </summary>
        public bool ModoConsulta => !Login.PodeAcessar(Permissao.ConfiguraOrigemDeIntegracao);
        public bool ModoEdicao => Login.PodeAcessar(Permissao.ConfiguraOrigemDeIntegracao);

        /// <summary>
        /// Used for cursors, error messages, origin editing and closing the screen.
        /// </summary>
        private readonly IParametrosDeIntegracaoFrotasView view;
        /// <summary>
        /// Assigned in the constructor through `carregaParametros`, which rethrows on failure, so
        /// every property below can dereference it without a null check.
        /// </summary>
        private ParametrosDeIntegracaoFrotasDTO parametros;
        /// <summary>
        /// Lazily resolved lookup for the matching id; the id setter resets it to null so the next
        /// read queries again.
        /// </summary>
        private ItemDeEstoqueDTO itemDeEstoquePecas;
        private ItemDeEstoqueDTO itemDeEstoqueServicos;
        private ContaDeEmailDTO contaDeEmail;

        #region dados para interface

        /// <summary>
        /// Each `OrigemClass` wraps the same `Origem` instance that is stored at the same index of
        /// `parametros.Origens`; include and delete change both lists at that index.
        /// </summary>
        [DoNotNotify]
        public ExtendedBindingList<OrigemClass> Origens
        {
            get { return origens; }

            private set
            {
                // When the assigned list equals the current one, no notification is raised.
                if (Equals(origens, value)) return;

                origens = value;
                notify(nameof(Origens));
            }
        }

        private ExtendedBindingList<OrigemClass> origens;

        public int IdItemDeEstoquePecas
        {
            // The DTO stores "no item" as null, and the view model exposes it as 0.
            get { return parametros.IdItemDeEstoquePecas ?? 0; }
            set
            {
                // The comparison goes through the getter, so assigning 0 while the DTO holds null
                // does nothing.
                if (IdItemDeEstoquePecas == value) return;

                // The cached item must be cleared before `ItemDeEstoquePecas` is read on the next
                // lines, otherwise the name would come from the previous item. For example,
                // changing the id from 5 to 7 clears the field, the getter queries the cache for
                // 7, and item 7's name is stored. Setting 0 stores null, so the getter returns
                // null and the name becomes null.
                itemDeEstoquePecas = null;
                parametros.IdItemDeEstoquePecas = value == 0 ? (int?)null : value;
                parametros.NomeDoItemDeEstoquePecas = ItemDeEstoquePecas?.Nome;

                // The name is a computed property backed by the DTO, so it must be announced
                // explicitly after the DTO changes.
                notify("NomeDoItemDeEstoquePecas");
                notify(nameof(ItemDeEstoquePecas));
                notify(nameof(IdItemDeEstoquePecas));
            }
        }

        /// <summary>
        /// Same 0/null mapping and cache reset as the parts item, applied to the services item.
        /// </summary>
        public int IdItemDeEstoqueServicos
        {
            get { return parametros.IdItemDeEstoqueServicos ?? 0; }
            set
            {
                if (IdItemDeEstoqueServicos == value) return;

                itemDeEstoqueServicos = null;
                parametros.IdItemDeEstoqueServicos = value == 0 ? (int?)null : value;
                parametros.NomeDoItemDeEstoqueServicos = ItemDeEstoqueServicos?.Nome;

                notify("NomeDoItemDeEstoqueServicos");
                notify(nameof(ItemDeEstoqueServicos));
                notify(nameof(IdItemDeEstoqueServicos));
            }
        }

        public string NomeDoItemDeEstoquePecas => parametros.NomeDoItemDeEstoquePecas;
        public string NomeDoItemDeEstoqueServicos => parametros.NomeDoItemDeEstoqueServicos;

        public bool LeituraAtiva
        {
            get { return parametros.LeituraAtiva; }
            set
            {
                if (LeituraAtiva == value) return;

                parametros.LeituraAtiva = value;
                notify(nameof(LeituraAtiva));
            }
        }

        /// <summary>
        /// The setter does no range check; `valida` rejects values of zero or less only while
        /// reading is active.
        /// </summary>
        public int IntervaloEntreLeituras
        {
            get { return parametros.IntervaloEntreLeituras; }
            set
            {
                if (IntervaloEntreLeituras == value) return;

                parametros.IntervaloEntreLeituras = value;
                notify(nameof(IntervaloEntreLeituras));
            }
        }

        public bool RetornoFornecedoresAtivo
        {
            get { return parametros.RetornoFornecedoresAtivo; }
            set
            {
                if (RetornoFornecedoresAtivo == value) return;

                parametros.RetornoFornecedoresAtivo = value;
                notify(nameof(RetornoFornecedoresAtivo));
            }
        }

        public bool RetornoClientesAtivo
        {
            get { return parametros.RetornoClientesAtivo; }
            set
            {
                if (RetornoClientesAtivo == value) return;

                parametros.RetornoClientesAtivo = value;
                notify(nameof(RetornoClientesAtivo));
            }
        }

        public int IntervaloEntreRetornosFornecedores
        {
            get { return parametros.IntervaloEntreRetornosFornecedores; }
            set
            {
                if (IntervaloEntreRetornosFornecedores == value) return;

                parametros.IntervaloEntreRetornosFornecedores = value;
                notify(nameof(IntervaloEntreRetornosFornecedores));
            }
        }

        public int IntervaloEntreRetornosClientes
        {
            get { return parametros.IntervaloEntreRetornosClientes; }
            set
            {
                if (IntervaloEntreRetornosClientes == value) return;

                parametros.IntervaloEntreRetornosClientes = value;
                notify(nameof(IntervaloEntreRetornosClientes));
            }
        }

        public bool NotificacaoAtiva
        {
            get { return parametros.NotificacaoAtiva; }
            set
            {
                if (NotificacaoAtiva == value) return;

                parametros.NotificacaoAtiva = value;
                notify(nameof(NotificacaoAtiva));
            }
        }

        /// <summary>
        /// Uses the same 0/null mapping and cache reset. Only the name and id are announced here,
        /// not `ContaDeEmail`.
        /// </summary>
        public int IdContaDeEmail
        {
            get { return parametros.IdContaDeEmail ?? 0; }
            set
            {
                if (IdContaDeEmail == value) return;

                contaDeEmail = null;
                parametros.IdContaDeEmail = value == 0 ? (int?)null : value;
                parametros.NomeDaContaDeEmail = ContaDeEmail?.Descricao;
                notify("NomeDaContaDeEmail");
                notify(nameof(IdContaDeEmail));
            }
        }

        public string NomeDaContaDeEmail => parametros.NomeDaContaDeEmail;

        public string EmailsANotificar
        {
            get { return parametros.EmailsANotificar; }
            set
            {
                // The comparison is ordinal, so a change in letter case alone still counts as a
                // change.
                if (string.Equals(EmailsANotificar, value, StringComparison.Ordinal)) return;

                parametros.EmailsANotificar = value;
                notify(nameof(EmailsANotificar));
            }
        }

        /// <summary>
        /// A new list is built from the cache's active items on every read.
        /// </summary>
        public ExtendedBindingList<LookupItem> ItensDeEstoque => 
            new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(Cache.ItemDeEstoqueCache.ItensAtivos));

        /// <summary>
        /// A new list is built from the locally cached e-mail accounts on every read.
        /// </summary>
        public ExtendedBindingList<LookupItem> ContasDeEmail =>
            new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(CacheLocal.ContasDeEmail));

        /// <summary>
        /// The getter returns the cached item if one is held, or null when no id is set. Otherwise
        /// it queries the stock item cache and keeps the result. If that query returns null, the
        /// field stays null and the next read queries again.
        /// </summary>
        public ItemDeEstoqueDTO ItemDeEstoquePecas
        {
            get
            {
                if (itemDeEstoquePecas != null) return itemDeEstoquePecas;
                if (!parametros.IdItemDeEstoquePecas.HasValue) return null;

                itemDeEstoquePecas = Cache.ItemDeEstoqueCache.Consulta(IdItemDeEstoquePecas);
                return itemDeEstoquePecas;
            }
        }

        public ItemDeEstoqueDTO ItemDeEstoqueServicos
        {
            get
            {
                if (itemDeEstoqueServicos != null) return itemDeEstoqueServicos;
                if (!parametros.IdItemDeEstoqueServicos.HasValue) return null;

                itemDeEstoqueServicos = Cache.ItemDeEstoqueCache.Consulta(IdItemDeEstoqueServicos);
                return itemDeEstoqueServicos;
            }
        }

        public ContaDeEmailDTO ContaDeEmail
        {
            get
            {
                if (contaDeEmail != null) return contaDeEmail;
                if (!parametros.IdContaDeEmail.HasValue) return null;

                // The result is null when the local cache holds no account with the stored id.
                contaDeEmail = CacheLocal.ContasDeEmail.FirstOrDefault(c => c.Id == parametros.IdContaDeEmail.Value);
                return contaDeEmail;
            }
        }

        #endregion

        #region construtores

        /// <summary>
        /// The caches are refreshed before loading because `carregaParametros` resolves each
        /// origin's client from `ClienteFornecedorCache`, and the stock item lookups read
        /// `ItemDeEstoqueCache`.
        /// </summary>
        public ParametrosDeIntegracaoFrotasViewModel(IParametrosDeIntegracaoFrotasView view)
        {
            this.view = view;

            Cache.Atualiza(new List<CacheBase>
            {
                Cache.GrupoDeEstoqueCache,
                Cache.ItemDeEstoqueCache,
                Cache.ClienteFornecedorCache
            });

            // If loading fails, the error is shown and then rethrown, so construction fails with
            // it.
            carregaParametros();
        }

        #endregion

        #region métodos para interface

        /// <summary>
        /// The steps run in order: validate, save, close with true. Any exception, including the
        /// validation summary, is shown and leaves the screen open. The cursor is restored in every
        /// case.
        /// </summary>
        public void SalvaParametros()
        {
            try
            {
                view.showWaitCursor();

                valida();
                // The origin list travels inside this DTO, including edits made in place by
                // `AlteraOrigem`.
                Integracao.SalvaParametrosDeIntegracaoJMK(Login.SessionId, parametros);

                view.Fecha(true);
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

        /// <summary>
        /// A blank origin is handed to the view for editing. If the view does not confirm, nothing
        /// is added. On confirmation the origin is appended to both lists, which keeps their
        /// indexes aligned.
        /// </summary>
        public void IncluiOrigem()
        {
            try
            {
                var origem = new ParametrosDeIntegracaoFrotasDTO.Origem();
                if (!view.EditaOrigem(origem)) return;

                Origens.AddItem(new OrigemClass(origem));
                parametros.Origens.Add(origem);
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

        /// <summary>
        /// The view edits a clone, so cancelling leaves the original untouched. On confirmation the
        /// fields are copied back into the original instance, which is shared by the row and by
        /// `parametros.Origens`. `ResetItem` then makes the bound row re-read its values. An index
        /// out of range is silently ignored.
        /// </summary>
        public void AlteraOrigem(int indice)
        {
            try
            {
                var origemOriginal = Origens[indice].Origem;
                var origemEditada = origemOriginal.Clona();

                if (!view.EditaOrigem(origemEditada)) return;

                ParametrosDeIntegracaoFrotasDTO.Origem.Copia(origemEditada, origemOriginal);
                Origens.ResetItem(indice);
            }
            catch (ArgumentOutOfRangeException)
            {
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

        /// <summary>
        /// The row is removed before the DTO entry. If the index is out of range, the first
        /// `RemoveAt` throws and neither list changes.
        /// </summary>
        public void ExcluiOrigem(int indice)
        {
            try
            {
                Origens.RemoveAt(indice);
                parametros.Origens.RemoveAt(indice);
            }
            catch (ArgumentOutOfRangeException)
            {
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

        #endregion

        #region métodos auxiliares

        /// <summary>
        /// Fetches the DTO and resolves each origin's `Cliente` from the client cache by
        /// `IdCliente`, so that `OrigemClass.NomeDoCliente` has a name to show. A fresh row list is
        /// then built in the same order as `parametros.Origens`.
        /// </summary>
        private void carregaParametros()
        {
            try
            {
                view.showWaitCursor();

                parametros = Integracao.ConsultaParametrosDeIntegracaoFrotas(Login.SessionId);
                // Assigning through the private setter raises the `Origens` notification.
                Origens = new ExtendedBindingList<OrigemClass>();

                foreach (var origem in parametros.Origens)
                {
                    origem.Cliente = Cache.ClienteFornecedorCache.Consulta(origem.IdCliente);
                    Origens.AddItem(new OrigemClass(origem));
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                throw;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Every failed rule adds one line, and all lines are thrown together as a single
        /// exception. For example, with the services item at 0 and reading active with an interval
        /// of 0, the message has two lines.
        /// </summary>
        private void valida()
        {
            var msg = new StringBuilder();

            // A stored 0 is treated the same as a missing id.
            if (!parametros.IdItemDeEstoquePecas.HasValue || parametros.IdItemDeEstoquePecas.Value == 0)
                msg.AppendLine("Item de estoque para compras de peças não informado!");

            if (!parametros.IdItemDeEstoqueServicos.HasValue || parametros.IdItemDeEstoqueServicos.Value == 0)
                msg.AppendLine("Item de estoque para compras de serviços não informado!");

            if (parametros.LeituraAtiva && parametros.IntervaloEntreLeituras <= 0)
                msg.AppendLine("Intervalo entre leituras inválido!");

            if (parametros.RetornoFornecedoresAtivo && parametros.IntervaloEntreRetornosFornecedores <= 0)
                msg.AppendLine("Intervalo entre retornos de faturamentos/pagamentos de fornecedores inválido!");

            if (parametros.RetornoClientesAtivo && parametros.IntervaloEntreRetornosClientes <= 0)
                msg.AppendLine("Intervalo entre retornos de faturamentos/recebimentos de clientes inválido!");

            // The e-mail account and address checks apply only while notification is active.
            if (parametros.NotificacaoAtiva)
            {
                if (!parametros.IdContaDeEmail.HasValue || parametros.IdContaDeEmail.Value == 0)
                    msg.AppendLine("Conta de e-mail não informada!");
            }

            if (parametros.NotificacaoAtiva && string.IsNullOrEmpty(parametros.EmailsANotificar))
                msg.AppendLine("Nenhum e-mail a notificar foi informado!");

            // The format check runs only on a non-empty list, so an empty list is reported once,
            // by the previous rule, and not twice.
            if (parametros.NotificacaoAtiva && !string.IsNullOrEmpty(parametros.EmailsANotificar))
            {
                if (!ValidadorDeEmail.Valida(parametros.EmailsANotificar))
                    msg.AppendLine("Há um ou mais e-mails a notificar fora do formato padrão!");
            }

            // `SalvaParametros` catches this exception and shows it, so nothing is sent to the
            // service.
            if (msg.Length > 0) throw new Exception(msg.ToString());
        }

        #endregion

        /// <summary>
        /// Read-only grid row over one `Origem`. Its values are read live from the DTO, so after
        /// `Copia` a `ResetItem` is enough to refresh the display. `NomeDoCliente` shows an empty
        /// string when no client was resolved.
        /// </summary>
        public class OrigemClass : VmBase
        {
            public ParametrosDeIntegracaoFrotasDTO.Origem Origem { get; }

            public string NomeDoCliente => Origem.Cliente != null ? Origem.Cliente.Nome : string.Empty;
            public string NomeDoServidor => Origem.NomeDoServidor;
            public int Porta => Origem.Porta;
            public string NomeDoBancoDeDados => Origem.NomeDoBancoDeDados;
            public string NomeDoUsuario => Origem.NomeDoUsuario;
            public string Senha => Origem.Senha;
            public int DiasVencimentoFaturas => Origem.DiasVencimentoFaturas;
            public string MetodoDeCalculoVencimentoFaturas => Origem.MetodoDeCalculoVencimentoFaturas;

            public OrigemClass(ParametrosDeIntegracaoFrotasDTO.Origem origem)
            {
                Origem = origem;
            }
        }
    }
}
