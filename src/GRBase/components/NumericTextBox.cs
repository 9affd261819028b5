/*
 * A TextBox that filters keystrokes to numeric input and can reformat its text when focus leaves.
 * OnKeyPress decides for each key whether to swallow it, using the current culture's decimal
 * separator, group separator and negative sign. OnLeave parses the text as a decimal and rewrites
 * it with CustomFormat.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    public class NumericTextBox : TextBox
    {
        public int AllowedDecimalPlaces { get; set; }
        public bool AllowGroupSeparator { get; set; }
        public bool AllowNegative { get; set; }
        public bool AllowSpace { get; set; }
        public string CustomFormat { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            var formato = CultureInfo.CurrentCulture.NumberFormat;
            var tecla = e.KeyChar.ToString();
            var separador = Text.IndexOf(formato.NumberDecimalSeparator, StringComparison.Ordinal);

            // A digit is rejected only when the caret is after an existing decimal separator,
            // nothing is selected, and the decimals already fill AllowedDecimalPlaces. For
            // example, "1,25" with 2 places gives 4 - 1 - 1 = 2 >= 2, so a third decimal is
            // blocked.
            if (char.IsDigit(e.KeyChar))
                e.Handled = separador >= 0 && SelectionStart > separador && SelectionLength == 0
                    && Text.Length - separador - 1 >= AllowedDecimalPlaces;
            else
                e.Handled = !(char.IsControl(e.KeyChar)
                    || (tecla == formato.NumberDecimalSeparator && AllowedDecimalPlaces > 0 && separador < 0)
                    || (tecla == formato.NumberGroupSeparator && AllowGroupSeparator)
                    || (tecla == formato.NegativeSign && AllowNegative && SelectionStart == 0 && !Text.Contains(tecla))
                    || (e.KeyChar == ' ' && AllowSpace));
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!string.IsNullOrEmpty(CustomFormat) && decimal.TryParse(Text, out var valor))
                Text = valor.ToString(CustomFormat);

            base.OnLeave(e);
        }
    }
}
