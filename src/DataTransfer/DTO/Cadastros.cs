/*
 * Plain records for registry data (municipalities, cost centres, business units, stock groups and
 * items, e-mail accounts and ledger accounts), which the caches in Facilities.Caches load and then
 * filter on their active flags.
 */
namespace DataTransfer.DTO
{
    public class MunicipioDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    public class CentroDeCustoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativo { get; set; }
    }

    public class UnidadeDeNegocioDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Null marks a parent unit: UnidadeDeNegocioCache lists null ones as UnidadesMaes and
        /// non-null active ones as child units.
        /// </summary>
        public int? IdUnidadeMae { get; set; }
        public bool Ativa { get; set; }
    }

    public class GrupoDeEstoqueDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativo { get; set; }
    }

    public class ItemDeEstoqueDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// ItemDeEstoqueCache.ItensAtivos keeps an item only when the group with this id is also
        /// found and active.
        /// </summary>
        public int IdGrupo { get; set; }
        public bool Ativo { get; set; }
    }

    public class ContaDeEmailDTO
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }

    public class ContaContabilDTO
    {
        public int Id { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public string CodigoReduzido { get; set; }
        public bool Ativa { get; set; }
        public bool ExigeCentroDeCustos { get; set; }
        public bool ExigeUnidadeDeNegocios { get; set; }
    }
}
