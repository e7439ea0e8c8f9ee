/*
 * Builds a filter expression for a grid from one chosen column, an operator and a typed value. The
 * grid constructor loads the grid's columns into the field list. Choosing a field refills the
 * operator list with choices that fit the column's value type. FilterString then assembles text
 * such as [Age] >= 30 from the three inputs. Values that fail to parse, and column types other
 * than int, string, decimal and bool, yield "TRUE", a condition that holds for every row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GARLETOR.App.Properties;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    public class FilterForm : NForm
    {
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox condComboBox;
        private System.Windows.Forms.ComboBox fieldComboBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox valueTextBox;
        private System.ComponentModel.IContainer components = null;

        public FilterForm()
        {
            InitializeComponent();
            // Turns the input method editor off, so typed values arrive as plain characters.
            ImeMode = System.Windows.Forms.ImeMode.Off;
        }

        //以数据表初始化自身
        public FilterForm(DataGridView gridView)
        {
            InitializeComponent();
            // A null grid leaves both drop-downs empty.
            if (gridView != null)
            {
                fieldComboBox.BeginUpdate();
                foreach (DataGridViewColumn dc in gridView.Columns)
                {
                    // Mono leaves ValueType empty on bound columns; .NET takes it from the bound field.
                    if (dc.ValueType == null && gridView.DataSource is ITypedList)
                    {
                        // Find looks up the column's DataPropertyName, ignoring case.
                        PropertyDescriptor field = ((ITypedList)gridView.DataSource).GetItemProperties(null).Find(dc.DataPropertyName, true);
                        if (field != null) dc.ValueType = field.PropertyType;
                    }
                    // The column object itself is stored. DisplayMember shows its HeaderText,
                    // while FilterString reads its DataPropertyName and ValueType.
                    fieldComboBox.Items.Add(dc);
                }
                fieldComboBox.DisplayMember = "HeaderText";
                fieldComboBox.EndUpdate();
                
                // Selecting the first column fires fieldComboBox_SelectedIndexChanged, which fills
                // condComboBox. The count check covers a column type that gets no operators.
                fieldComboBox.SelectedIndex = 0;
                if (condComboBox.Items.Count > 0)
                {
                    condComboBox.SelectedIndex = 0;
                }
            }
        }

        private void fieldComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            condComboBox.BeginUpdate();
            condComboBox.Items.Clear();
            DataGridViewColumn dc = (DataGridViewColumn)fieldComboBox.SelectedItem;
            // Decimal gets only > and <. Bool gets TRUE and FALSE, which FilterString uses as the
            // compared value rather than as an operator. Any other type leaves the operator list
            // empty.
            if (dc.ValueType == typeof(int))
            {
                condComboBox.Items.AddRange(new string[] { "=", ">", "<", ">=", "<=" });
            }
            else if (dc.ValueType == typeof(string))
            {
                condComboBox.Items.AddRange(new string[] { Resources.strLike, "=" });
            }
            else if (dc.ValueType == typeof(decimal))
            {
                condComboBox.Items.AddRange(new string[] { ">", "<" });
            }
            else if (dc.ValueType == typeof(bool))
            {
                condComboBox.Items.AddRange(new string[] { "TRUE", "FALSE" });
            }
            condComboBox.EndUpdate();
            if (condComboBox.Items.Count > 0)
            {
                condComboBox.SelectedIndex = 0;
            }
        }

        public string FilterString
        {
            get
            {
                DataGridViewColumn dc = (DataGridViewColumn)fieldComboBox.SelectedItem;
                // The expression uses the bound field name, not the header shown in the list.
                string ColumnName = dc.DataPropertyName;
                string Value = valueTextBox.Text;
                string Cond = condComboBox.Text;
                if (dc.ValueType == typeof(string))
                {
                    // Doubling quotes keeps the value inside the literal, so O'Neil becomes
                    // 'O''Neil'.
                    string quoted = Value.Replace("'", "''");
                    if (Cond == Resources.strLike)
                    {
                        // Column Name with value ab gives [Name] LIKE '%ab%', a substring match.
                        // Wildcards and brackets are wrapped in brackets to match themselves, so
                        // 50% gives '%50[%]%'.
                        quoted = System.Text.RegularExpressions.Regex.Replace(quoted, @"[\[\]*%]", "[$0]");
                        return string.Format("[{0}] LIKE '%{1}%'", ColumnName, quoted);
                    }
                    else
                        return string.Format("[{0}] = '{1}'", ColumnName, quoted);
                }
                else if (dc.ValueType == typeof(int))
                {
                    try
                    {
                        // int.Parse rejects empty, non-numeric and out-of-range text, and the
                        // catch turns that into "TRUE". A valid value of "42" with >= on Qty gives
                        // [Qty] >= 42.
                        int n = int.Parse(Value);
                        return string.Format("[{0}] {1} {2}", ColumnName, Cond, n.ToString());
                    }
                    catch
                    {
                        return "TRUE";
                    }
                }
                else if (dc.ValueType == typeof(decimal))
                {
                    try
                    {
                        // Parses with the current culture and prints with the invariant one, since
                        // the expression reads '.' as the decimal point. Text that fails to parse
                        // gives "TRUE".
                        decimal n = decimal.Parse(Value);
                        return string.Format("[{0}] {1} {2}", ColumnName, Cond, n.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                    catch
                    {
                        return "TRUE";
                    }
                }
                else if (dc.ValueType == typeof(bool))
                {
                    try
                    {
                        // The operator list holds the literal itself, so picking FALSE on column
                        // Paid gives [Paid] = FALSE.
                        return string.Format("[{0}] = {1} ", ColumnName, Cond);
                    }
                    catch
                    {
                        return "TRUE";
                    }
                }
                else
                    return "TRUE";
            }

        }



        #region Windows Form Designer generated code

        private void FilterForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.GARLETOR;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterForm));
            this.fieldComboBox = new System.Windows.Forms.ComboBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.condComboBox = new System.Windows.Forms.ComboBox();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // fieldComboBox
            // 
            this.fieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fieldComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.fieldComboBox, "fieldComboBox");
            this.fieldComboBox.Name = "fieldComboBox";
            this.fieldComboBox.SelectedIndexChanged += new System.EventHandler(this.fieldComboBox_SelectedIndexChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // condComboBox
            // 
            this.condComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.condComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.condComboBox, "condComboBox");
            this.condComboBox.Name = "condComboBox";
            // 
            // valueTextBox
            // 
            resources.ApplyResources(this.valueTextBox, "valueTextBox");
            this.valueTextBox.Name = "valueTextBox";
            // 
            // FilterForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.fieldComboBox);
            this.Controls.Add(this.condComboBox);
            this.Controls.Add(this.valueTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FilterForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
