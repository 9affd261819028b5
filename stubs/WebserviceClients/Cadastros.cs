// Stand-in for the ERP server's registry services: reads what the caches load, and saves a
// client/supplier, in the data file of Servidor.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static class Cadastros
    {
        public static List<ClienteFornecedorDTO> ListaClientesFornecedores(string sessionId) => Servidor.Le().ClientesFornecedores;
        public static List<GrupoDeEstoqueDTO> ListaGruposDeEstoque(string sessionId) => Servidor.Le().GruposDeEstoque;
        public static List<ItemDeEstoqueDTO> ListaItensDeEstoque(string sessionId) => Servidor.Le().ItensDeEstoque;
        public static List<ContaContabilDTO> ListaContasContabeis(string sessionId) => Servidor.Le().ContasContabeis;
        public static List<UnidadeDeNegocioDTO> ListaUnidadesDeNegocio(string sessionId) => Servidor.Le().UnidadesDeNegocio;
        public static List<MunicipioDTO> ListaMunicipios(string sessionId) => Servidor.Le().Municipios;
        public static List<ContaDeEmailDTO> ListaContasDeEmail(string sessionId) => Servidor.Le().ContasDeEmail;
        public static List<CentroDeCustoDTO> ListaCentrosDeCusto(string sessionId) => Servidor.Le().CentrosDeCusto;

        public static int SalvaClienteFornecedor(string sessionId, ClienteFornecedorDTO clienteFornecedor)
        {
            return Servidor.Altera(dados =>
            {
                dados.ClientesFornecedores.RemoveAll(c => c.Id != 0 && c.Id == clienteFornecedor.Id);
                if (clienteFornecedor.Id == 0)
                    clienteFornecedor.Id = dados.ClientesFornecedores.Select(c => c.Id).DefaultIfEmpty().Max() + 1;

                dados.ClientesFornecedores.Add(clienteFornecedor);
                return clienteFornecedor.Id;
            });
        }
    }
}
