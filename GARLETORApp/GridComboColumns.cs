using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARLETOR.App
{
    /// <summary>
    /// Mono's DataGridViewComboBoxCell neither shows the DisplayMember of a cell's value nor takes
    /// a picked display text back to its ValueMember, and its editing list starts on the list's
    /// current item, not on the cell's. Map gives each combo column of a grid a cell that does all
    /// three through the column's DataSource.
    /// </summary>
    public static class GridComboColumns
    {
        public static void Map(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                DataGridViewComboBoxColumn combo = column as DataGridViewComboBoxColumn;
                if (combo != null)
                {
                    MappedCell cell = new MappedCell();
                    cell.DataSource = combo.DataSource;
                    cell.ValueMember = combo.ValueMember;
                    cell.DisplayMember = combo.DisplayMember;
                    combo.CellTemplate = cell;
                }
            }
        }

        private class MappedCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return base.GetFormattedValue(this.Lookup(value, this.ValueMember, this.DisplayMember), rowIndex, ref cellStyle,
                    valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ComboBox editor = (ComboBox)this.DataGridView.EditingControl;
                int index = editor.FindStringExact(Convert.ToString(initialFormattedValue));
                if (index >= 0)
                    editor.SelectedIndex = index;
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return this.Lookup(formattedValue, this.DisplayMember, this.ValueMember);
            }

            /// <summary>
            /// Gives the <paramref name="to"/> member of the list item whose <paramref name="from"/>
            /// member equals key, or key itself when no item does.
            /// </summary>
            private object Lookup(object key, string from, string to)
            {
                if (this.DataGridView == null || this.DataSource == null)
                    return key;
                CurrencyManager list = (CurrencyManager)this.DataGridView.BindingContext[this.DataSource];
                PropertyDescriptorCollection properties = list.GetItemProperties();
                PropertyDescriptor fromProperty = properties.Find(from, true);
                string text = Convert.ToString(key);
                foreach (object item in list.List)
                {
                    if (Convert.ToString(fromProperty.GetValue(item)) == text)
                        return properties.Find(to, true).GetValue(item);
                }
                return key;
            }
        }
    }
}
