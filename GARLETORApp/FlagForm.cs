using System;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using GARLETOR.App.Properties;

namespace GARLETOR.App
{
    public partial class FlagForm : NForm
    {
        /// <summary>
        /// Flag values go in before the form is shown and are replaced only when OK is clicked; -1
        /// is the starting value.
        /// </summary>
        public int flag1 = -1;
        public int flag2 = -1;
        public int flag3 = -1;
        /// <summary>
        /// Holds one text per flag2 list position, 0 to 31, for the flag1 position 3 category.
        /// </summary>
        public string[] text = new string[32];

        public FlagForm()
        {
            InitializeComponent();
            this.ImeMode = ImeMode.Off;
            // Mono fills the flag2 and flag3 lists when flag1 moves, but leaves their boxes on no
            // item or on the old position: each then shows its first item.
            this.flag1ComboBox.SelectedIndexChanged += delegate
            {
                flag2ComboBox.SelectedIndex = Math.Min(0, flag2ComboBox.Items.Count - 1);
                flag3ComboBox.SelectedIndex = Math.Min(0, flag3ComboBox.Items.Count - 1);
            };
        }

        private void flag1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int flag1Index = flag1ComboBox.SelectedIndex;
            int flag2Index = flag2ComboBox.SelectedIndex;
            // Here positions are compared, while the Load handler compares flag1 values, so the
            // two agree only when a row's value equals its position.
            flag3ComboBox.Visible = flag1Index == 1 || flag1Index == 5;
            textBox.Visible = flag1Index == 3;
            // The bounds check stops a position past 31 or an empty selection of -1 from indexing
            // the array.
            if (flag1Index == 3 && flag2Index >= 0 && flag2Index < 32)
            {
                textBox.Text = text[flag2Index];
            }
        }

        private void FlagForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.GARLETOR;
            string path = Application.StartupPath + @"\Include\" + Convert.ToString(Config.GARLETORSettingsBase["config"]) + @"\LabelItem.xml";
            // The schema read from XML supplies the tables and relations the binding sources name.
            uIDataSet.ReadXml(path);
            // Mono fills the relation lists only when flag1's position moves, so they are refreshed
            // for a flag1 that stays at the first row.
            labelItemFlag1BindingSource.ResetBindings(false);
            flag1ComboBox.SelectedValue = flag1;
            flag2ComboBox.SelectedValue = flag2;
            flag3ComboBox.SelectedValue = flag3;
            flag3ComboBox.Visible = flag1 == 1 || flag1 == 5;
            textBox.Visible = flag1 == 3;
            if (flag1 == 3)
            {
                // Unlike the handlers, this does not check flag2, so it must lie between 0 and 31
                // when flag1 is 3.
                textBox.Text = text[flag2];
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // A list with no selection has a null SelectedValue and gives -1, the starting value.
            this.flag1 = (int?)flag1ComboBox.SelectedValue ?? -1;
            this.flag2 = (int?)flag2ComboBox.SelectedValue ?? -1;
            this.flag3 = (int?)flag3ComboBox.SelectedValue ?? -1;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            int flag1Index = flag1ComboBox.SelectedIndex;
            int flag2Index = flag2ComboBox.SelectedIndex;
            if (flag1Index == 3 && flag2Index >= 0 && flag2Index < 32)
            {
                text[flag2Index] = textBox.Text;
            }
        }
    }
}
