using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class ConfigFormTests
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        // Runs a method of ConfigFormJobs in GARLETOR.Tests.Host.exe, whose StartupPath is the
        // test output folder with Include\ in it.
        static string Run(string method)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "GARLETOR.Tests.Host.exe") + "\" \"GARLETOR.Tests.ConfigFormJobs, GARLETOR.Tests\" " + method);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output + p.StandardError.ReadToEnd();
            }
        }

        [Fact]
        public void Load_ShowsEditionsOfStoredLanguageAndLanguageChoiceFilters()
        {
            Assert.Equal("Simplified Chinese:GARLETOR901,GARLETOR905=GARLETOR905 Português:SDLP04 Simplified Chinese:GARLETOR901,GARLETOR905",
                Run("LoadAndFilter"));
        }

        [Fact]
        public void Ok_WithOtherEdition_SavesConfigClearsDirtyAndCopiesItsConfigFile()
        {
            string exeConfig = Path.Combine(Dir, "GARLETOR.exe.config");
            byte[] before = File.Exists(exeConfig) ? File.ReadAllBytes(exeConfig) : null;
            try
            {
                File.WriteAllText(exeConfig, "old");
                Assert.Equal("reset config=SDLT03 dirty=False copied restart", Run("OkWithOtherEdition"));
            }
            finally
            {
                if (before == null) File.Delete(exeConfig); else File.WriteAllBytes(exeConfig, before);
                File.Delete(Path.Combine(Dir, "Include", "SDLE02", "ConfigFormTest.mdb"));
            }
        }
    }

    /// <summary>ConfigForm's jobs, run by GARLETOR.Tests.Host.exe.</summary>
    public static class ConfigFormJobs
    {
        static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string Editions(ComboBox lang, ComboBox config)
        {
            string names = "";
            foreach (object item in config.Items)
                names += (names.Length == 0 ? "" : ",") + ((System.Data.DataRowView)item)["Name"];
            return lang.SelectedItem + ":" + names;
        }

        static MemorySettings Settings(string config)
        {
            var settings = new MemorySettings();
            settings["config"] = config;
            Config.GARLETORSettingsBase = settings;
            return settings;
        }

        public static string LoadAndFilter()
        {
            Settings("GARLETOR905");
            using (var form = new ConfigForm())
            {
                form.Show();
                var lang = Get<ComboBox>(form, "configLangComboBox");
                var config = Get<ComboBox>(form, "configComboBox");
                string result = Editions(lang, config) + "=" + config.SelectedValue;
                lang.SelectedIndex = 3;
                result += " " + Editions(lang, config);
                // A stored edition missing from Config.xml selects the first language.
                Settings("NoSuchEdition");
                using (var other = new ConfigForm())
                {
                    other.Show();
                    result += " " + Editions(Get<ComboBox>(other, "configLangComboBox"), Get<ComboBox>(other, "configComboBox"));
                }
                return result;
            }
        }

        public static string OkWithOtherEdition()
        {
            MemorySettings settings = Settings("SDLE02");
            settings["dirty"] = true;
            settings["alwaysShowDirty"] = false;
            settings["fileName"] = "ConfigFormTest";
            string result = "";
            bool restarted = false;
            Config.resetEvnet += delegate { result += "reset "; };
            using (var form = new ConfigForm())
            {
                form.Show();
                Get<ComboBox>(form, "configLangComboBox").SelectedIndex = 2;
                try
                {
                    form.GetType().GetMethod("okButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                catch (TargetInvocationException e)
                {
                    // The host has no entry assembly, so Application.Restart throws here.
                    restarted = e.InnerException is NotSupportedException;
                }
                string copied = File.ReadAllText(Path.Combine(Application.StartupPath, "GARLETOR.exe.config"))
                    == File.ReadAllText(Path.Combine(Application.StartupPath, "Include", "SDLT03", "GARLETOR.config")) ? "copied" : "not copied";
                return result + "config=" + settings["config"] + " dirty=" + settings["dirty"] + " " + copied + (restarted ? " restart" : "");
            }
        }
    }
}
