// Stand-in for the ERP server's database: the whole state lives in one XML data file
// (XmlSerializer), whose path is the appSetting "ArquivoDeDados" of the program.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DataTransfer.DTO;
using DataTransfer.Proxy;

namespace WebserviceClients.Services
{
    public class Dados
    {
        public Usuario Usuario { get; set; }
        public List<GrupoDeEstoqueDTO> GruposDeEstoque { get; set; }
        public List<ItemDeEstoqueDTO> ItensDeEstoque { get; set; }
        public List<ContaDeEmailDTO> ContasDeEmail { get; set; }
        public List<MunicipioDTO> Municipios { get; set; }
        public List<ClienteFornecedorDTO> ClientesFornecedores { get; set; }
        public List<ContaContabilDTO> ContasContabeis { get; set; }
        public List<CentroDeCustoDTO> CentrosDeCusto { get; set; }
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio { get; set; }
        public ParametrosDeIntegracaoFrotasDTO ParametrosDeIntegracaoFrotas { get; set; }
        public List<LeituraFrotasProxy> LeiturasFrotas { get; set; }
        public List<ExcecaoFrotasProxy> ExcecoesFrotas { get; set; }
        public List<RegistroLido> RegistrosLidos { get; set; }
        public List<Pagamento> Pagamentos { get; set; }
        public List<Recebimento> Recebimentos { get; set; }
        public List<ExportacaoDeDadosDTO> Exportacoes { get; set; }
        public List<ImportacaoDeDadosDTO> Importacoes { get; set; }
        public List<Conta> ContasAPagar { get; set; }
        public List<Conta> ContasAReceber { get; set; }

        public ClienteFornecedorDTO ClienteFornecedorPeloCnpjCpf(string cnpjCpf)
        {
            var digitos = Digitos(cnpjCpf);
            return digitos.Length == 0 ? null : ClientesFornecedores.FirstOrDefault(c => Digitos(c.Cnpj) == digitos);
        }

        public static string Digitos(string texto) => new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
    }

    public class Usuario
    {
        public string Nome { get; set; }
        public List<int> Permissoes { get; set; }
    }

    public class RegistroLido
    {
        public int IdCliente { get; set; }
        public string Tabela { get; set; }
        public int Numero { get; set; }
    }

    public class Pagamento
    {
        public int Id { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public int IdContaAPagar { get; set; }
        public DateTime DataPagamento { get; set; }
        public string FormaPagamento { get; set; }
        public string NumeroCheque { get; set; }
        public string NumeroComprovante { get; set; }
        public int IdMovimentacaoFinanceira { get; set; }
        public decimal ValorPrincipal { get; set; }
        public decimal ValorDosJuros { get; set; }
        public decimal ValorDaMulta { get; set; }
        public decimal ValorDeOutrosAcrescimos { get; set; }
        public decimal ValorDosDescontos { get; set; }
        public decimal ValorDaVariacaoCambial { get; set; }
        public decimal ValorBaixaProvisaoJuros { get; set; }
        public int IdContaCorrente { get; set; }
    }

    public class Recebimento
    {
        public int Id { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public int IdContaAReceber { get; set; }
        public DateTime DataRecebimento { get; set; }
        public string NumeroCheque { get; set; }
        public int IdMovimentacaoFinanceira { get; set; }
        public decimal ValorPrincipal { get; set; }
        public decimal ValorDosJuros { get; set; }
        public decimal ValorDaMulta { get; set; }
        public decimal ValorDeOutrosAcrescimos { get; set; }
        public decimal ValorDosDescontos { get; set; }
        public decimal ValorDaVariacaoCambial { get; set; }
        public int IdContaCorrente { get; set; }
        public DateTime DataCredito { get; set; }
    }

    public class Conta
    {
        public int Id { get; set; }
        public string Documento { get; set; }
        public int IdClienteFornecedor { get; set; }
        public DateTime Vencimento { get; set; }
        public decimal Valor { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public int IdContaContabil { get; set; }
        public DateTime DataDaTransacao { get; set; }
    }

    internal static class Servidor
    {
        private static readonly XmlSerializer serializador = new XmlSerializer(typeof(Dados));

        private static string Arquivo
            => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ArquivoDeDados"]);

        public static Dados Le()
        {
            using (var arquivo = File.OpenRead(Arquivo))
                return (Dados)serializador.Deserialize(arquivo);
        }

        public static T Altera<T>(Func<Dados, T> alteracao)
        {
            var dados = Le();
            var resultado = alteracao(dados);

            using (var arquivo = File.Create(Arquivo))
                serializador.Serialize(arquivo, dados);

            return resultado;
        }
    }
}
