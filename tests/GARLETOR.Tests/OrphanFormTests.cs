/*
 * Drives program forms and a user control by setting their private controls through reflection and
 * asserting how the other controls react. The AutoTask and Flag bodies run in a child process
 * through ProgramFolder.Run, so they set Config.GARLETORSettingsBase themselves, because the class
 * constructor never runs there. The AutoTask body edits through one form and reopens a second to
 * check what persisted. It then reads AutoTask.xml from the start-up folder directly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Net;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class OrphanFormTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with fresh settings; the
        /// tcpClientPort of 5000 is the port the AddressForm test expects in its endpoints.
        /// </summary>
        public OrphanFormTests()
        {
            var settings = new MemorySettings();
            settings["tcpClientPort"] = 5000;
            Config.GARLETORSettingsBase = settings;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; a name with no match throws, because index 0 of an
            // empty array is out of range.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static T Field<T>(object owner, string name)
        {
            // Reaches designer fields that Controls.Find cannot, such as tool strip buttons, which
            // are not controls; a missing field name makes GetField return null, and the call then
            // throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void AutoTaskForm_AddedTaskIsSaved_UpdateUIEnablesByDueAndTask()
        {
            // The body runs in a child process from a copy of the output folder, so the
            // AutoTask.xml the form writes lands only in that copy.
            ProgramFolder.Run(typeof(OrphanFormTests), nameof(AutoTaskInProgramFolder));
        }

        static void AutoTaskInProgramFolder()
        {
            Config.GARLETORSettingsBase = new MemorySettings();
            Config.GARLETORSettingsBase["config"] = "GARLETOR901";
            DateTime when = new DateTime(2026, 12, 20, 20, 3, 0);
            using (var form = new AutoTaskForm())
            {
                form.Show();
                Field<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
                ComboBox task = Field<ComboBox>(form, "taskComboBox");
                ComboBox due = Field<ComboBox>(form, "dueComboBox");
                CheckBox repeat = Field<CheckBox>(form, "repeatCheckBox");
                GroupBox uri = Field<GroupBox>(form, "uriGroupBox");

                // The URI group's enabled state follows the task value: it is on for 8 and 9 and
                // off for 1.
                task.SelectedValue = 8;
                Assert.True(uri.Enabled);
                task.SelectedValue = 1;
                Assert.False(uri.Enabled);
                task.SelectedValue = 9;
                Assert.True(uri.Enabled);

                // Due value 1 enables the date picker, and checking repeat then enables the day
                // field.
                due.SelectedValue = 1;
                Assert.True(Field<DateTimePicker>(form, "dueDatePicker").Enabled);
                repeat.Checked = true;
                Assert.True(Field<NumericUpDown>(form, "dayNumericUpDown").Enabled);
                // Due value 2 disables the time picker and both clears and disables repeat. This
                // leaves the first row with task 9, due 2 and repeat off, which the saved file is
                // checked for at the end.
                due.SelectedValue = 2;
                Assert.False(Field<DateTimePicker>(form, "dueTimePicker").Enabled);
                Assert.False(repeat.Checked);
                Assert.False(repeat.Enabled);

                // A second task with a date, then a time, repeat numbers (one key each over the shown
                // 0 and left, the last one still typed), a file and a login.
                Field<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
                Assert.Equal(2, Field<DataGridView>(form, "network_AutoDataGridView").Rows.Count);
                task.SelectedValue = 8;
                due.SelectedValue = 1;
                DateTimePicker date = Field<DateTimePicker>(form, "dueDatePicker");
                DateTimePicker time = Field<DateTimePicker>(form, "dueTimePicker");
                // Only the date of one picker and the time of the other are set, each keeping its
                // other part; after reopening, both pickers are expected to hold the full when
                // value.
                date.Value = when.Date + date.Value.TimeOfDay;
                time.Value = time.Value.Date + when.TimeOfDay;
                repeat.Checked = true;
                NumericUpDown day = Field<NumericUpDown>(form, "dayNumericUpDown");
                NumericUpDown hour = Field<NumericUpDown>(form, "hourNumericUpDown");
                NumericUpDown second = Field<NumericUpDown>(form, "secondNumericUpDown");
                // Each field gets focus before its text is set, as it would when a user types into
                // it.
                day.Focus();
                day.Text = "1";
                hour.Focus();
                hour.Text = "2";
                second.Focus();
                second.Text = "15";
                // Typed, as a key press leaves it: the text is not yet the value.
                typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(second, true, null);
                // Index 0 is expected to read back as the text GARLETOR.
                Field<ComboBox>(form, "fileComboBox").SelectedIndex = 0;
                Field<CheckBox>(form, "logCheckBox").Checked = true;
                Field<TextBox>(form, "usernameTextBox").Text = "admin";
                // No save is clicked: the reopened form below expects both rows to have been
                // written by the time this form closes.
                form.Close();
            }
            using (var form = new AutoTaskForm())
            {
                form.Show();
                // The reopened form starts on the first row, so moving next reaches the second
                // task.
                Field<ToolStripButton>(form, "bindingNavigatorMoveNextItem").PerformClick();
                Assert.Equal(8, Field<ComboBox>(form, "taskComboBox").SelectedValue);
                Assert.Equal(1, Field<ComboBox>(form, "dueComboBox").SelectedValue);
                Assert.Equal(when, Field<DateTimePicker>(form, "dueDatePicker").Value);
                Assert.Equal(when, Field<DateTimePicker>(form, "dueTimePicker").Value);
                Assert.True(Field<CheckBox>(form, "repeatCheckBox").Checked);
                // The 15 was only typed, with UserEdit set, so reading it back shows the pending
                // text was committed before the row was saved.
                Assert.Equal(new[] { 1m, 2m, 15m }, new[] { Field<NumericUpDown>(form, "dayNumericUpDown").Value,
                    Field<NumericUpDown>(form, "hourNumericUpDown").Value, Field<NumericUpDown>(form, "secondNumericUpDown").Value });
                Assert.Equal("GARLETOR", Field<ComboBox>(form, "fileComboBox").Text);
                Assert.True(Field<CheckBox>(form, "logCheckBox").Checked);
                Assert.Equal("admin", Field<TextBox>(form, "usernameTextBox").Text);
            }
            var saved = new UIDataSet();
            // Reads the file into a fresh UIDataSet table so the stored rows are checked apart
            // from any form; row 0 is the first task added.
            saved.Network_Auto.ReadXml(Path.Combine(Application.StartupPath, "AutoTask.xml"));
            Assert.Equal(2, saved.Network_Auto.Rows.Count);
            System.Data.DataRow row = saved.Network_Auto.Rows[0];
            Assert.Equal(9, row["Task"]);
            Assert.Equal(2, row["Due"]);
            Assert.Equal(false, row["Repeat"]);
        }

        [Fact]
        public void FlagForm_FlagsChosenFromLabelItemXml_OpenedOnText()
        {
            ProgramFolder.Run(typeof(OrphanFormTests), nameof(FlagFormInProgramFolder));
        }

        static void FlagFormInProgramFolder()
        {
            Config.GARLETORSettingsBase = new MemorySettings();
            Config.GARLETORSettingsBase["config"] = "GARLETOR901";
            using (var form = new FlagForm())
            {
                // Set before Show, the flags choose the items the form selects on load: 5, 2 and 1
                // are expected to show as Number, Weight and With unit.
                form.flag1 = 5;
                form.flag2 = 2;
                form.flag3 = 1;
                form.Show();
                ComboBox flag1 = Field<ComboBox>(form, "flag1ComboBox");
                ComboBox flag2 = Field<ComboBox>(form, "flag2ComboBox");
                ComboBox flag3 = Field<ComboBox>(form, "flag3ComboBox");
                TextBox text = Field<TextBox>(form, "textBox");
                Assert.Equal("Number", flag1.Text);
                Assert.Equal("Weight", flag2.Text);
                Assert.Equal("With unit", flag3.Text);
                Assert.True(flag3.Visible);

                // Custom text: no flag3, one text per flag2.
                flag1.SelectedIndex = 3;
                Assert.False(flag3.Visible);
                Assert.True(text.Visible);
                flag2.SelectedIndex = 1;
                text.Text = "Best before";
                // The typed text goes into form.text at the flag2 index, which is 1 here.
                Assert.Equal("Best before", form.text[1]);

                // Barcode: flag2 and flag3 follow flag1 and show their first item.
                flag1.SelectedIndex = 1;
                Assert.Equal(2, flag2.Items.Count);
                Assert.Equal("Barcode 1", flag2.Text);
                flag2.SelectedIndex = 1;
                flag3.SelectedIndex = 1;
                Field<Button>(form, "okButton").PerformClick();
                Assert.Equal(new[] { 1, 1, 1 }, new[] { form.flag1, form.flag2, form.flag3 });

                // Text: OK returns the flags, with flag3 the one row its flag1 has.
                flag1.SelectedIndex = 0;
                flag2.SelectedIndex = 1;
                Field<Button>(form, "okButton").PerformClick();
                // flag3 had been set to 1 before the switch; it comes back as 0.
                Assert.Equal(new[] { 0, 1, 0 }, new[] { form.flag1, form.flag2, form.flag3 });
            }
            // Opened on Text, the first flag1 row: OK returns what is shown.
            using (var form = new FlagForm())
            {
                form.flag1 = 0;
                form.flag2 = 1;
                form.flag3 = 0;
                form.Show();
                Field<Button>(form, "okButton").PerformClick();
                Assert.Equal(new[] { 0, 1, 0 }, new[] { form.flag1, form.flag2, form.flag3 });
            }
            // A fresh form with -1 flags shows no selection: OK keeps -1.
            using (var form = new FlagForm())
            {
                form.Show();
                Field<Button>(form, "okButton").PerformClick();
                Assert.Equal(new[] { -1, -1, -1 }, new[] { form.flag1, form.flag2, form.flag3 });
            }
        }

        [Fact]
        public void AlignForm_ButtonSetsAlignAndCloses()
        {
            using (var form = new AlignForm())
            {
                form.Show();
                Find<Button>(form, "rightBottomButton").PerformClick();
                // The bottom-right button sets Align to 9 and closes the form, so Visible is false
                // while the using block still holds the form.
                Assert.Equal(9, form.Align);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void AddressForm_ParsesIpAndPort_BadIpGivesNone()
        {
            using (var form = new AddressForm())
            {
                form.Show();
                TextBox ip = Find<TextBox>(form, "ipTextBox");
                // Setting the text alone updates Address; the port comes from the tcpClientPort
                // setting the constructor installed.
                ip.Text = "127.0.0.1";
                Assert.Equal(new IPEndPoint(IPAddress.Loopback, 5000), form.Address);

                // The bad address shows an error box; close it as it opens.
                var timer = new Timer { Interval = 200 };
                // A WinForms timer ticks on the UI thread, so it can fire while the error box
                // pumps messages inside the Text setter; each tick closes the first form other
                // than this one and stops the timer.
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open != form) { timer.Stop(); open.Close(); break; }
                };
                timer.Start();
                ip.Text = "300.1.2";
                // The unparsable address gives IPAddress.None, still with port 5000.
                Assert.Equal(new IPEndPoint(IPAddress.None, 5000), form.Address);
                // Disposing also stops the timer if it never found a form.
                timer.Dispose();
            }
        }

        [Fact]
        public void UCMrakText_ValueInEachMode()
        {
            using (var control = new UCMrakText())
            {
                NumericUpDown single = Find<NumericUpDown>(control, "dA_UpNumericUpDown");
                NumericUpDown hours = Find<NumericUpDown>(control, "dA_UpNumericUpDownFo1");
                NumericUpDown minutes = Find<NumericUpDown>(control, "dA_UpNumericUpDownFo2");

                // In modes 0 and 1, Value is the single editor's value, either whole or with
                // decimals.
                control.SetMode(0);
                single.Value = 42;
                Assert.Equal(42m, control.Value);

                control.SetMode(1);
                single.Value = 12.345m;
                Assert.Equal(12.345m, control.Value);

                // Mode 2 joins the two editors as hours times 100 plus minutes: 14 and 30 give
                // 1430, and setting 905 splits back into 9 and 5.
                control.SetMode(2);
                hours.Value = 14;
                minutes.Value = 30;
                Assert.Equal(1430m, control.Value);
                control.Value = 905;
                Assert.Equal(9m, hours.Value);
                Assert.Equal(5m, minutes.Value);

                // A value past the editors' range is kept, the editors are clamped.
                control.Value = 99999999;
                // The single editor stops at 9999999 and hours at 23, yet Value still returns
                // 99999999, so Value is not recomputed from the editors.
                Assert.Equal(99999999m, control.Value);
                Assert.Equal(9999999m, single.Value);
                Assert.Equal(23m, hours.Value);
            }
        }
    }
}
