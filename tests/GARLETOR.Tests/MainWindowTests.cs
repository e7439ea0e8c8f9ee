/*
 * Each fact hands a static scenario to ProgramFolder.Run. Open installs a complete MemorySettings
 * and a role in the static Config, then builds and shows the main window. The scenarios click its
 * buttons, check the title and which buttons are visible, drive the tray round trip and the exit
 * prompt, and each ends with DisposeAll.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLETOR.App;
using GARLETOR.Common;
using GARLETOR.Frame;
using Xunit;

namespace GARLETOR.Tests
{
    // frmMainUser in a temp program folder (ProgramFolder), with Include\Config.xml and the built
    // databases beside it.
    public class MainWindowTests
    {
        [Fact]
        public void Edition05_TitleAndPluReportButtons() { ProgramFolder.Run(typeof(MainWindowTests), "Edition05"); }

        [Fact]
        public void OtherEdition_TitleAndPluReportButtons() { ProgramFolder.Run(typeof(MainWindowTests), "OtherEdition"); }

        [Fact]
        public void UserRole_HidesDisabledButtons() { ProgramFolder.Run(typeof(MainWindowTests), "UserRole"); }

        [Fact]
        public void SystemTray_IconClickRestores() { ProgramFolder.Run(typeof(MainWindowTests), "Tray"); }

        [Fact]
        public void Exit_AsksAndStaysOpenOnNo() { ProgramFolder.Run(typeof(MainWindowTests), "Exit"); }

        /// <summary>
        /// enable turns the scp, plu and bar settings on or off together, while salEnable is always
        /// on. A test can thus hide the buttons those settings guard without touching the salesman
        /// one.
        /// </summary>
        static frmMainUser Open(string config, Config.Right right, bool enable)
        {
            var settings = new MemorySettings();
            settings["config"] = config;
            settings["fileName"] = "GARLETOR";
            // The connection strings reach the databases beside the program through the
            // |DataDirectory| placeholder.
            settings["GARLETORConnectionString"] = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\GARLETOR.mdb";
            settings["ReportConnectionString"] = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\Report.mdb";
            settings["priceDecimal"] = 2;
            settings["weightDecimal"] = 3;
            settings["alwaysShowDirty"] = false;
            settings["dirty"] = false;
            foreach (string name in new[] { "scpEnable", "pluEnable", "barEnable" })
                settings[name] = enable;
            settings["salEnable"] = true;
            Config.GARLETORSettingsBase = settings;
            Config.right = right;
            var form = new frmMainUser();
            form.Show();
            return form;
        }

        // Forms left undisposed are finalized after Mono's X11 driver has shut down, which crashes
        // the child process; every test method disposes the open forms and the main window's own.
        static void DisposeAll(frmMainUser main)
        {
            // First come the forms the main window holds in private fields, shown or not, then
            // every form still open.
            foreach (FieldInfo field in typeof(frmMainUser).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (typeof(Form).IsAssignableFrom(field.FieldType) && field.GetValue(main) != null)
                    ((Form)field.GetValue(main)).Dispose();
            // The loop walks a copy of the list, since disposing a form removes it from
            // Application.OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        static void TitleAndButtons(string config, string display)
        {
            frmMainUser form = Open(config, Config.Right.Admin, true);
            // The title holds the program, the file name, the role, the edition's display name and
            // the assembly version. The display name differs from the config name: GARLETOR905
            // shows as GARLETOR 905.
            Assert.Equal("GARLETOR - GARLETOR < Administrator > -" + display + "－Ver:" + Comm.AssemblyVersion, form.Text);
            ProgramFolder.Click(form, "nPluForm2");
            // Assert.Single also shows that one click opens exactly one instance.
            Assert.Single(Application.OpenForms.OfType<PluFormNDS>());
            ProgramFolder.Click(form, "nReportForm2");
            Assert.Single(Application.OpenForms.OfType<ReportFormSap>());
            DisposeAll(form);
        }

        static void Edition05() { TitleAndButtons("GARLETOR905", "GARLETOR 905"); }

        static void OtherEdition() { TitleAndButtons("SDLE02", "SDLE 02"); }

        static void UserRole()
        {
            frmMainUser form = Open("SDLE02", Config.Right.User, false);
            Assert.Contains("< User >", form.Text);
            // With enable false, the PLU, face and barcode buttons are hidden, while the salesman
            // button stays because salEnable is true.
            Assert.False(form.Controls.Find("nPluForm2", true)[0].Visible);
            Assert.False(form.Controls.Find("nFaceForm2", true)[0].Visible);
            Assert.False(form.Controls.Find("nBarcodeForm2", true)[0].Visible);
            Assert.True(form.Controls.Find("nSalesmanForm2", true)[0].Visible);
            DisposeAll(form);
        }

        static void Tray()
        {
            frmMainUser form = Open("SDLE02", Config.Right.Admin, true);
            // The program's own tray handler, for the window it made, in an 04 edition.
            Type program = typeof(frmMainUser).Assembly.GetType("GARLETOR.Program");
            // SystemTray works on the window stored in this private static field, so the field is
            // pointed at the window Open made.
            program.GetField("mainFormuser", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, form);
            Config.systemTrayEvent = (Config.SystemTrayEvent)Delegate.CreateDelegate(typeof(Config.SystemTrayEvent), program.GetMethod("SystemTray", BindingFlags.Static | BindingFlags.NonPublic));
            Config.GARLETORSettingsBase["config"] = "SDLE04";
            ((Button)form.Controls.Find("nNetForm2", true)[0]).PerformClick();
            NetForm net = Application.OpenForms.OfType<NetForm>().Single();
            ((Button)net.Controls.Find("trayButton", true)[0]).PerformClick();
            // The tray button hides the main window, and a left click on the notify icon shows it
            // again.
            Assert.False(form.Visible);
            typeof(frmMainUser).GetMethod("notifyIcon_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.True(form.Visible);
            DisposeAll(form);
        }

        static void Exit()
        {
            frmMainUser form = Open("SDLE02", Config.Right.Admin, true);
            ProgramFolder.Answer(box => DialogResult.No);
            form.Close();
            // Answering No in the exit prompt cancels the close, so the window is not disposed.
            Assert.False(form.IsDisposed);
            ProgramFolder.Answer(box => DialogResult.Yes);
            form.Close();
            Assert.True(form.IsDisposed);
            // The exit leaves none of the window's forms, shown or not, to the finalizer.
            Assert.DoesNotContain(typeof(frmMainUser).GetFields(BindingFlags.Instance | BindingFlags.NonPublic), field => field.GetValue(form) is Form child && !child.IsDisposed);
            DisposeAll(form);
        }
    }
}
