using System;
using System.Globalization;
using System.Windows.Forms;

namespace GARLETOR.App
{
    /// <summary>
    /// Mono's NumericUpDown does not take the first text change after its text was set to the same
    /// text, so a single key typed over the shown number is lost when the box is left. Map makes
    /// each NumericUpDown under a control take its typed text when it is left, before its binding
    /// writes the value: a text other than the value's own is parsed in the current culture and
    /// kept within Minimum and Maximum.
    /// </summary>
    public static class NumericBoxes
    {
        public static void Map(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                NumericUpDown box = control as NumericUpDown;
                if (box != null)
                {
                    box.Leave += delegate
                    {
                        decimal value;
                        string shown = box.Value.ToString("F" + box.DecimalPlaces, CultureInfo.CurrentCulture);
                        if (box.Text != shown && decimal.TryParse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
                    };
                }
                else
                {
                    Map(control);
                }
            }
        }
    }
}
