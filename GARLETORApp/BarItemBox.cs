/*
 * Edits one item of a code string in a WinForms user control and converts it both ways. The Source
 * combo picks the kind of item, and every input feeds one shared change handler. That handler
 * caches the source code, rebuilds Result_Label with StringOut, shows or hides the fields for that
 * kind, and then raises UserControlBtnClicked. StringIn parses the head of a string into the
 * controls and returns the unparsed rest through its ref argument. Only the parameterized
 * constructor reads Combo.xml and fills C2, and C2's handler then builds the C3 list from the same
 * data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace GARLETOR.App
{
    /// <summary>
    /// Barcode/QRCode Source和其各项参数.
    /// </summary> 
    public class BarItemBox : UserControl
    {
        #region Delegate ************************************************
        /// <summary>
        /// Signature of the notification the parent form subscribes to through
        /// UserControlBtnClicked.
        /// </summary>
        public delegate void BtnClickHandle(object sender, EventArgs e);

        #endregion

        #region Member Attribute *************************************************************

        /// <summary>
        /// Raised from the shared change handler, so it also fires for programmatic changes, e.g.
        /// several times while StringIn loads a code string.
        /// </summary>
        public BtnClickHandle UserControlBtnClicked;   // 通知parent窗体响应用户控件的单击操作
        /// <summary>
        /// Updated only in the shared change handler; NewVersionOnly reads this cached value, not
        /// the combo.
        /// </summary>
        private int ctSource;                          // 当前的Source序号
        /// <summary>
        /// Rebuilt on every C2 change and bound as C3's data source, so its positions are the C3
        /// indices that StringOut writes and StringIn_Ori reads back.
        /// </summary>
        private SimComboVD_No[] ctC3;                  // 当前的Source为-1时的值列表，是Combo_Feature的子集

        #endregion

        #region Designer Fields **************************************

        /// <summary>
        /// The container owns both binding sources, so Dispose releases them together with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource barcodeOverBindingSource1;
        private System.Windows.Forms.BindingSource barcodeSourceBindingSource1;
        private System.Windows.Forms.ComboBox C2_ComboBox;
        private System.Windows.Forms.Label C2_Label;
        private System.Windows.Forms.ComboBox C3_ComboBox;
        private System.Windows.Forms.Label C3_Label;
        private System.Windows.Forms.Label N2_Label;
        private System.Windows.Forms.NumericUpDown N2_NumericUpDown;
        private System.Windows.Forms.Label N3_Label;
        private System.Windows.Forms.NumericUpDown N3_NumericUpDown;
        /// <summary>
        /// Bound to Barcode_Over sorted by Value. Its SelectedValueChanged event, not
        /// SelectedIndexChanged, reaches the shared handler.
        /// </summary>
        private System.Windows.Forms.ComboBox N4_ComboBox;
        private System.Windows.Forms.Label N4_Label;
        private System.Windows.Forms.Label Result_Label;
        private System.Windows.Forms.Label S2_Label;
        private System.Windows.Forms.NumericUpDown S2_NumericUpDown;
        /// <summary>
        /// Its Value column is the source code. 0 and above encode as base-26 letters; -1, -2 and
        /// -3 select the '@', '?' and '&gt;' forms.
        /// </summary>
        private System.Windows.Forms.ComboBox Source_ComboBox;
        private System.Windows.Forms.Label Source_Label;
        private System.Windows.Forms.Label T2_Label;
        private System.Windows.Forms.TextBox T2_TextBox;
        private UIDataSet uIDataSet;

        #endregion

        #region Designer Methods *************************************

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every input except C2 to the shared Source handler, so any edit regenerates
        /// Result_Label; C2 uses its own handler, which rebuilds C3. The N2 and N3 maxima come from
        /// application settings, and the Source and N4 lists bind to UIDataSet tables sorted by
        /// Value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarItemBox));
            this.Source_Label = new System.Windows.Forms.Label();
            this.N4_Label = new System.Windows.Forms.Label();
            this.N3_Label = new System.Windows.Forms.Label();
            this.N2_Label = new System.Windows.Forms.Label();
            this.C3_Label = new System.Windows.Forms.Label();
            this.C2_Label = new System.Windows.Forms.Label();
            this.S2_Label = new System.Windows.Forms.Label();
            this.T2_Label = new System.Windows.Forms.Label();
            this.N3_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Source_ComboBox = new System.Windows.Forms.ComboBox();
            this.barcodeSourceBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.uIDataSet = new UIDataSet();
            this.N2_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.C2_ComboBox = new System.Windows.Forms.ComboBox();
            this.N4_ComboBox = new System.Windows.Forms.ComboBox();
            this.barcodeOverBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.C3_ComboBox = new System.Windows.Forms.ComboBox();
            this.S2_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.T2_TextBox = new System.Windows.Forms.TextBox();
            this.Result_Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.N3_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.N2_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.S2_NumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // Source_Label
            // 
            resources.ApplyResources(this.Source_Label, "Source_Label");
            this.Source_Label.Name = "Source_Label";
            // 
            // N4_Label
            // 
            resources.ApplyResources(this.N4_Label, "N4_Label");
            this.N4_Label.Name = "N4_Label";
            // 
            // N3_Label
            // 
            resources.ApplyResources(this.N3_Label, "N3_Label");
            this.N3_Label.Name = "N3_Label";
            // 
            // N2_Label
            // 
            resources.ApplyResources(this.N2_Label, "N2_Label");
            this.N2_Label.Name = "N2_Label";
            // 
            // C3_Label
            // 
            resources.ApplyResources(this.C3_Label, "C3_Label");
            this.C3_Label.Name = "C3_Label";
            // 
            // C2_Label
            // 
            resources.ApplyResources(this.C2_Label, "C2_Label");
            this.C2_Label.Name = "C2_Label";
            // 
            // S2_Label
            // 
            resources.ApplyResources(this.S2_Label, "S2_Label");
            this.S2_Label.Name = "S2_Label";
            // 
            // T2_Label
            // 
            resources.ApplyResources(this.T2_Label, "T2_Label");
            this.T2_Label.Name = "T2_Label";
            // 
            // N3_NumericUpDown
            // 
            resources.ApplyResources(this.N3_NumericUpDown, "N3_NumericUpDown");
            this.N3_NumericUpDown.Maximum = (decimal)Properties.Settings.Default.maxBarcodeShift;
            this.N3_NumericUpDown.Name = "N3_NumericUpDown";
            this.N3_NumericUpDown.ValueChanged += new System.EventHandler(this.Source_ComboBox_SelectedIndexChanged);
            // 
            // Source_ComboBox
            // 
            resources.ApplyResources(this.Source_ComboBox, "Source_ComboBox");
            this.Source_ComboBox.DataSource = this.barcodeSourceBindingSource1;
            this.Source_ComboBox.DisplayMember = "Display";
            this.Source_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Source_ComboBox.FormattingEnabled = true;
            this.Source_ComboBox.Name = "Source_ComboBox";
            this.Source_ComboBox.ValueMember = "Value";
            this.Source_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Source_ComboBox_SelectedIndexChanged);
            this.Source_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.Source_ComboBox_Format);
            // 
            // barcodeSourceBindingSource1
            // 
            this.barcodeSourceBindingSource1.DataMember = "Barcode_Source";
            this.barcodeSourceBindingSource1.DataSource = this.uIDataSet;
            this.barcodeSourceBindingSource1.Sort = "Value";
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            this.uIDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // N2_NumericUpDown
            // 
            resources.ApplyResources(this.N2_NumericUpDown, "N2_NumericUpDown");
            this.N2_NumericUpDown.Maximum = (decimal)Properties.Settings.Default.maxBarcodeLength;
            this.N2_NumericUpDown.Name = "N2_NumericUpDown";
            this.N2_NumericUpDown.ValueChanged += new System.EventHandler(this.Source_ComboBox_SelectedIndexChanged);
            // 
            // C2_ComboBox
            // 
            resources.ApplyResources(this.C2_ComboBox, "C2_ComboBox");
            this.C2_ComboBox.DisplayMember = "Display";
            this.C2_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C2_ComboBox.FormattingEnabled = true;
            this.C2_ComboBox.Name = "C2_ComboBox";
            this.C2_ComboBox.ValueMember = "Value";
            this.C2_ComboBox.SelectedIndexChanged += new System.EventHandler(this.C2_ComboBox_SelectedIndexChanged);
            // 
            // N4_ComboBox
            // 
            resources.ApplyResources(this.N4_ComboBox, "N4_ComboBox");
            this.N4_ComboBox.DataSource = this.barcodeOverBindingSource1;
            this.N4_ComboBox.DisplayMember = "Display";
            this.N4_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.N4_ComboBox.FormattingEnabled = true;
            this.N4_ComboBox.Name = "N4_ComboBox";
            this.N4_ComboBox.ValueMember = "Value";
            this.N4_ComboBox.SelectedValueChanged += new System.EventHandler(this.Source_ComboBox_SelectedIndexChanged);
            // 
            // barcodeOverBindingSource1
            // 
            this.barcodeOverBindingSource1.DataMember = "Barcode_Over";
            this.barcodeOverBindingSource1.DataSource = this.uIDataSet;
            this.barcodeOverBindingSource1.Sort = "Value";
            // 
            // C3_ComboBox
            // 
            resources.ApplyResources(this.C3_ComboBox, "C3_ComboBox");
            this.C3_ComboBox.DisplayMember = "Display";
            this.C3_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C3_ComboBox.FormattingEnabled = true;
            this.C3_ComboBox.Name = "C3_ComboBox";
            this.C3_ComboBox.ValueMember = "Value";
            this.C3_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Source_ComboBox_SelectedIndexChanged);
            // 
            // S2_NumericUpDown
            // 
            resources.ApplyResources(this.S2_NumericUpDown, "S2_NumericUpDown");
            this.S2_NumericUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.S2_NumericUpDown.Name = "S2_NumericUpDown";
            this.S2_NumericUpDown.ValueChanged += new System.EventHandler(this.Source_ComboBox_SelectedIndexChanged);
            // 
            // T2_TextBox
            // 
            resources.ApplyResources(this.T2_TextBox, "T2_TextBox");
            this.T2_TextBox.Name = "T2_TextBox";
            this.T2_TextBox.TextChanged += new System.EventHandler(this.Source_ComboBox_SelectedIndexChanged);
            // 
            // Result_Label
            // 
            resources.ApplyResources(this.Result_Label, "Result_Label");
            this.Result_Label.Name = "Result_Label";
            // 
            // BarItemBox
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Result_Label);
            this.Controls.Add(this.C3_Label);
            this.Controls.Add(this.C3_ComboBox);
            this.Controls.Add(this.C2_Label);
            this.Controls.Add(this.N4_Label);
            this.Controls.Add(this.Source_ComboBox);
            this.Controls.Add(this.N2_NumericUpDown);
            this.Controls.Add(this.N3_Label);
            this.Controls.Add(this.C2_ComboBox);
            this.Controls.Add(this.T2_Label);
            this.Controls.Add(this.N4_ComboBox);
            this.Controls.Add(this.S2_Label);
            this.Controls.Add(this.Source_Label);
            this.Controls.Add(this.N2_Label);
            this.Controls.Add(this.T2_TextBox);
            this.Controls.Add(this.S2_NumericUpDown);
            this.Controls.Add(this.N3_NumericUpDown);
            this.Name = "BarItemBox";
            this.Load += new System.EventHandler(this.BarItemBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.N3_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.N2_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.S2_NumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Method Constructor ***********************************

        /// <summary>
        /// Builds only the designer layout. Combo.xml is not read and C2 gets no data source here.
        /// </summary>
        public BarItemBox()
        {
            InitializeComponent();
        }

        public BarItemBox(string c2Text, string c3Text, string n2Text, string n3Text, string n4Text, string s2Text, string sourceText, string t2Text)
        {
            InitializeComponent();
            NumericBoxes.Map(this);

            C2_Label.Text = c2Text;
            C3_Label.Text = c3Text;
            N2_Label.Text = n2Text;
            N3_Label.Text = n3Text;
            N4_Label.Text = n4Text;
            S2_Label.Text = s2Text;
            Source_Label.Text = sourceText;
            T2_Label.Text = t2Text;

            Source_ComboBox.SelectedValue = 0;
            N2_NumericUpDown.Value = 0;
            N3_NumericUpDown.Value = 0;
            N4_ComboBox.SelectedValue = 0;

            // 装入为Source==-1/Combo_Feature准备的combo_feature数据
            string xmlName = Application.StartupPath + "\\Include\\" + Convert.ToString(Config.GARLETORSettingsBase["config"]) + "\\Combo.xml";
            // The SimCombo lists used here and in C2_ComboBox_SelectedIndexChanged come from this
            // file, so they are empty until this line runs.
            this.uIDataSet.ReadXml(xmlName);

            // ValueDisplay alternates value and display text, e.g. "0|Name|1|Code" gives two
            // entries. An odd trailing item is dropped by the integer halving, and a non-numeric
            // value makes Int32.Parse throw.
            string valueDisplay = this.uIDataSet.SimCombo.FindByName("All Text").ValueDisplay;
            string[] parts = valueDisplay.Split('|');
            SimComboVD_No[] items = new SimComboVD_No[parts.Length / 2];
            for (int i = 0; i < parts.Length / 2; i++)
            {
                items[i] = new SimComboVD_No();
                items[i].Value = Int32.Parse(parts[i * 2]);
                items[i].Display = parts[i * 2 + 1];
            }
            C2_ComboBox.ValueMember = "Value";
            C2_ComboBox.DisplayMember = "Display";
            // Binding the array last can raise C2's SelectedIndexChanged, which fills C3 from the
            // lists just read.
            C2_ComboBox.DataSource = items;
        }

        #endregion

        #region Method Event Handle **********************************

        /// <summary>
        /// Parses the leading item of Sin, then refreshes field visibility and the C3 list
        /// explicitly, because an unchanged selection raises no change event.
        /// </summary>
        public void BarInit(ref string Sin)
        {
            StringIn(ref Sin);

            // Called without a sender, so this refreshes visibility only: Result_Label is not
            // rebuilt and the parent is not notified here.
            Source_ComboBox_SelectedIndexChanged();
            C2_ComboBox_SelectedIndexChanged();
        }

        private void BarItemBox_Load(object sender, EventArgs e)
        {
        }

        private void C2_ComboBox_SelectedIndexChanged()
        {
            string valueDisplay;
            // The previous C3 position is kept when the new list is long enough; otherwise the
            // first entry is selected.
            int ori_index = C3_ComboBox.SelectedIndex;

            // Only indices 0 to 3 have lists, and each names a SimCombo row read from Combo.xml.
            if (C2_ComboBox.SelectedIndex == 0)
            {
                valueDisplay = this.uIDataSet.SimCombo.FindByName("PLU Text").ValueDisplay;
            }
            else if (C2_ComboBox.SelectedIndex == 1)
            {
                valueDisplay = this.uIDataSet.SimCombo.FindByName("Global Text").ValueDisplay;
            }
            else if (C2_ComboBox.SelectedIndex == 2)
            {
                valueDisplay = this.uIDataSet.SimCombo.FindByName("Print Format Text").ValueDisplay;
            }
            else if (C2_ComboBox.SelectedIndex == 3)
            {
                valueDisplay = this.uIDataSet.SimCombo.FindByName("BOther Text").ValueDisplay;
            }
            else
            {
                // An empty string splits into one element, so 1 / 2 = 0 entries and the C3 list
                // becomes empty.
                valueDisplay = "";
            }

            string[] parts = valueDisplay.Split('|');
            ctC3 = new SimComboVD_No[parts.Length / 2];
            for (int i = 0; i < parts.Length / 2; i++)
            {
                ctC3[i] = new SimComboVD_No();
                ctC3[i].Value = Int32.Parse(parts[i * 2]);
                ctC3[i].Display = parts[i * 2 + 1];
            }

            C3_ComboBox.ValueMember = "Value";
            C3_ComboBox.DisplayMember = "Display";
            // Replacing the data source can raise C3's SelectedIndexChanged, which runs the shared
            // handler and notifies the parent.
            C3_ComboBox.DataSource = ctC3;
            // Example: an old C3 index of 5 with a new list of 4 entries gives 4 > 5 false, so
            // index 0 is selected; with 8 entries, index 5 is kept. An index of -1 (no selection)
            // passes the test and stays -1.
            if (ctC3.Length > ori_index)
            {
                C3_ComboBox.SelectedIndex = ori_index;
            }
            else
            {
                C3_ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Event wrapper, so BarInit can run the same logic directly without a sender.
        /// </summary>
        private void C2_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            C2_ComboBox_SelectedIndexChanged();
        }

        /// <summary>
        /// Unboxes the bound Value column, so it throws when no item is selected and SelectedValue
        /// is null.
        /// </summary>
        public int GetN1()
        {
            return (int)Source_ComboBox.SelectedValue;
        }
        /// <summary>
        /// The cast drops any fractional part of the decimal value.
        /// </summary>
        public int GetN2()
        {
            return (int)N2_NumericUpDown.Value;
        }

        /// <summary>
        /// 判断当前Source是否仅适用于新版制签机.
        /// </summary> 
        public bool NewVersionOnly()
        {
            // True for Direct Text (-3) and for codes of 26 and above, which need two or more
            // letters (26 encodes as "BA").
            return !((ctSource > -3) && (ctSource < 26));
        }

        /// <summary>
        /// Source_ComboBox显示格式优化.
        /// </summary> 
        private void Source_ComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // The list items are row views of the Barcode_Source table, reached through
            // barcodeSourceBindingSource1.
            DataRowView drv = (DataRowView)e.ListItem;
            if (drv != null)
            {
                string str = "";
                int code = (int)drv["Value"];
                if (code < 0)
                {
                    // Negative codes map to the character just below 'A': -1 is '@', -2 is '?', -3
                    // is '>', matching the prefixes used by StringIn and StringOut.
                    str += (char)('A' + code);
                }
                else
                {
                    // Base 26 with A = 0, so 27 is shown as "BB".
                    do
                    {
                        str = (char)('A' + code % 26) + str;
                        code /= 26;
                    } while (code != 0);
                }
                // Example: code 1 is shown as "B: " followed by the row's Display text.
                e.Value = string.Format("{0}: {1}", str, drv["Display"]);
            }
        }

        /// <summary>
        /// Shows C2 and C3 for -1, S2 for -2, T2 for -3, and N2 to N4 for 1 to 29, 38 and 40 and
        /// up. It changes visibility only; control values are left as they are.
        /// </summary>
        private void Source_ComboBox_SelectedIndexChanged()
        {
            try
            {
                // The casts throw while SelectedValue is null; the empty catch then leaves
                // visibility as it was.
                if ((int)Source_ComboBox.SelectedValue == -1)   // Combo_Feature
                {
                    C3_ComboBox.Visible = C2_ComboBox.Visible = C3_Label.Visible = C2_Label.Visible = true;
                }
                else
                {
                    C3_ComboBox.Visible = C2_ComboBox.Visible = C3_Label.Visible = C2_Label.Visible = false;
                }

                            if ((int)Source_ComboBox.SelectedValue == -2)  // SDK Header
                            {
                                S2_NumericUpDown.Visible = S2_Label.Visible = true;
                            }
                            else
                            {
                                S2_NumericUpDown.Visible = S2_Label.Visible = false;
                            }

                            if ((int)Source_ComboBox.SelectedValue == -3)  // Direct Text
                            {
                                T2_TextBox.Visible = T2_Label.Visible = true;
                            }
                            else
                            {
                                T2_TextBox.Visible = T2_Label.Visible = false;
                            }

                            // Example: code 38 shows N2, N3 and N4, 39 hides all three, and 45
                            // shows them.
                            if (((int)Source_ComboBox.SelectedValue >= 1 && (int)Source_ComboBox.SelectedValue <= 29) ||
                                ((int)Source_ComboBox.SelectedValue == 38) ||
                                 ((int)Source_ComboBox.SelectedValue >= 40))
                            {
                                N2_Label.Visible = N3_Label.Visible = N4_Label.Visible = N2_NumericUpDown.Visible = N3_NumericUpDown.Visible = N4_ComboBox.Visible = true;
                            }
                            else
                            {
                                N2_Label.Visible = N3_Label.Visible = N4_Label.Visible = N2_NumericUpDown.Visible = N3_NumericUpDown.Visible = N4_ComboBox.Visible = false;
                            }

                            // Must follow the block above: it overrides only N2. It also shows N2
                            // alone for codes 30 to 37, while 39 and codes of 0 or below hide it.
                            if (!(((int)Source_ComboBox.SelectedValue < 1 || (int)Source_ComboBox.SelectedValue > 29) &&
                                ((int)Source_ComboBox.SelectedValue < 30 || (int)Source_ComboBox.SelectedValue > 38) &&
                                 (int)Source_ComboBox.SelectedValue != 40) ||
                            ((int)Source_ComboBox.SelectedValue >= 40))
                            {
                                N2_Label.Visible = N2_NumericUpDown.Visible = true;
                            }
                            else
                            {
                                N2_Label.Visible = N2_NumericUpDown.Visible = false;
                            }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Runs for every input edit. The sender passed on to the parent is whichever control
        /// changed, not necessarily Source_ComboBox.
        /// </summary>
        private void Source_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                 // Cached before StringOut and the visibility refresh; if any step throws, the
                 // parent is not notified.
                 ctSource = (int)Source_ComboBox.SelectedValue;

                // StringOut reads only the fields that belong to the current source, so hidden
                // fields can keep old values without affecting the result.
                Result_Label.Text = StringOut();

                Source_ComboBox_SelectedIndexChanged();

                if (this.UserControlBtnClicked != null)
                {
                    this.UserControlBtnClicked(sender, new EventArgs());
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Method Public ****************************************

        /// <summary>
        /// 尝试解析字符串Sin的前4个字符.
        /// </summary> 
        /// <returns> true-OK; false-err </returns> 
        /// <remarks> 解析后的子项目值被写入BarItemBox; 返回剩余未解析字符串 </remarks> 
        public bool StringIn(ref string Sin)
        {
            bool ret = StringIn_Ori(ref Sin);

            // Sin is left unchanged on failure, because StringIn_Ori only reassigns it on success
            // paths.
            if (!ret)
            {
                // Each reset can raise the shared handler, so Result_Label and the parent may see
                // source 0, which is encoded as "A000".
                Source_ComboBox.SelectedValue = 0;
                N2_NumericUpDown.Value = 0;
                N3_NumericUpDown.Value = 0;
                N4_ComboBox.SelectedValue = 0;
            }

            return ret;
        }

        /// <summary>
        /// Dispatches on the first character: '&gt;' is direct text, '?' is an SDK number, '@' is
        /// feature indices, and anything else is letters plus three digits. A failing branch may
        /// already have changed some controls before returning false; StringIn then resets Source,
        /// N2, N3 and N4.
        /// </summary>
        private bool StringIn_Ori(ref string Sin)
        {
            // string (<= 2)
            if (Sin.Length <= 2)
            {
                return false;
            }

            // Direct Text
            char[] ca = Sin.ToCharArray(0, Sin.Length);
            if (ca[0] == '>')
            {
                // Character 11 ends the text, so the text itself cannot contain it. For example,
                // ">ABC" + (char)11 + "rest" sets T2 to "ABC" and leaves "rest".
                int end = Sin.IndexOf((char)11);
                if (end != -1)
                {
                    Source_ComboBox.SelectedValue = -3;
                    // The text starts after '>' at index 1, so end - 1 is its length. Since index
                    // 0 holds '>', end is at least 1.
                    T2_TextBox.Text = Sin.Substring(1, end - 1);
                    Sin = Sin.Substring(end + 1);
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // SDK Header
            if (ca[0] == '?')
            {
                try
                {
                    // Needs three characters after '?'. A short string, non-digits, or a value
                    // outside the control's range throws and returns false.
                    S2_NumericUpDown.Value = Convert.ToInt32(Sin.Substring(1, 3));
                }
                catch (Exception)
                {
                    return false;
                }
                Source_ComboBox.SelectedValue = -2;
                // Consumes '?' and the three digits, so "?042rest" sets S2 to 42 and leaves
                // "rest".
                Sin = Sin.Substring(4);
                return true;
            }

            // Combo_Feature
            if (ca[0] == '@')
            {
                try
                {
                    // C2 must be set before C3: its change handler rebuilds the C3 list, which
                    // would otherwise discard the C3 index.
                    C2_ComboBox.SelectedIndex = Convert.ToInt32(Sin.Substring(1, 1));
                    // Two digits select the C3 index, so "@107" selects C2 index 1 and C3 index 7.
                    // An index beyond the rebuilt list throws and the branch returns false.
                    C3_ComboBox.SelectedIndex = Convert.ToInt32(Sin.Substring(2, 2));
                }
                catch (Exception)
                {
                    return false;
                }

                Source_ComboBox.SelectedValue = -1;
                Sin = Sin.Substring(4);
                return true;
            }

            // Other
            int letterCount = 0;
            int sourceCode = 0;
            // Reads the letters as a base-26 number with A = 0, e.g. "BB" = 1 * 26 + 1 = 27.
            while (letterCount < ca.Length && ca[letterCount] >= 'A' && ca[letterCount] <= 'Z')
            {
                sourceCode = sourceCode * 26 + (ca[letterCount] - 'A');
                letterCount += 1;
            }
            // A string that starts with a digit or a lower-case letter yields no letters and fails
            // here.
            if (letterCount == 0)
            {
                return false;
            }

            try
            {
                // Exactly three single digits follow the letters, e.g. "BB123" gives N2 = 1, N3 =
                // 2 and N4 value 3, and consumes five characters.
                N2_NumericUpDown.Value = Convert.ToInt32(Sin.Substring(letterCount, 1));
                N3_NumericUpDown.Value = Convert.ToInt32(Sin.Substring(letterCount + 1, 1));
                // The third digit is assigned as a Value of the Barcode_Over list, while StringOut
                // writes N4's SelectedIndex. The two match only when the list, sorted by Value,
                // holds 0, 1, 2 and so on in order.
                N4_ComboBox.SelectedValue = Convert.ToInt32(Sin.Substring(letterCount + 2, 1));
            }
            catch (Exception)
            {
                return false;
            }

            // Source is set only after all three digits have parsed, so a failed digit never
            // leaves a newly parsed source selected.
            Source_ComboBox.SelectedValue = sourceCode;
            Sin = Sin.Substring(letterCount + 3);
            return true;
        }

        /// <summary>
        /// 将当前BarItemBox的值输出为字符串.
        /// </summary> 
        /// <returns> 子项目格式字符串 </returns> 
        public string StringOut()
        {
            // Direct Text
            if ((int)Source_ComboBox.SelectedValue == -3)
            {
                // Example: the text "ABC" gives ">ABC" followed by character 11, which
                // StringIn_Ori reads back as T2 = "ABC".
                return '>' + T2_TextBox.Text + (char)11;
            }

            // SDK Header
            if ((int)Source_ComboBox.SelectedValue == -2)
            {
                // Three digits, matching the 999 maximum of S2 and the three characters
                // StringIn_Ori reads.
                return '?' + S2_NumericUpDown.Value.ToString("000");
            }

            // Combo_Feature
            if ((int)Source_ComboBox.SelectedValue == -1)
            {
                // One digit for the C2 index and two for the C3 index, the widths StringIn_Ori
                // reads back.
                return '@' + C2_ComboBox.SelectedIndex.ToString("0") + C3_ComboBox.SelectedIndex.ToString("00");
            }

            // Other
            if ((int)Source_ComboBox.SelectedValue == 0)
            {
                // Code 0 always yields "A000" regardless of the N2, N3 and N4 values.
                return "A000";
            }

            // Uses the same base-26 letters as Source_ComboBox_Format, then one digit each for N2,
            // N3 and N4's index. Example: code 27 with N2 = 1, N3 = 2 and N4 at index 0 gives
            // "BB120".
            if ((int)Source_ComboBox.SelectedValue > 0)
            {
                string str = "";
                int code = (int)Source_ComboBox.SelectedValue;
                do
                {
                    str = (char)('A' + code % 26) + str;
                    code /= 26;
                } while (code > 0);

                return str + N2_NumericUpDown.Value.ToString("0") + N3_NumericUpDown.Value.ToString("0") +
                       N4_ComboBox.SelectedIndex.ToString("0");
            }

            // err
            return "";
        }
        #endregion

        #region Class SimComboVD_No **********************************
        /// <summary>
        /// Value/display pair used as the data source of the C2 and C3 combos through ValueMember
        /// and DisplayMember.
        /// </summary>
        private class SimComboVD_No
        {
            private string display;
            private int value;

            #region Property *****************************************
            public string Display
            {
                get
                {
                    return this.display;
                }
                set
                {
                    this.display = value;
                }
            }

            /// <summary>
            /// Filled by Int32.Parse from the ValueDisplay text. Through ValueMember it becomes the
            /// combo's SelectedValue.
            /// </summary>
            public int Value
            {
                get
                {
                    return this.value;
                }
                set
                {
                    this.value = value;
                }
            }

            #endregion

        }

        #endregion
    }
}
