/*
 * A Windows Forms user control that edits one decimal Value, either through a single numeric
 * editor or through an hour and minute pair packed as hours*100 + minutes. Every assignment to
 * Value raises ValueChanged, and the control listens to that event itself to copy the number back
 * into all three editors. Edits in any editor flow the other way by writing Value. SetMode changes
 * only which editors are visible and the decimal places, so Value keeps its number across mode
 * switches. Edits to the hour or minute editor also append a trace line to a text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARLETOR.App
{
    public class UCMrakText : UserControl
    {

        /// <summary>
        /// Signature of the change notification. It carries no arguments, so listeners read Value
        /// themselves.
        /// </summary>
        public delegate void ValueChangedHandler();
        /// <summary>
        /// Backing store for Value. It starts at 0, and only the Value setter changes it.
        /// </summary>
        private decimal _Value = 0;

        private Label dA_UpLabelFo1;
        private NumericUpDown dA_UpNumericUpDown;
        private NumericUpDown dA_UpNumericUpDownFo1;
        private NumericUpDown dA_UpNumericUpDownFo2;
        /// <summary>
        /// Receives one trace line per hour or minute edit. For example, 9 and 5 append
        /// "A:9B:5C:905".
        /// </summary>
        private RichTextBox richTextBox1;
        private IContainer components = null;

        public UCMrakText()
        {
            InitializeComponent();
            this.ImeMode = ImeMode.Off;
            // Subscribes the control's own resync, so every Value assignment, from code or from an
            // editor, refreshes the editors.
            this.ValueChanged += new ValueChangedHandler(UCMrakText_ValueChanged);
        }

        /// <summary>
        /// Pushes _Value back into all three editors, so whichever mode is shown always matches
        /// Value.
        /// </summary>
        private void UCMrakText_ValueChanged()
        {
            // The ValueChanged handlers are detached while the editors are written. Otherwise each
            // write would call the Value setter, which raises this handler again and recurses.
            this.dA_UpNumericUpDown.ValueChanged -= dA_UpNumericUpDown_ValueChanged;
            this.dA_UpNumericUpDownFo1.ValueChanged -= dA_UpNumericUpDownFo1_ValueChanged;
            this.dA_UpNumericUpDownFo2.ValueChanged -= dA_UpNumericUpDownFo2_ValueChanged;

            // NumericUpDown throws when Value falls outside Minimum..Maximum, so every write is
            // clamped first.
            this.dA_UpNumericUpDown.Value = Math.Min(Math.Max(_Value, this.dA_UpNumericUpDown.Minimum), this.dA_UpNumericUpDown.Maximum);
            // Hours and minutes are packed as hours*100 + minutes. For example, 1430 splits into
            // 14 and 30. Out-of-range parts are clamped to 0..23 and 0..59.
            this.dA_UpNumericUpDownFo1.Value = Math.Min(Math.Max(Math.Truncate(_Value / 100), this.dA_UpNumericUpDownFo1.Minimum), this.dA_UpNumericUpDownFo1.Maximum);
            // The remainder keeps the minutes, so 1430 gives 30. For example, 2575 becomes 25 and
            // 75, which clamp to 23 and 59, while _Value itself stays 2575.
            this.dA_UpNumericUpDownFo2.Value = Math.Min(Math.Max(Math.Truncate(_Value % 100), this.dA_UpNumericUpDownFo2.Minimum), this.dA_UpNumericUpDownFo2.Maximum);

            // Reattaching only after all three writes keeps the editors from firing into Value
            // while they are still half updated.
            this.dA_UpNumericUpDown.ValueChanged += dA_UpNumericUpDown_ValueChanged;
            this.dA_UpNumericUpDownFo1.ValueChanged += dA_UpNumericUpDownFo1_ValueChanged;
            this.dA_UpNumericUpDownFo2.ValueChanged += dA_UpNumericUpDownFo2_ValueChanged;
        }

        private void UCMrakText_Load(object sender, EventArgs e)
        {
            
        }

        public decimal Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // Listeners are raised on every assignment, even when the value is unchanged.
                this._Value = value;
                if (ValueChanged != null)
                {
                    // The constructor subscribes the resync first, so any later listener sees the
                    // editors already refreshed.
                    ValueChanged();
                }
            }
        }
        public event ValueChangedHandler ValueChanged;

        /// <summary>
        /// Modes 0 to 3 pick the editor layout. Any other number leaves the current layout
        /// untouched. Mode 2 shows the hour and minute pair; the others share the single editor.
        /// </summary>
        public void SetMode(int mode)
        {
            // Modes 0 and 3 give the same layout. Value is not touched, so switching from mode 2
            // with 905 to mode 0 shows 905 in the single editor.
            switch (mode)
            {
                case 0://後綴數字
                    this.dA_UpNumericUpDown.DecimalPlaces = 0;
                    this.dA_UpNumericUpDown.Visible = true;
                    this.dA_UpLabelFo1.Visible = false;
                    this.dA_UpNumericUpDownFo1.Visible = false;
                    this.dA_UpNumericUpDownFo2.Visible = false;
                    break ;
                case 1://百分比,支持3位小數
                    // Three decimals allow percentages such as 12.345. The maximum is still
                    // 9999999.
                    this.dA_UpNumericUpDown.DecimalPlaces = 3;
                    this.dA_UpNumericUpDown.Visible = true;
                    this.dA_UpLabelFo1.Visible = false;
                    this.dA_UpNumericUpDownFo1.Visible = false;
                    this.dA_UpNumericUpDownFo2.Visible = false;
                    break;
                case 2://時分秒
                    // The hidden single editor is also reset to whole numbers, so a fractional
                    // value from mode 1 later displays rounded.
                    this.dA_UpNumericUpDown.DecimalPlaces = 0;
                    this.dA_UpNumericUpDown.Visible = false;
                    this.dA_UpLabelFo1.Visible = true;
                    this.dA_UpNumericUpDownFo1.Visible = true;
                    this.dA_UpNumericUpDownFo2.Visible = true;
                    break;
                case 3://X公里
                    this.dA_UpNumericUpDown.DecimalPlaces = 0;
                    this.dA_UpNumericUpDown.Visible = true;
                    this.dA_UpLabelFo1.Visible = false;
                    this.dA_UpNumericUpDownFo1.Visible = false;
                    this.dA_UpNumericUpDownFo2.Visible = false;
                    break;
                    
            }
        }
        /// <summary>
        /// Single-editor modes store the editor's number directly as Value.
        /// </summary>
        private void dA_UpNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericupdown = sender as NumericUpDown;

            if (numericupdown != null)
            {
                // The setter's resync rewrites this same editor with its handler detached, so
                // there is no re-entry. It also splits the number into the pair; for example,
                // typing 1430 sets 14 and 30.
                this.Value = numericupdown.Value;
            }
        }

        private void dA_UpNumericUpDownFo1_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericupdown = sender as NumericUpDown;

            if (numericupdown != null)
            {
                // Rebuilds the packed value from both editors. For example, 9 and 5 give 905.
                this.Value = numericupdown.Value * 100 + this.dA_UpNumericUpDownFo2.Value;

                // Text is rebuilt by concatenation on each edit, so the log grows with every
                // change.
                this.richTextBox1.Text = this.richTextBox1.Text + "A:" + this.dA_UpNumericUpDownFo1.Value.ToString() + "B:" + this.dA_UpNumericUpDownFo2.Value.ToString() +
            "C:" + this.Value + "\n";
            }
        }
        private void dA_UpNumericUpDownFo2_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericupdown = sender as NumericUpDown;

            if (numericupdown != null)
            {
                // Hours come from the other editor. For example, 14 and 30 give 1430. The resync
                // then also copies 1430 into the single editor.
                this.Value = this.dA_UpNumericUpDownFo1.Value * 100 + numericupdown.Value;
                this.richTextBox1.Text = this.richTextBox1.Text +"A:"+ this.dA_UpNumericUpDownFo1.Value.ToString() + "B:" + this.dA_UpNumericUpDownFo2.Value.ToString() +
                "C:" + this.Value + "\n";
            }

        }

        /// <summary>
        /// Child controls are disposed by base.Dispose through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The single editor and the hour editor both sit at the origin and overlap, so SetMode's
        /// visibility decides which one shows. The Maximum values of 9999999, 23 and 59, with the
        /// default Minimum of 0, are the bounds that the resync clamps against.
        /// </summary>
        private void InitializeComponent()
        {
            this.dA_UpLabelFo1 = new Label();
            this.dA_UpNumericUpDown = new NumericUpDown();
            this.dA_UpNumericUpDownFo1 = new NumericUpDown();
            this.dA_UpNumericUpDownFo2 = new NumericUpDown();
            this.richTextBox1 = new RichTextBox();
            ((ISupportInitialize)(this.dA_UpNumericUpDown)).BeginInit();
            ((ISupportInitialize)(this.dA_UpNumericUpDownFo1)).BeginInit();
            ((ISupportInitialize)(this.dA_UpNumericUpDownFo2)).BeginInit();
            this.SuspendLayout();
            // 
            // dA_UpLabelFo1
            // 
            this.dA_UpLabelFo1.AutoSize = true;
            this.dA_UpLabelFo1.ImeMode = ImeMode.NoControl;
            this.dA_UpLabelFo1.Location = new Point(52, 6);
            this.dA_UpLabelFo1.Name = "dA_UpLabelFo1";
            this.dA_UpLabelFo1.Size = new Size(11, 12);
            this.dA_UpLabelFo1.TabIndex = 37;
            this.dA_UpLabelFo1.Text = ":";
            this.dA_UpLabelFo1.Visible = false;
            // 
            // dA_UpNumericUpDown
            // 
            this.dA_UpNumericUpDown.Location = new Point(0, 0);
            this.dA_UpNumericUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.dA_UpNumericUpDown.Name = "dA_UpNumericUpDown";
            this.dA_UpNumericUpDown.Size = new Size(121, 21);
            this.dA_UpNumericUpDown.TabIndex = 31;
            this.dA_UpNumericUpDown.ValueChanged += new EventHandler(this.dA_UpNumericUpDown_ValueChanged);
            // 
            // dA_UpNumericUpDownFo1
            // 
            this.dA_UpNumericUpDownFo1.Location = new Point(0, 0);
            this.dA_UpNumericUpDownFo1.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.dA_UpNumericUpDownFo1.Name = "dA_UpNumericUpDownFo1";
            this.dA_UpNumericUpDownFo1.Size = new Size(46, 21);
            this.dA_UpNumericUpDownFo1.TabIndex = 33;
            this.dA_UpNumericUpDownFo1.ValueChanged += new EventHandler(this.dA_UpNumericUpDownFo1_ValueChanged);
            this.dA_UpNumericUpDownFo1.Visible = false;
            // 
            // dA_UpNumericUpDownFo2
            // 
            this.dA_UpNumericUpDownFo2.Location = new Point(69, 0);
            this.dA_UpNumericUpDownFo2.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.dA_UpNumericUpDownFo2.Name = "dA_UpNumericUpDownFo2";
            this.dA_UpNumericUpDownFo2.Size = new Size(52, 21);
            this.dA_UpNumericUpDownFo2.TabIndex = 34;
            this.dA_UpNumericUpDownFo2.ValueChanged += new EventHandler(this.dA_UpNumericUpDownFo2_ValueChanged);
            this.dA_UpNumericUpDownFo2.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new Point(27, 68);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(121, 119);
            this.richTextBox1.TabIndex = 38;
            this.richTextBox1.Text = "";
            // 
            // UCMrakText
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.dA_UpLabelFo1);
            this.Controls.Add(this.dA_UpNumericUpDownFo2);
            this.Controls.Add(this.dA_UpNumericUpDownFo1);
            this.Controls.Add(this.dA_UpNumericUpDown);
            this.Name = "UCMrakText";
            this.Size = new Size(128, 24);
            this.Load += new EventHandler(this.UCMrakText_Load);
            ((ISupportInitialize)(this.dA_UpNumericUpDown)).EndInit();
            ((ISupportInitialize)(this.dA_UpNumericUpDownFo1)).EndInit();
            ((ISupportInitialize)(this.dA_UpNumericUpDownFo2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
