/*
 * Shapes for data imports: the request parameters (file, business unit, ledger account,
 * transaction date), a stored import with the rows read and the errors found per line, a listing
 * with id, time and user, and a tree of types, years and months.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DataTransfer.DTO
{
    public class ParametrosDeImportacaoDeDadosDTO
    {
        public string NomeDoArquivo { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public int IdContaContabil { get; set; }
        public DateTime DataDaTransacao { get; set; }
    }

    public class ImportacaoDeDadosDTO
    {
        public int Id { get; set; }
        public string Tipo { get; set; }
        public DateTime DataEHora { get; set; }
        public string NomeDoUsuario { get; set; }
        public string NomeDoArquivo { get; set; }
        /// <summary>
        /// These are nullable here while the request parameters hold them as plain values, so a
        /// stored import may lack a unit, an account or a date.
        /// </summary>
        public int? IdUnidadeDeNegocio { get; set; }
        public int? IdContaContabil { get; set; }
        public DateTime? DataDaTransacao { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();
        public List<Erro> Erros { get; set; } = new List<Erro>();

        /// <summary>
        /// XmlSerializer names this type ItemImportado rather than Item in the XML it writes and
        /// reads.
        /// </summary>
        [XmlType("ItemImportado")]
        public class Item
        {
            public int Linha { get; set; }
            public string Documento { get; set; }
            public string CnpjCpf { get; set; }
            public string Nome { get; set; }
            public DateTime? Vencimento { get; set; }
            public decimal? Valor { get; set; }
        }

        public class Erro
        {
            public int Linha { get; set; }
            public string Mensagem { get; set; }
        }
    }

    public class ImportacoesDeDadosDTO
    {
        public List<Importacao> Importacoes { get; set; } = new List<Importacao>();

        public class Importacao
        {
            public int Id { get; set; }
            public DateTime DataEHora { get; set; }
            public string NomeDoUsuario { get; set; }
        }
    }

    public class ArvoreDeImportacoesDeDadosDTO
    {
        public List<NodeTipo> Tipos { get; set; } = new List<NodeTipo>();

        public class NodeTipo
        {
            public string Tipo { get; set; }
            public List<NodeAno> Anos { get; set; } = new List<NodeAno>();
        }

        public class NodeAno
        {
            public int Ano { get; set; }
            /// <summary>
            /// Months are plain numbers with no child nodes, unlike the export tree, which hangs
            /// business units under each month.
            /// </summary>
            public List<int> Meses { get; set; } = new List<int>();
        }
    }
}
