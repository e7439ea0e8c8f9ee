/*
 * Tests the edition picker of ConfigForm. Each fact hands a static scenario method, by name, to
 * ProgramFolder.Run. Each scenario installs a MemorySettings as the static
 * Config.GARLETORSettingsBase, opens the form and reads or drives its private combo boxes through
 * reflection. Choosing a language refills the edition combo. OK with another edition saves that
 * edition, clears the dirty flag, raises Config.resetEvent and copies the edition's
 * GARLETOR.config over GARLETOR.exe.config, and then tries to restart.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class ConfigFormTests
    {
        [Fact]
        public void Load_ShowsEditionsOfStoredLanguageAndLanguageChoiceFilters()
        {
            ProgramFolder.Run(typeof(ConfigFormTests), "LoadAndFilter");
        }

        [Fact]
        public void Ok_WithOtherEdition_SavesConfigClearsDirtyAndCopiesItsConfigFile()
        {
            ProgramFolder.Run(typeof(ConfigFormTests), "OkWithOtherEdition");
        }

        /// <summary>
        /// Reads a private instance field of the form by name. With a misspelt name GetField
        /// returns null, and the call fails with a NullReferenceException rather than a clear
        /// message.
        /// </summary>
        static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Renders both combos as one string: the selected language, a colon, then the Name column
        /// of every edition row joined by commas, e.g. Simplified Chinese:GARLETOR901,GARLETOR905.
        /// One assert can then check both.
        /// </summary>
        static string Editions(Form form)
        {
            ComboBox config = Get<ComboBox>(form, "configComboBox");
            string names = "";
            foreach (DataRowView item in config.Items)
                names += (names.Length == 0 ? "" : ",") + item["Name"];
            return Get<ComboBox>(form, "configLangComboBox").SelectedItem + ":" + names;
        }

        /// <summary>
        /// Config reads its settings from the static GARLETORSettingsBase, so this replaces them
        /// for everything in the current domain. The returned object lets a scenario set more keys
        /// and read back what the form saved.
        /// </summary>
        static MemorySettings Settings(string config)
        {
            var settings = new MemorySettings();
            settings["config"] = config;
            Config.GARLETORSettingsBase = settings;
            return settings;
        }

        static void LoadAndFilter()
        {
            Settings("GARLETOR905");
            using (var form = new ConfigForm())
            {
                form.Show();
                Assert.Equal("Simplified Chinese:GARLETOR901,GARLETOR905", Editions(form));
                Assert.Equal("GARLETOR905", Get<ComboBox>(form, "configComboBox").SelectedValue);
                // Index 3 is the Português entry, whose only edition is SDLP04, which shows that a
                // language change refills the edition combo.
                Get<ComboBox>(form, "configLangComboBox").SelectedIndex = 3;
                Assert.Equal("Português:SDLP04", Editions(form));
            }
            // A stored edition missing from Config.xml selects the first language.
            Settings("NoSuchEdition");
            using (var form = new ConfigForm())
            {
                form.Show();
                Assert.Equal("Simplified Chinese:GARLETOR901,GARLETOR905", Editions(form));
            }
        }

        static void OkWithOtherEdition()
        {
            // In a second domain Assembly.GetEntryAssembly() is null, so Application.Restart
            // throws NotSupportedException there instead of starting this process again.
            AppDomain domain = AppDomain.CreateDomain("restart", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The scenario runs inside the new domain, so Config's static settings, the
                // resetEvent handler and the captured flag all live there and go away with the
                // unload in finally.
                domain.DoCallBack(OkInDomain);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void OkInDomain()
        {
            // Starts from SDLE02 with unsaved changes marked, so the OK path has a dirty flag to
            // clear.
            MemorySettings settings = Settings("SDLE02");
            settings["dirty"] = true;
            settings["alwaysShowDirty"] = false;
            settings["fileName"] = "GARLETOR";
            bool reset = false;
            // The anonymous delegate captures the local, so the assert below can see that OK
            // raised the event before the restart failed.
            Config.resetEvent += delegate { reset = true; };
            string exeConfig = Path.Combine(Application.StartupPath, "GARLETOR.exe.config");
            // Seeds known content so the comparison below proves a copy took place.
            File.WriteAllText(exeConfig, "old");
            using (var form = new ConfigForm())
            {
                form.Show();
                // Index 2 selects the language whose edition is SDLT03, as the asserts below
                // confirm.
                Get<ComboBox>(form, "configLangComboBox").SelectedIndex = 2;
                // The handler is private and is called by reflection, so the NotSupportedException
                // from the restart arrives wrapped in a TargetInvocationException.
                var e = Assert.Throws<TargetInvocationException>(() => form.GetType().GetMethod("okButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
                Assert.IsType<NotSupportedException>(e.InnerException);
            }
            Assert.True(reset);
            Assert.Equal("SDLT03", settings["config"]);
            Assert.Equal(false, settings["dirty"]);
            Assert.Equal(File.ReadAllText(Path.Combine(Application.StartupPath, "Include", "SDLT03", "GARLETOR.config")), File.ReadAllText(exeConfig));

            // An edition whose GARLETOR.config cannot be copied is not taken: a message, no restart.
            File.Delete(Path.Combine(Application.StartupPath, "Include", "SDLP04", "GARLETOR.config"));
            // Snapshot of the SDLT03 copy, used to show that the failed switch leaves it
            // untouched.
            string current = File.ReadAllText(exeConfig);
            using (var form = new ConfigForm())
            {
                form.Show();
                Get<ComboBox>(form, "configLangComboBox").SelectedIndex = 3;
                // Answers the message box that reports the failed copy. No exception is expected
                // here, since the restart is never reached.
                ProgramFolder.Answer(f => DialogResult.OK);
                form.GetType().GetMethod("okButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal("SDLT03", settings["config"]);
            Assert.Equal(current, File.ReadAllText(exeConfig));
        }
    }
}
