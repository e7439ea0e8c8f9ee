/*
 * Checks the filter text that FilterForm builds from a grid's columns. The helper sets the field,
 * the condition and the value, then reads FilterString. How the value is written follows the
 * ValueType of the chosen column.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class FilterFormTests
    {
        static string Filter(FilterForm f, int column, string cond, string value)
        {
            ((ComboBox)f.Controls["fieldComboBox"]).SelectedIndex = column;
            ((ComboBox)f.Controls["condComboBox"]).SelectedItem = cond;
            f.Controls["valueTextBox"].Text = value;
            return f.FilterString;
        }

        [Fact]
        public void FilterString_FollowsTheColumnType()
        {
            // The grid is built by hand, with one column for each value type the form handles
            // differently: int, string, decimal and bool.
            DataGridView grid = new DataGridView();
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "BarID", ValueType = typeof(int) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", ValueType = typeof(string) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Price", ValueType = typeof(decimal) });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Valid", ValueType = typeof(bool) });
            using (FilterForm f = new FilterForm(grid))
            {
                Assert.Equal("[BarID] >= 12", Filter(f, 0, ">=", "12"));
                // A value that does not parse as the column's number type gives TRUE, a filter
                // that keeps every row.
                Assert.Equal("TRUE", Filter(f, 0, ">=", "twelve"));
                // Text is wrapped in single quotes with any quote inside doubled, and LIKE adds %
                // on both sides.
                Assert.Equal("[Name] LIKE '%O''Neil%'", Filter(f, 1, GARLETOR.App.Properties.Resources.strLike, "O'Neil"));
                Assert.Equal("[Name] = 'ab'", Filter(f, 1, "=", "ab"));
                // The thread culture is changed and restored in finally, since it stays on the
                // thread for the tests that run after.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    // Typed with the comma of the culture, written with the point the expression reads.
                    Assert.Equal("[Price] < 2.5", Filter(f, 2, "<", "2,5"));
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                // For a bool column the condition itself is the value, and the text box is not
                // read.
                Assert.Equal("[Valid] = FALSE ", Filter(f, 3, "FALSE", "ignored"));
            }
        }
    }
}
