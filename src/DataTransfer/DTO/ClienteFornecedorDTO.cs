/*
 * Carries one client or supplier with its municipality, country, Pix data, bank accounts and
 * category ids; the nested account and Pix types declare no members.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Holds a CNPJ or CPF: ClienteFornecedorCache looks clients up by an exact match on it,
        /// and the edit form shows it as CNPJ/CPF.
        /// </summary>
        public string Cnpj { get; set; }
        public bool Ativo { get; set; }
        public bool Juridica { get; set; }
        public string FormaDeCobranca { get; set; }
        public MunicipioDTO Municipio { get; set; }
        public PaisDTO Pais { get; set; }
        public DadosPixDTO DadosPix { get; set; }
        public List<ContaCorrenteDTO> ContasCorrentes { get; set; }
        public List<int> IdsCategorias { get; set; }

        public class ContaCorrenteDTO
        {
        }

        public class DadosPixDTO
        {
        }

        public class PaisDTO
        {
            public string CodigoIso { get; set; }
            public string CodigoRfb { get; set; }
            public string Nome { get; set; }
        }
    }
}
