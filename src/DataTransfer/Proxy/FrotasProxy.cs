/*
 * Flat records for the Frotas integration. One kind describes a reading run, with its client and
 * the counts of service orders, quotes, maintenance fees and exceptions it produced; the other
 * describes one exception, tied to its reading by IdLeitura.
 */
using System;

namespace DataTransfer.Proxy
{
    public class LeituraFrotasProxy
    {
        public int Id { get; set; }
        public int IdCliente { get; set; }
        public string NomeDoCliente { get; set; }
        public DateTime DataEHora { get; set; }
        public int NumeroDeOrdensDeServico { get; set; }
        public int NumeroDeOrcamentos { get; set; }
        public int NumeroDeTaxasDeManutencao { get; set; }
        public int NumeroDeExcecoes { get; set; }
    }

    public class ExcecaoFrotasProxy
    {
        public int Id { get; set; }
        public int IdLeitura { get; set; }
        public int IdCliente { get; set; }
        public string NomeDoCliente { get; set; }
        public DateTime DataEHora { get; set; }
        public string Objeto { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// Both numbers are nullable, so either may be absent.
        /// </summary>
        public int? NumeroDaOS { get; set; }
        public int? NumeroDoOrcamento { get; set; }
        public string Cnpj { get; set; }
        public string Descricao { get; set; }
    }
}
