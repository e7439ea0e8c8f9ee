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
        public OrphanFormTests()
        {
            var settings = new MemorySettings();
            settings["tcpClientPort"] = 5000;
            Config.GARLETORSettingsBase = settings;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Under the test host Application.StartupPath is the host's folder, so Load cannot reach
        // Include\ there: the lists are read from the copy next to the test assembly, and the
        // form is bound without being shown, so that Load does not run and nothing is saved there.
        // Saving to AutoTask.xml is seen in the program folder under Xvfb.
        static AutoTaskForm OpenAutoTaskForm()
        {
            var form = new AutoTaskForm();
            string combo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Include", "GARLETOR901", "Combo.xml");
            UIDataSet data = Field<UIDataSet>(form, "uiDataSet");
            data.Network_Due.ReadXml(combo);
            data.Network_Task.ReadXml(combo);
            form.BindingContext = new BindingContext();
            form.CreateControl();
            return form;
        }

        [Fact]
        public void AutoTaskForm_UpdateUIEnablesByDueAndTask()
        {
            using (AutoTaskForm form = OpenAutoTaskForm())
            {
                Field<BindingSource>(form, "network_AutoBindingSource").AddNew();
                ComboBox task = Field<ComboBox>(form, "taskComboBox");
                ComboBox due = Field<ComboBox>(form, "dueComboBox");
                CheckBox repeat = Field<CheckBox>(form, "repeatCheckBox");
                GroupBox uri = Field<GroupBox>(form, "uriGroupBox");

                task.SelectedValue = 8;
                Assert.True(uri.Enabled);
                task.SelectedValue = 1;
                Assert.False(uri.Enabled);
                task.SelectedValue = 9;
                Assert.True(uri.Enabled);

                due.SelectedValue = 1;
                Assert.True(Field<DateTimePicker>(form, "dueDatePicker").Enabled);
                repeat.Checked = true;
                Assert.True(Field<NumericUpDown>(form, "dayNumericUpDown").Enabled);
                due.SelectedValue = 2;
                Assert.False(Field<DateTimePicker>(form, "dueTimePicker").Enabled);
                Assert.False(repeat.Checked);
                Assert.False(repeat.Enabled);

            }
        }

        [Fact]
        public void AlignForm_ButtonSetsAlignAndCloses()
        {
            using (var form = new AlignForm())
            {
                form.Show();
                Find<Button>(form, "rightBottomButton").PerformClick();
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
                ip.Text = "127.0.0.1";
                Assert.Equal(new IPEndPoint(IPAddress.Loopback, 5000), form.Address);

                // The bad address shows an error box; close it as it opens.
                var timer = new Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open != form) { timer.Stop(); open.Close(); break; }
                };
                timer.Start();
                ip.Text = "300.1.2";
                Assert.Equal(new IPEndPoint(IPAddress.None, 5000), form.Address);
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

                // The editors report back once a value has been given, as a caller does first.
                control.Value = 0;
                control.SetModel(0);
                single.Value = 42;
                Assert.Equal(42m, control.Value);

                control.SetModel(1);
                single.Value = 12.345m;
                Assert.Equal(12.345m, control.Value);

                control.SetModel(2);
                hours.Value = 14;
                minutes.Value = 30;
                Assert.Equal(1430m, control.Value);
                control.Value = 905;
                Assert.Equal(9m, hours.Value);
                Assert.Equal(5m, minutes.Value);

                // A value past the editors' range is kept, the editors are clamped.
                control.Value = 99999999;
                Assert.Equal(99999999m, control.Value);
                Assert.Equal(9999999m, single.Value);
                Assert.Equal(23m, hours.Value);
            }
        }
    }
}
