/*
 * Settings for the Frotas integration: stock items for parts and services, on/off switches and
 * intervals for reading and for supplier and client returns, the notification e-mail account and
 * addresses, and a list of origins. Each Origem holds a client's database connection, invoice
 * due-date rule, contractual discounts and the accounts, cost centre and business unit used for
 * posting. An Origem can be shallow-cloned, copied onto another instance by reflection, or
 * validated; validation throws one exception that names every missing required field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DataTransfer.DTO
{
    public class ParametrosDeIntegracaoFrotasDTO
    {
        public int? IdItemDeEstoquePecas { get; set; }
        public string NomeDoItemDeEstoquePecas { get; set; }
        public int? IdItemDeEstoqueServicos { get; set; }
        public string NomeDoItemDeEstoqueServicos { get; set; }
        public bool LeituraAtiva { get; set; }
        public int IntervaloEntreLeituras { get; set; }
        public bool RetornoFornecedoresAtivo { get; set; }
        public int IntervaloEntreRetornosFornecedores { get; set; }
        public bool RetornoClientesAtivo { get; set; }
        public int IntervaloEntreRetornosClientes { get; set; }
        public bool NotificacaoAtiva { get; set; }
        public int? IdContaDeEmail { get; set; }
        public string NomeDaContaDeEmail { get; set; }
        public string EmailsANotificar { get; set; }
        public List<Origem> Origens { get; set; } = new List<Origem>();

        public class Origem
        {
            public int IdCliente { get; set; }
            /// <summary>
            /// XmlIgnore keeps the full client record out of the XML and only IdCliente is written,
            /// so Cliente is unset on an instance read back from XML.
            /// </summary>
            [XmlIgnore]
            public ClienteFornecedorDTO Cliente { get; set; }
            public string NomeDoServidor { get; set; }
            public int Porta { get; set; }
            public string NomeDoBancoDeDados { get; set; }
            public string NomeDoUsuario { get; set; }
            public string Senha { get; set; }
            public int DiasVencimentoFaturas { get; set; }
            public string MetodoDeCalculoVencimentoFaturas { get; set; }
            public decimal DescontoContratualPecas { get; set; }
            public decimal DescontoContratualServicos { get; set; }
            public int? IdContaDebito { get; set; }
            public int? IdCentroDeCustos { get; set; }
            public int? IdContaCreditoFornecedores { get; set; }
            public int? IdContaCreditoRebates { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public int? IdContaDebitoValorNaoReembolsavel { get; set; }
            public int? IdCentroDeCustoValorNaoReembolsavel { get; set; }
            public bool IsNomearXmlComChaveDeAcesso { get; set; }

            /// <summary>
            /// MemberwiseClone gives a shallow copy: numbers and strings are independent
            /// afterwards, but both copies share one Cliente object.
            /// </summary>
            public Origem Clona()
            {
                return (Origem)MemberwiseClone();
            }

            /// <summary>
            /// Copies each public property, with Cliente copied as a reference, so para ends up
            /// equal to de field by field. Both must be non-null, because reflection on a null
            /// instance throws.
            /// </summary>
            public static void Copia(Origem de, Origem para)
            {
                foreach (var propriedade in typeof(Origem).GetProperties())
                    propriedade.SetValue(para, propriedade.GetValue(de));
            }

            /// <summary>
            /// Gathers every missing field before throwing and lists each one as a '- name' line
            /// under the heading. For example, Porta 0 with an empty Senha gives the heading, then
            /// '- Porta', then '- Senha'. Cost centre and business unit are required only when the
            /// matching flag is true; the discounts, the non-refundable value accounts and the XML
            /// naming switch are not checked.
            /// </summary>
            public void Valida(bool exigeCentroDeCustos, bool exigeUnidadeDeNegocio)
            {
                var faltantes = new List<string>();

                if (IdCliente == 0) faltantes.Add("Cliente");
                if (string.IsNullOrWhiteSpace(NomeDoServidor)) faltantes.Add("Endereço do servidor");
                if (Porta <= 0) faltantes.Add("Porta");
                if (string.IsNullOrWhiteSpace(NomeDoBancoDeDados)) faltantes.Add("Nome do banco de dados");
                if (string.IsNullOrWhiteSpace(NomeDoUsuario)) faltantes.Add("Nome do usuário");
                // IsNullOrEmpty is used here rather than IsNullOrWhiteSpace, so a password made of
                // spaces passes.
                if (string.IsNullOrEmpty(Senha)) faltantes.Add("Senha");
                if (DiasVencimentoFaturas <= 0) faltantes.Add("Dias após emissão");
                if (string.IsNullOrEmpty(MetodoDeCalculoVencimentoFaturas)) faltantes.Add("Considerar");
                if (!IdContaDebito.HasValue) faltantes.Add("Conta débito");
                if (exigeCentroDeCustos && !IdCentroDeCustos.HasValue) faltantes.Add("Centro de custos");
                if (!IdContaCreditoFornecedores.HasValue) faltantes.Add("Conta crédito fornecedores");
                if (!IdContaCreditoRebates.HasValue) faltantes.Add("Conta crédito rebates");
                if (exigeUnidadeDeNegocio && !IdUnidadeDeNegocio.HasValue) faltantes.Add("Unidade de negócio");

                if (faltantes.Count > 0)
                    throw new Exception("Informações obrigatórias não preenchidas:" + Environment.NewLine
                        + string.Join(Environment.NewLine, faltantes.Select(f => "- " + f)));
            }
        }
    }
}
