/*
 * Tests the login dialog and the splash screen against a temporary GARLETOR.mdb whose connection
 * string is given a database password. The constructor resets the global right to User, and
 * Dispose removes the temporary data, so each test starts from the same shared Config state. Login
 * fills the dialog's controls and clicks OK while a WinForms timer closes any message box that
 * pops up and keeps its caption.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLETOR.App;
using GARLETOR.Frame;
using Xunit;

namespace GARLETOR.Tests
{
    public class StartTests : IDisposable
    {
        private readonly TempData data = new TempData("GARLETOR.mdb");

        public StartTests()
        {
            // Appending keeps the provider and data source already in the settings and only adds
            // the Jet password.
            Config.GARLETORSettingsBase["GARLETORConnectionString"] += ";Jet OLEDB:Database Password=x";
            Config.right = Config.Right.User;
        }

        public void Dispose()
        {
            data.Dispose();
        }

        // Shows the login, picks a right, types a password and clicks OK. A message box that
        // opens meanwhile is closed and its caption returned.
        private static string Login(frmLogin login, Config.Right right, string password)
        {
            string shown = null;
            // A WinForms timer ticks on the UI thread, and a modal message box keeps pumping
            // messages, so the tick can close a box that PerformClick is still blocked on; it
            // polls every 200 ms.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    shown = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            login.Show();
            ((ComboBox)login.Controls["rightComboBox"]).SelectedIndex = (int)right;
            login.Controls["passwordTextBox"].Text = password;
            ((Button)login.Controls["okButton"]).PerformClick();
            // Disposing stops the timer so it cannot keep closing forms in later tests.
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void Login_AcceptsTheRightsPasswordAndRefusesAWrongOne()
        {
            using (var login = new frmLogin())
            {
                Assert.Null(Login(login, Config.Right.Admin, ""));
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(Config.Right.Admin, Config.right);
            }
            Config.right = Config.Right.User;
            using (var login = new frmLogin())
            {
                // A refused password shows a box whose caption is the login form's own title, and
                // the right stays User.
                Assert.Equal(login.Text, Login(login, Config.Right.SuperAdmin, "wrong"));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.Equal(Config.Right.User, Config.right);
            }
        }

        [Fact]
        public void Splasher_ShowsSetsStatusAndCloses()
        {
            Splasher.Show(typeof(frmSplashEn));
            frmSplashEn splash = Application.OpenForms.OfType<frmSplashEn>().Single();
            Assert.True(splash.Visible);

            Splasher.Status = "Load...";
            Assert.Equal("Load...", splash.Status);

            Splasher.Close();
            Assert.True(splash.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<frmSplash>());
        }
    }
}
