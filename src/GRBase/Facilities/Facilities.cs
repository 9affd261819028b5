/*
 * Small helpers: pulling a CNPJ out of free text, checking a list of e-mail addresses, and
 * building read-only WinForms grids and moving their selection.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Facilities
{
    public class CnpjParser
    {
        /// <summary>
        /// Fourteen digits grouped 2-3-3-4-2, with an optional dot, slash and dash; the pattern has
        /// no anchors, so the first match anywhere in the text counts.
        /// </summary>
        private static readonly Regex cnpj = new Regex(@"\d{2}\.?\d{3}\.?\d{3}/?\d{4}-?\d{2}");

        public string ExtraiCnpj(string texto)
        {
            var encontrado = cnpj.Match(texto ?? string.Empty);
            // Keeps digits only, so '12.345.678/0001-90' gives '12345678000190'. No match gives
            // null, and check digits are not verified.
            return encontrado.Success ? new string(encontrado.Value.Where(char.IsDigit).ToArray()) : null;
        }
    }
}

namespace Facilities.classes
{
    public static class ValidadorDeEmail
    {
        private static readonly Regex email = new Regex(@"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$");

        public static bool Valida(string emails)
        {
            var enderecos = (emails ?? string.Empty).Split(';', ',').Select(e => e.Trim()).Where(e => e.Length > 0).ToList();
            return enderecos.Count > 0 && enderecos.All(email.IsMatch);
        }
    }

    public static class DataGridFacilities
    {
        public static DataGridView CriaGrid(params (string propriedade, string titulo)[] colunas)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = System.Drawing.Color.White
            };

            // Columns bind by property name, and Programmatic sort mode leaves header clicks to
            // code instead of sorting automatically.
            foreach (var (propriedade, titulo) in colunas)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = propriedade, HeaderText = titulo, SortMode = DataGridViewColumnSortMode.Programmatic });

            return grid;
        }

        public static int SelectedIndex(DataGridView grid)
            => grid.SelectedRows.Count > 0 ? grid.SelectedRows[0].Index : -1;

        public static void SelectRow(DataGridView grid, int indice)
        {
            // Clamps the index to the last row, so 7 with 5 rows becomes 4; an empty grid gives
            // -1, and the method returns.
            indice = System.Math.Min(indice, grid.RowCount - 1);
            if (indice < 0) return;

            grid.ClearSelection();
            // CurrentCell must be a visible cell, so the first visible one is used; First throws
            // if the row has none.
            grid.CurrentCell = grid.Rows[indice].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            grid.Rows[indice].Selected = true;
        }
    }
}
