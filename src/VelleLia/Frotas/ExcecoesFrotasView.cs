/*
 * List window for fleet exceptions. It passes its grid columns to ListaDeFrotasView and creates
 * its view model. It adds buttons that call the view model, with the indexes of the selected rows
 * where needed, and hands the view model with its Detalhes and Ordena members to Liga.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VelleLia.Frotas
{
    public class ExcecoesFrotasView : ListaDeFrotasView
    {
        public ExcecoesFrotasView()
            : base("Exceções de frotas", ("Data", "Data"), ("Hora", "Hora"), ("NomeDoCliente", "Cliente"), ("Objeto", "Objeto"),
                ("Numero", "Número"), ("NumeroDoObjeto", "OS/Orçamento"), ("Descricao", "Descrição"))
        {
            var viewModel = new ExcecoesFrotasViewModel(this);

            AdicionaBotao("&Atualizar", viewModel.AtualizaView);
            AdicionaBotao("&Reprocessar", () => viewModel.ReprocessaExcecoes(selecionadas()));
            AdicionaBotao("&Incluir cliente/fornecedor", () => viewModel.IncluiClienteFornecedor(selecionadas()));
            AdicionaBotao("A&lterar cliente/fornecedor", () => viewModel.AlteraClienteFornecedor(selecionadas()));
            Liga(viewModel, viewModel.Detalhes, viewModel.Ordena);
        }

        /// <summary>
        /// Returns row indexes in ascending order, whatever order the user selected the rows in.
        /// </summary>
        private List<int> selecionadas()
            => grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList();
    }
}
