/*
 * Wraps an integration-source record (connection data, accounting accounts, cost centers, business
 * unit, invoice due-date rules and contractual discounts) for an editing screen. Each editable
 * property reads and writes the wrapped record directly and raises a change notification only when
 * the value really differs. Descriptions and visibility flags are recomputed from the caches on
 * every read. Because the id setters do not announce them, the selection methods notify them by
 * name after assigning a new id. The instance listens to its own change events so that a new
 * client id reloads the client and refreshes its name, and saving validates the record before
 * asking the view to close.
 */
#pragma warning disable 1591
#pragma warning disable 1635

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Constants;
using DataTransfer.DTO;
using static DataTransfer.DTO.ParametrosDeIntegracaoFrotasDTO;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using Presentation.Infra.Lookup;
using WebserviceClients.Services;

namespace VelleLia.Frotas
{
  public class OrigemDeIntegracaoViewModel : VmBase
  {
    private readonly IOrigemDeIntegracaoView view;
    /// <summary>
    /// No copy of the values is kept here; every property below reads from and writes to this
    /// object's fields, so it always reflects the latest edit.
    /// </summary>
    private readonly Origem origem;

    public int IdCliente
    {
      get { return origem.IdCliente; }
      set
      {
        // The equality guard keeps an unchanged value from raising a notification, which here also
        // avoids a needless client lookup in the change handler.
        if (IdCliente == value) return;
        origem.IdCliente = value;
        notify(Propriedades.IdCliente);
      }
    }

    public int? IdContaDebito
    {
      get { return origem.IdContaDebito; }
      set
      {
        // Comparison of nullable ints: null against null counts as equal, so clearing an empty
        // account raises nothing, while 5 against null differs and notifies.
        if (IdContaDebito == value) return;
        origem.IdContaDebito = value;
        notify(Propriedades.IdContaDebito);
      }
    }

    public int? IdContaCreditoFornecedores
    {
      get { return origem.IdContaCreditoFornecedores; }
      set
      {
        if (IdContaCreditoFornecedores == value) return;
        origem.IdContaCreditoFornecedores = value;
        notify(Propriedades.IdContaCreditoFornecedores);
      }
    }

    public int? IdContaCreditoRebates
    {
      get { return origem.IdContaCreditoRebates; }
      set
      {
        if (IdContaCreditoRebates == value) return;
        origem.IdContaCreditoRebates = value;
        notify(Propriedades.IdContaCreditoRebates);
      }
    }

    public int? IdCentroDeCustos
    {
      get { return origem.IdCentroDeCustos; }
      set
      {
        if (IdCentroDeCustos == value) return;
        origem.IdCentroDeCustos = value;
        notify(Propriedades.IdCentroDeCustos);
      }
    }

    public int? IdUnidadeDeNegocio
    {
      get { return origem.IdUnidadeDeNegocio; }
      set
      {
        if (IdUnidadeDeNegocio == value) return;
        origem.IdUnidadeDeNegocio = value;
        notify(Propriedades.IdUnidadeDeNegocio);
      }
    }

    public int? IdContaDebitoValorNaoReembolsavel
    {
      get { return origem.IdContaDebitoValorNaoReembolsavel; }
      set
      {
        if (IdContaDebitoValorNaoReembolsavel == value) return;
        origem.IdContaDebitoValorNaoReembolsavel = value;
        notify(Propriedades.IdContaDebitoValorNaoReembolsavel);
      }
    }

    public int? IdCentroDeCustoValorNaoReembolsavel
    {
      get { return origem.IdCentroDeCustoValorNaoReembolsavel; }
      set
      {
        if (IdCentroDeCustoValorNaoReembolsavel == value) return;
        origem.IdCentroDeCustoValorNaoReembolsavel = value;
        notify(Propriedades.IdCentroDeCustoValorNaoReembolsavel);
      }
    }

    public string NomeDoCliente
    {
      // Cliente is filled by the change handler when IdCliente changes; until a client is loaded
      // the name reads as an empty string.
      get { return origem.Cliente != null ? origem.Cliente.Nome : String.Empty; }
    }

    public string NomeDoServidor
    {
      get { return origem.NomeDoServidor; }
      set
      {
        // Ordinal comparison is case-sensitive, so changing "Servidor" to "servidor" still counts
        // as an edit and is notified.
        if (string.Equals(NomeDoServidor, value, StringComparison.Ordinal)) return;
        origem.NomeDoServidor = value;
        notify(Propriedades.NomeDoServidor);
      }
    }

    public int Porta
    {
      get { return origem.Porta; }
      set
      {
        if (Porta == value) return;
        origem.Porta = value;
        notify(Propriedades.Porta);
      }
    }

    public string NomeDoBancoDeDados
    {
      get { return origem.NomeDoBancoDeDados; }
      set
      {
        if (string.Equals(NomeDoBancoDeDados, value, StringComparison.Ordinal)) return;
        origem.NomeDoBancoDeDados = value;
        notify(Propriedades.NomeDoBancoDeDados);
      }
    }

    public string NomeDoUsuario
    {
      get { return origem.NomeDoUsuario; }
      set
      {
        if (string.Equals(NomeDoUsuario, value, StringComparison.Ordinal)) return;
        origem.NomeDoUsuario = value;
        notify(Propriedades.NomeDoUsuario);
      }
    }

    public string Senha
    {
      get { return origem.Senha; }
      set
      {
        if (string.Equals(Senha, value, StringComparison.Ordinal)) return;
        origem.Senha = value;
        notify(Propriedades.Senha);
      }
    }

    public int DiasVencimentoFaturas
    {
      get { return origem.DiasVencimentoFaturas; }
      set
      {
        if (DiasVencimentoFaturas == value) return;
        origem.DiasVencimentoFaturas = value;
        notify(Propriedades.DiasVencimentoFaturas);
      }
    }

    public string MetodoDeCalculoVencimentoFaturas
    {
      get { return origem.MetodoDeCalculoVencimentoFaturas; }
      set
      {
        if (string.Equals(MetodoDeCalculoVencimentoFaturas, value, StringComparison.Ordinal)) return;
        origem.MetodoDeCalculoVencimentoFaturas = value;
        notify(Propriedades.MetodoDeCalculoVencimentoFaturas);
      }
    }

    /// <summary>
    /// Not raised by the IdContaDebito setter; SelecionaContaDebito notifies it after assigning a
    /// new account.
    /// </summary>
    public string DescricaoContaDebito
    {
      get
      {
        if (!origem.IdContaDebito.HasValue) return string.Empty;
        var conta = Cache.ContaContabilCache.ConsultaContaPorId(origem.IdContaDebito);

        // For classification "1.1", name "Caixa" and reduced code 10 this yields "1.1 - Caixa
        // (10)"; an id missing from the cache gives an empty string.
        return conta != null ? string.Format("{0} - {1} ({2})", conta.Classificacao, conta.Nome, conta.CodigoReduzido) : string.Empty;
      }
    }

    public string DescricaoContaCreditoFornecedores
    {
      get
      {
        if (!origem.IdContaCreditoFornecedores.HasValue) return string.Empty;
        var conta = Cache.ContaContabilCache.ConsultaContaPorId(origem.IdContaCreditoFornecedores);

        return conta != null ? string.Format("{0} - {1} ({2})", conta.Classificacao, conta.Nome, conta.CodigoReduzido) : string.Empty;
      }
    }

    public string DescricaoContaCreditoRebates
    {
      get
      {
        if (!origem.IdContaCreditoRebates.HasValue) return string.Empty;
        var conta = Cache.ContaContabilCache.ConsultaContaPorId(origem.IdContaCreditoRebates);

        return conta != null ? string.Format("{0} - {1} ({2})", conta.Classificacao, conta.Nome, conta.CodigoReduzido) : string.Empty;
      }
    }

    public string DescricaoCentroDeCustos
    {
      get
      {
        if (!origem.IdCentroDeCustos.HasValue) return string.Empty;
        // Only active cost centers are searched, so an id that is absent from that list shows an
        // empty description rather than a stale name.
        var centro = CacheLocal.CentrosDeCustosAtivos.FirstOrDefault(c => c.Id == origem.IdCentroDeCustos);

        return centro != null ? string.Format("{0} - {1}", centro.Id, centro.Nome) : string.Empty;
      }
    }

    public string DescricaoUnidadeDeNegocio
    {
      get
      {
        if (!origem.IdUnidadeDeNegocio.HasValue) return string.Empty;
        // Business units use the "Id - Nome" form, so unit 3 named "Sul" reads "3 - Sul".
        var un = Cache.UnidadeDeNegocioCache.Consulta(origem.IdUnidadeDeNegocio);

        return un != null ? string.Format("{0} - {1}", un.Id, un.Nome) : string.Empty;
      }
    }

    public string DescricaoContaDebitoValorNaoReembolsavel
    {
      get
      {
        if (!origem.IdContaDebitoValorNaoReembolsavel.HasValue) return string.Empty;
        var conta = Cache.ContaContabilCache.ConsultaContaPorId(origem.IdContaDebitoValorNaoReembolsavel);

        return conta != null ? string.Format("{0} - {1} ({2})", conta.Classificacao, conta.Nome, conta.CodigoReduzido) : string.Empty;
      }
    }

    public string DescricaoCentroDeCustoValorNaoReembolsavel
    {
      get
      {
        if (!origem.IdCentroDeCustoValorNaoReembolsavel.HasValue) return string.Empty;
        var centro = CacheLocal.CentrosDeCustosAtivos.FirstOrDefault(c => c.Id == origem.IdCentroDeCustoValorNaoReembolsavel);

        return centro != null ? string.Format("{0} - {1}", centro.Id, centro.Nome) : string.Empty;
      }
    }

    public decimal DescontoContratualPecas
    {
      get { return origem.DescontoContratualPecas; }
      set
      {
        if (DescontoContratualPecas == value) return;
        origem.DescontoContratualPecas = value;
        notify(Propriedades.DescontoContratualPecas);
      }
    }

    public decimal DescontoContratualServicos
    {
      get { return origem.DescontoContratualServicos; }
      set
      {
        if (DescontoContratualServicos == value) return;
        origem.DescontoContratualServicos = value;
        notify(Propriedades.DescontoContratualServicos);
      }
    }

    public bool IsNomearXmlComChaveDeAcesso
    {
      get { return origem.IsNomearXmlComChaveDeAcesso; }
      set
      {
        if (IsNomearXmlComChaveDeAcesso == value) return;
        origem.IsNomearXmlComChaveDeAcesso = value;
        notify(Propriedades.IsNomearXmlComChaveDeAcesso);
      }
    }

    /// <summary>
    /// A fresh list is built from the active clients on every read, so two reads never return the
    /// same instance.
    /// </summary>
    public ExtendedBindingList<LookupItem> Clientes
    {
      get
      {
        return new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(Cache.ClienteFornecedorCache.ClientesAtivos));
      }
    }

    public List<string> MetodosDeCalculoVencimentoFaturas
    {
      get { return Constants.Constants.MetodosDeCalculoVencimentoFaturas.Metodos; }
    }

    /// <summary>
    /// ModoConsulta and ModoEdicao come from the same permission check and are always opposites.
    /// </summary>
    public bool ModoConsulta
    {
      get { return !Facilities.classes.Login.PodeAcessar(Permissao.ConfiguraOrigemDeIntegracao); }
    }

    public bool ModoEdicao
    {
      get { return Facilities.classes.Login.PodeAcessar(Permissao.ConfiguraOrigemDeIntegracao); }
    }

    /// <summary>
    /// The cost center field is shown only when the chosen debit account exists in the cache and
    /// requires a cost center; this flag is also passed to validation when saving.
    /// </summary>
    public bool IsCentroDeCustosVisivel
    {
      get
      {
        if (!origem.IdContaDebito.HasValue) return false;
        var conta = Cache.ContaContabilCache.ConsultaContaPorId(origem.IdContaDebito);

        return conta != null && conta.ExigeCentroDeCustos;
      }
    }

    /// <summary>
    /// Depends on the rebates credit account, not on the debit account: the unit is required only
    /// if that account demands business units.
    /// </summary>
    public bool IsUnidadeDeNegocioVisivel
    {
      get
      {
        if (!origem.IdContaCreditoRebates.HasValue) return false;
        var conta = Cache.ContaContabilCache.ConsultaContaPorId(origem.IdContaCreditoRebates);

        return conta != null && conta.ExigeUnidadeDeNegocios;
      }
    }

    public bool IsCentroDeCustoValorNaoReembolsavelVisivel
    {
      get
      {
        if (!origem.IdContaDebitoValorNaoReembolsavel.HasValue) return false;
        var conta = Cache.ContaContabilCache.ConsultaContaPorId(origem.IdContaDebitoValorNaoReembolsavel);

        return conta != null && conta.ExigeCentroDeCustos;
      }
    }

    /// <summary>
    /// Subscribing to its own PropertyChanged lets IdCliente changes, whatever sets them, reload
    /// the client through the handler below.
    /// </summary>
    public OrigemDeIntegracaoViewModel(IOrigemDeIntegracaoView view, Origem origem)
    {
      this.view = view;
      this.origem = origem;
      PropertyChanged += OrigemDeIntegracaoViewModel_PropertyChanged;
    }

    /// <summary>
    /// Validation receives the visibility flags as they are now, so it checks cost center and
    /// business unit only when the chosen accounts require them. If Valida throws, the view stays
    /// open and shows the error; Fecha(true) runs only after success.
    /// </summary>
    public void SalvaOrigem()
    {
      try
      {
        view.showWaitCursor();
        origem.Valida(IsCentroDeCustosVisivel, IsUnidadeDeNegocioVisivel);
        view.Fecha(true);
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        // The cursor is restored on both paths, including after a validation error.
        view.showDefaultCursor();
      }
    }

    public void TestaConexao()
    {
      try
      {
        view.showWaitCursor();
        // The in-memory record is sent with the current session id, so unsaved edits to server,
        // port, database or credentials are what get tested.
        Integracao.TestaConexaoComBancoDeDadosDeOrigem(Facilities.classes.Login.SessionId, origem);
        view.showInfo("Conexão bem sucedida!");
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
    /// The view returns null when the user makes no choice, and then nothing changes. The same
    /// choose, assign and notify steps are repeated by each selection method below.
    /// </summary>
    public void SelecionaContaDebito()
    {
      try
      {
        // The same false argument is passed for every account selection in this class.
        var conta = view.SelecionaContaContabil(false);
        if (conta == null) return;

        IdContaDebito = conta.Id;
        // The setter only announces IdContaDebito, so the formatted description and the cost
        // center visibility that depend on it are announced here explicitly.
        notify("DescricaoContaDebito");
        notify("IsCentroDeCustosVisivel");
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

    public void SelecionaCentroDeCustos()
    {
      try
      {
        var centro = view.SelecionaCentroDeCustos();
        if (centro == null) return;

        // The setter's equality guard skips its own notification if the same center is chosen
        // again, but the description is still announced.
        IdCentroDeCustos = centro.Id;
        notify("DescricaoCentroDeCustos");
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

    public void SelecionaContaCreditoFornecedores()
    {
      try
      {
        var conta = view.SelecionaContaContabil(false);
        if (conta == null) return;

        IdContaCreditoFornecedores = conta.Id;
        notify("DescricaoContaCreditoFornecedores");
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

    public void SelecionaContaCreditoRebates()
    {
      try
      {
        var conta = view.SelecionaContaContabil(false);
        if (conta == null) return;

        IdContaCreditoRebates = conta.Id;
        notify("DescricaoContaCreditoRebates");
        // A new rebates account can change whether a business unit is required, so the visibility
        // flag is refreshed together with the description.
        notify("IsUnidadeDeNegocioVisivel");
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

    public void SelecionaUnidadeDeNegocio()
    {
      try
      {
        // Only active child units from the cache are offered for selection.
        var unidade = view.SelecionaUnidadeDeNegocio(Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas);
        if (unidade == null) return;

        IdUnidadeDeNegocio = unidade.Id;
        notify("DescricaoUnidadeDeNegocio");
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

    public void SelecionaContaDebitoValorNaoReembolsavel()
    {
      try
      {
        var conta = view.SelecionaContaContabil(false);
        if (conta == null) return;

        IdContaDebitoValorNaoReembolsavel = conta.Id;
        notify("DescricaoContaDebitoValorNaoReembolsavel");
        // Refreshes the visibility of the cost center field that belongs to the non-reimbursable
        // debit account.
        notify("IsCentroDeCustoValorNaoReembolsavelVisivel");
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

    public void SelecionaCentroDeCustoValorNaoReembolsavel()
    {
      try
      {
        var centro = view.SelecionaCentroDeCustos();
        if (centro == null) return;

        IdCentroDeCustoValorNaoReembolsavel = centro.Id;
        notify("DescricaoCentroDeCustoValorNaoReembolsavel");
        notify("IsCentroDeCustosValorNaoReembolsavelVisivel");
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
    /// Runs for every property change of this instance and acts only on IdCliente. Its own
    /// notification for NomeDoCliente re-enters with a different name, so it does not loop.
    /// </summary>
    private void OrigemDeIntegracaoViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "IdCliente")
      {
        // The client is looked up from the cache using the new id and stored on the record, which
        // is what NomeDoCliente reads.
        origem.Cliente = Cache.ClienteFornecedorCache.Consulta(IdCliente);
        notify("NomeDoCliente");
      }
    }
  }
}
