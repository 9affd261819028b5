/*
 * Maps stock items, e-mail accounts and clients to LookupItem id/description pairs, which
 * LookupTextBox shows by Descricao and returns by Id.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Presentation.Infra.Lookup
{
    public class LookupItem
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }

    public class LookupItemsFactory
    {
        public List<LookupItem> Cria(List<ItemDeEstoqueDTO> itens)
            => itens.Select(i => new LookupItem { Id = i.Id, Descricao = i.Nome }).ToList();

        public List<LookupItem> Cria(List<ContaDeEmailDTO> contas)
            => contas.Select(c => new LookupItem { Id = c.Id, Descricao = c.Descricao }).ToList();

        /// <summary>
        /// Only Id and Nome are carried, so lookup searches cannot find a client by CNPJ.
        /// </summary>
        public List<LookupItem> Cria(List<ClienteFornecedorDTO> clientes)
            => clientes.Select(c => new LookupItem { Id = c.Id, Descricao = c.Nome }).ToList();
    }
}
