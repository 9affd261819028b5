/*
 * A text box with a drop-down suggestion list. Typing filters an ExtendedBindingList of LookupItem
 * through Search and shows the matches in a ListBox placed on the parent form. Picking a match
 * closes the list, shows its Descricao, sets SelectedId and raises SelectedIdChanged. Arrows,
 * Enter and Escape drive the list from the text box, and leaving both the box and the list closes
 * it. Closing clears the search, and the escolhendo flag keeps the resulting text change from
 * reopening the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infra.Type;
using Presentation.Infra.Lookup;

namespace GRBase.components
{
    public class LookupTextBox : UserControl
    {
        private readonly ListBox lista = new ListBox { Visible = false, IntegralHeight = false, DisplayMember = nameof(LookupItem.Descricao) };
        private int? selectedId;
        private bool escolhendo;
        /// <summary>
        /// The form's AutoSize setting, saved while the list sits on the form and restored when the
        /// list closes.
        /// </summary>
        private bool autoSizeDoForm;

        public event EventHandler SelectedIdChanged;

        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill };
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; } = 198;
        public Control NextControl { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExtendedBindingList<LookupItem> DataSource { get; set; }

        public int? SelectedId
        {
            get => selectedId;
            set
            {
                // Raises the event only on a real change; null and 0 count as different values.
                if (selectedId == value) return;

                selectedId = value;
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public LookupTextBox()
        {
            Height = TextBox.Height;
            Controls.Add(TextBox);

            lista.Format += (sender, e) =>
            {
                // With IsIdVisible set, entries read 'Id - Descricao', e.g. '12 - Parafuso'.
                if (IsIdVisible) e.Value = $"{((LookupItem)e.ListItem).Id} - {((LookupItem)e.ListItem).Descricao}";
            };
            lista.Click += (sender, e) => escolhe();
            // BeginInvoke delays the check until focus has moved, so clicking from the box into
            // the list does not close it.
            lista.Leave += (sender, e) => BeginInvoke(new Action(fechaAoSair));
            TextBox.TextChanged += textBox_TextChanged;
            // While the list is open, Enter and Escape count as input keys, so they reach KeyDown
            // instead of triggering the form's accept or cancel button.
            TextBox.PreviewKeyDown += (sender, e) => e.IsInputKey |= lista.Visible && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape);
            TextBox.KeyDown += textBox_KeyDown;
            TextBox.Leave += (sender, e) => BeginInvoke(new Action(fechaAoSair));
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Ignores text set by code: while a choice is being applied, when the box lacks focus,
            // or when there is no data source.
            if (escolhendo || !TextBox.Focused || DataSource == null) return;

            DataSource.Search(TextBox.Text);
            // Emptying the box clears the choice: it becomes null when IsNullableId is set,
            // otherwise 0.
            if (TextBox.Text.Length == 0)
                SelectedId = IsNullableId ? (int?)null : 0;

            abreLista();
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (!lista.Visible) return;

            if (e.KeyCode == Keys.Down && lista.SelectedIndex < lista.Items.Count - 1)
                lista.SelectedIndex++;
            else if (e.KeyCode == Keys.Up && lista.SelectedIndex > 0)
                lista.SelectedIndex--;
            else if (e.KeyCode == Keys.Enter)
                escolhe();
            else if (e.KeyCode == Keys.Escape)
                fechaLista(null);
            else
                return;

            e.Handled = true;
        }

        private void abreLista()
        {
            var form = FindForm();
            if (form == null) return;

            lista.BeginUpdate();
            lista.Items.Clear();
            // Copies the filtered items and preselects the first, so Enter picks the top match.
            lista.Items.AddRange(DataSource.Cast<object>().ToArray());
            if (lista.Items.Count > 0) lista.SelectedIndex = 0;
            lista.EndUpdate();

            if (!lista.Visible)
            {
                autoSizeDoForm = form.AutoSize;
                form.AutoSize = false;
                form.Controls.Add(lista);
            }

            // Places the list below the box if it fits, otherwise above. With the box at Y 100 and
            // height 20 in a 300-high client area, espacoAbaixo is 180 and altura is min(198, 180)
            // = 180, so the list opens below at 120. At Y 250, espacoAbaixo is 30 and altura is
            // 198, so the list opens above at 52.
            var posicao = form.PointToClient(PointToScreen(Point.Empty));
            var espacoAbaixo = form.ClientSize.Height - posicao.Y - Height;
            var altura = Math.Min(LookupHeight, Math.Max(espacoAbaixo, posicao.Y));
            lista.SetBounds(posicao.X, espacoAbaixo >= altura ? posicao.Y + Height : posicao.Y - altura, Width, altura);
            lista.Visible = true;
            lista.BringToFront();
        }

        private void escolhe()
        {
            if (!(lista.SelectedItem is LookupItem item)) return;

            // Closing first sets the text from the item, so SelectedIdChanged handlers see the
            // final text.
            fechaLista(item);
            SelectedId = item.Id;
            (NextControl ?? TextBox).Focus();
        }

        private void fechaAoSair()
        {
            // Closes the list only when focus has gone to neither the box nor the list.
            if (lista.Visible && !TextBox.Focused && !lista.Focused)
                fechaLista(null);
        }

        private void fechaLista(LookupItem escolhido)
        {
            var form = lista.Parent as Form;
            lista.Visible = false;
            form?.Controls.Remove(lista);
            if (form != null) form.AutoSize = autoSizeDoForm;

            escolhendo = true;
            // Clearing the search first lets the lookup by SelectedId find an item the filter had
            // hidden. On Escape or leaving, the text returns to the current choice, or becomes
            // empty when none matches.
            DataSource.Search(null);
            TextBox.Text = (escolhido ?? DataSource.FirstOrDefault(i => i.Id == SelectedId))?.Descricao;
            escolhendo = false;
        }
    }
}
