/*
 * Shapes for data exports: the request parameters (type, file name, business unit, period), a
 * stored export with its data lines and summary, and a light listing that gives only each export's
 * item count. A tree also groups exports by type, then year, then month, then business unit.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class BasicPeriodoDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }

    public class ParametrosDeExportacaoDeDadosDTO
    {
        public string Tipo { get; set; }
        public string NomeDoArquivo { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public BasicPeriodoDTO Periodo { get; set; }
    }

    public class ExportacaoDeDadosDTO
    {
        public int Id { get; set; }
        public string Tipo { get; set; }
        public DateTime DataEHora { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public string NomeDoUsuario { get; set; }
        /// <summary>
        /// Starts as an empty list, so items can be added to a new instance without a null check;
        /// the other lists below work the same way.
        /// </summary>
        public List<Item> Itens { get; set; } = new List<Item>();
        public string Sumario { get; set; }

        public class Item
        {
            /// <summary>
            /// Nullable, so a line may have no sequence number.
            /// </summary>
            public int? Sequencia { get; set; }
            public string Dados { get; set; }
        }
    }

    public class ExportacoesDeDadosDTO
    {
        public List<Exportacao> Exportacoes { get; set; } = new List<Exportacao>();

        public class Exportacao
        {
            public int Id { get; set; }
            public string Tipo { get; set; }
            public DateTime DataEHora { get; set; }
            public string NomeDoUsuario { get; set; }
            public int NumeroDeItens { get; set; }
        }
    }

    public class ArvoreDeExportacoesDeDadosDTO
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
            public List<NodeMes> Meses { get; set; } = new List<NodeMes>();
        }

        public class NodeMes
        {
            public int Mes { get; set; }
            public List<NodeUnidadeDeNegocio> Unidades { get; set; } = new List<NodeUnidadeDeNegocio>();
        }

        /// <summary>
        /// Leaf of the tree: the business units, by id and name, listed under one month node.
        /// </summary>
        public class NodeUnidadeDeNegocio
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
