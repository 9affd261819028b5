/*
 * Holds client-side lists of registry records that load lazily. Each CacheBase<T> subclass
 * supplies Carrega, which fetches the full list from Cadastros using Login.SessionId. The first
 * read of Itens triggers that fetch, and Atualiza reloads on demand. The static Cache class
 * exposes one shared instance per kind and can refresh a chosen set together; CacheLocal keeps two
 * more lists that are loaded once. Query members filter and sort the stored list into a new list
 * on each call.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public static class Cache
    {
        public static ClienteFornecedorCache ClienteFornecedorCache { get; } = new ClienteFornecedorCache();
        public static GrupoDeEstoqueCache GrupoDeEstoqueCache { get; } = new GrupoDeEstoqueCache();
        public static ItemDeEstoqueCache ItemDeEstoqueCache { get; } = new ItemDeEstoqueCache();
        public static ContaContabilCache ContaContabilCache { get; } = new ContaContabilCache();
        public static UnidadeDeNegocioCache UnidadeDeNegocioCache { get; } = new UnidadeDeNegocioCache();
        public static MunicipioCache MunicipioCache { get; } = new MunicipioCache();

        /// <summary>
        /// Reloads the caches in list order with one fetch each; an exception from one cache stops
        /// the rest from reloading.
        /// </summary>
        public static void Atualiza(List<CacheBase> caches)
        {
            foreach (var cache in caches)
                cache.Atualiza();
        }
    }

    public abstract class CacheBase
    {
        public abstract void Atualiza();
    }

    public abstract class CacheBase<T> : CacheBase
    {
        private List<T> itens;

        protected List<T> Itens
        {
            get
            {
                // The first read loads the list. If Carrega returns null, itens stays null and the
                // next read fetches again.
                if (itens == null) Atualiza();
                return itens;
            }
        }

        /// <summary>
        /// Swaps in a fresh list; lists already returned by the query members are separate copies
        /// and keep their old contents.
        /// </summary>
        public override void Atualiza() => itens = Carrega();

        protected abstract List<T> Carrega();
    }

    public class ClienteFornecedorCache : CacheBase<ClienteFornecedorDTO>
    {
        /// <summary>
        /// Builds a new filtered, name-sorted list on every read, so callers may change it without
        /// touching the cache.
        /// </summary>
        public List<ClienteFornecedorDTO> ClientesAtivos => Itens.Where(c => c.Ativo).OrderBy(c => c.Nome).ToList();

        public ClienteFornecedorDTO Consulta(int id) => Itens.FirstOrDefault(c => c.Id == id);

        /// <summary>
        /// Uses an exact string match, so the CNPJ/CPF must be passed in the same format as stored,
        /// with or without punctuation.
        /// </summary>
        public ClienteFornecedorDTO ConsultaPeloCnpjCpf(string cnpjCpf) => Itens.FirstOrDefault(c => c.Cnpj == cnpjCpf);

        /// <summary>
        /// Adds to the loaded list, loading it first if needed; the next Atualiza replaces the list
        /// with whatever Carrega returns.
        /// </summary>
        public void Adiciona(ClienteFornecedorDTO clienteFornecedor) => Itens.Add(clienteFornecedor);

        protected override List<ClienteFornecedorDTO> Carrega() => Cadastros.ListaClientesFornecedores(Login.SessionId);
    }

    public class GrupoDeEstoqueCache : CacheBase<GrupoDeEstoqueDTO>
    {
        public GrupoDeEstoqueDTO Consulta(int id) => Itens.FirstOrDefault(g => g.Id == id);

        protected override List<GrupoDeEstoqueDTO> Carrega() => Cadastros.ListaGruposDeEstoque(Login.SessionId);
    }

    public class ItemDeEstoqueCache : CacheBase<ItemDeEstoqueDTO>
    {
        /// <summary>
        /// An item whose group is missing from GrupoDeEstoqueCache is left out, since null?.Ativo
        /// == true is false; reading this may load both caches.
        /// </summary>
        public List<ItemDeEstoqueDTO> ItensAtivos
            => Itens.Where(i => i.Ativo && Cache.GrupoDeEstoqueCache.Consulta(i.IdGrupo)?.Ativo == true).OrderBy(i => i.Nome).ToList();

        public ItemDeEstoqueDTO Consulta(int id) => Itens.FirstOrDefault(i => i.Id == id);

        protected override List<ItemDeEstoqueDTO> Carrega() => Cadastros.ListaItensDeEstoque(Login.SessionId);
    }

    public class ContaContabilCache : CacheBase<ContaContabilDTO>
    {
        public List<ContaContabilDTO> ContasAtivas => Itens.Where(c => c.Ativa).OrderBy(c => c.Classificacao).ToList();

        public List<ContaContabilDTO> Contas => Itens.OrderBy(c => c.Classificacao).ToList();

        /// <summary>
        /// A null id matches nothing, since comparing an int with null is false, so the result is
        /// null.
        /// </summary>
        public ContaContabilDTO ConsultaContaPorId(int? id) => Itens.FirstOrDefault(c => c.Id == id);

        protected override List<ContaContabilDTO> Carrega() => Cadastros.ListaContasContabeis(Login.SessionId);
    }

    public class UnidadeDeNegocioCache : CacheBase<UnidadeDeNegocioDTO>
    {
        public List<UnidadeDeNegocioDTO> UnidadesMaes => Itens.Where(u => !u.IdUnidadeMae.HasValue).ToList();

        public List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas => Itens.Where(u => u.IdUnidadeMae.HasValue && u.Ativa).OrderBy(u => u.Nome).ToList();

        public UnidadeDeNegocioDTO Consulta(int? id) => Itens.FirstOrDefault(u => u.Id == id);

        protected override List<UnidadeDeNegocioDTO> Carrega() => Cadastros.ListaUnidadesDeNegocio(Login.SessionId);
    }

    public class MunicipioCache : CacheBase<MunicipioDTO>
    {
        public MunicipioDTO Consulta(int id) => Itens.FirstOrDefault(m => m.Id == id);

        protected override List<MunicipioDTO> Carrega() => Cadastros.ListaMunicipios(Login.SessionId);
    }

    public static class CacheLocal
    {
        /// <summary>
        /// Each list is fetched at first use and then kept for the rest of the process; nothing
        /// here reloads it.
        /// </summary>
        private static List<ContaDeEmailDTO> contasDeEmail;
        private static List<CentroDeCustoDTO> centrosDeCusto;

        public static List<ContaDeEmailDTO> ContasDeEmail
            => contasDeEmail ?? (contasDeEmail = Cadastros.ListaContasDeEmail(Login.SessionId));

        /// <summary>
        /// Only the full list is kept; the active filter runs again on each read.
        /// </summary>
        public static List<CentroDeCustoDTO> CentrosDeCustosAtivos
            => (centrosDeCusto ?? (centrosDeCusto = Cadastros.ListaCentrosDeCusto(Login.SessionId))).Where(c => c.Ativo).ToList();
    }
}
