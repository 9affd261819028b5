/*
 * Backs a screen that lists fleet readings over a date range, with search, sorting and an
 * on-demand reading. The constructor sets the range to yesterday through today, creates the empty
 * list and loads it through AtualizaView, which first refreshes the client/supplier cache.
 * RealizaLeituraImediata asks the view for confirmation, triggers a reading through the
 * integration service and reloads. carregaLeituras fetches readings for the current range, fills
 * each client name from the cache, wraps each reading in a Detalhe row and reapplies the search
 * text. Each public action reports exceptions through the view and restores the default cursor in
 * its finally block.
 */
using DataTransfer.Proxy;
using Facilities;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using System;
using System.Collections.Generic;
using WebserviceClients.Services;

namespace VelleLia.Frotas
{
    public class LeiturasFrotasViewModel : VmBase
    {
        private readonly ILeiturasFrotasView view;

        private DateTime dataInicial;

        private DateTime dataFinal;

        private string textoBusca;

        public string TextoBusca
        {
            get => textoBusca;

            set
            {
                if (string.Equals(textoBusca, value))
                    return;

                textoBusca = value;
                notify(nameof(TextoBusca));

                // The filter is reapplied on every change of the text, including a change to an
                // empty value.
                Detalhes.Search(textoBusca);
            }
        }

        public DateTime DataInicial
        {
            get => dataInicial;

            set
            {
                if (DateTime.Equals(dataInicial, value))
                    return;

                // Only the date is kept and it is marked UTC, so a value of 14:30 becomes midnight
                // of that day. The equality check compares the raw incoming value with the stored
                // normalized one, so the same day with a different time still passes and notifies
                // again.
                dataInicial = DateTime.SpecifyKind(value.Date, DateTimeKind.Utc);
                // DescricaoDoPeriodo is built from both dates, so it is notified whenever either
                // one changes.
                notify(nameof(DescricaoDoPeriodo));
                notify(nameof(DataInicial));
            }
        }

        public DateTime DataFinal
        {
            get => dataFinal;

            set
            {
                if (DateTime.Equals(dataFinal, value))
                    return;

                dataFinal = DateTime.SpecifyKind(value.Date, DateTimeKind.Utc);
                notify(nameof(DescricaoDoPeriodo));
                notify(nameof(DataFinal));
            }
        }

        public string DescricaoDoPeriodo
            => string.Format("De {0:dd/MM/yyyy} a {1:dd/MM/yyyy}", dataInicial, dataFinal);

        public ExtendedBindingList<Detalhe> Detalhes { get; }

        public LeiturasFrotasViewModel(ILeiturasFrotasView view)
        {
            this.view = view;

            // These setters do not reload anything by themselves; the load happens in AtualizaView
            // below.
            DataInicial = DateTime.Today.AddDays(-1);
            DataFinal = DateTime.Today;

            // Detalhes must exist before AtualizaView runs, because carregaLeituras clears and
            // fills it.
            Detalhes = new ExtendedBindingList<Detalhe>();

            AtualizaView();
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();

                // The cache is refreshed before loading because carregaLeituras looks up each
                // reading's client name in it.
                Cache.Atualiza(new List<CacheBase>
                {
                    Cache.ClienteFornecedorCache
                });

                carregaLeituras();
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

        public void RealizaLeituraImediata()
        {
            try
            {
                view.showWaitCursor();

                // Returning here still runs the finally block, so the cursor is restored when the
                // user declines.
                if(!view.Confirma("Confirma realização de leitura imediata?"))
                    return;

                // The service returns an exception count. Zero shows the success text, and 3 shows
                // "Leitura concluída com 3 exceções!".
                var excecoes = Integracao.RealizaLeituraImediataFrotas(Login.SessionId);

                view.showInfo(excecoes == 0
                    ? "Leitura concluída com sucesso!"
                    : $"Leitura concluída com {excecoes} exceções!");

                carregaLeituras();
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

        private void carregaLeituras()
        {
            try
            {
                view.showWaitCursor();

                Detalhes.ClearAll();
                // Notifications stay off during the bulk fill. The finally block turns them back
                // on and calls ResetBindings, so bound controls refresh once, even when the fetch
                // throws.
                Detalhes.RaiseListChangedEvents = false;

                var leituras = Integracao.ListaLeiturasFrotas(Login.SessionId, DataInicial, DataFinal);

                foreach (var leitura in leituras)
                {
                    var cliente = Cache.ClienteFornecedorCache.Consulta(leitura.IdCliente);
                    // When a client is not in the cache, the name stays null instead of raising an
                    // error.
                    leitura.NomeDoCliente = cliente?.Nome;

                    Detalhes.AddItem(new Detalhe(leitura));
                }

                if (!string.IsNullOrEmpty(textoBusca))
                    Detalhes.Search(textoBusca);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Each row wraps one reading for binding, and the timestamp is split into separate
        /// "dd/MM/yyyy" and "HH:mm" strings.
        /// </summary>
        public class Detalhe : VmBase
        {
            public LeituraFrotasProxy Leitura { get; }

            public int Id => Leitura.Id;

            public string Data => Leitura.DataEHora.ToString("dd/MM/yyyy");

            public string Hora => Leitura.DataEHora.ToString("HH:mm");

            public string NomeDoCliente => Leitura.NomeDoCliente;

            public int NumeroDeOrdensDeServico => Leitura.NumeroDeOrdensDeServico;

            public int NumeroDeOrcamentos => Leitura.NumeroDeOrcamentos;

            public int NumeroDeTaxasDeManutencao => Leitura.NumeroDeTaxasDeManutencao;

            public int NumeroDeExcecoes => Leitura.NumeroDeExcecoes;

            public Detalhe(LeituraFrotasProxy leitura)
            {
                Leitura = leitura;
            }
        }
    }
}
