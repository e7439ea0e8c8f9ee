/*
 * Starts the WinForms application: it turns on the Nevron license and skin, loads the saved
 * settings, and looks up the saved configuration name in Include\Config.xml to set the culture and
 * the useTr/useUTF8 flags. It then appends the Jet database password to the connection strings and
 * picks a splash form by edition family. After a login dialog returns OK, it builds one
 * frmMainUser in one of three static fields, chosen by edition and user right, and runs it as the
 * message loop. Settings must be loaded and handed to Config.GARLETORSettingsBase before any
 * "config" lookup. SystemTray forwards the tray event to whichever of those fields is set, and
 * Distinguish64or32System is a standalone WMI query for processor address width.
 */
using System;
using System.Management;
using System.Windows.Forms;
using GARLETOR.Properties;
using GARLETOR.App;
using System.Resources;
using Nevron.UI.WinForm.Controls;
using System.Threading;
using GARLETOR.Frame;

namespace GARLETOR
{
    static class Program
    {
        /// <summary>
        /// Main form for non-admin users outside the 905/05 editions; it stays null in every other
        /// case.
        /// </summary>
        private static Frame.frmMainUser mainForm = null;
        /// <summary>
        /// Main form for non-admin users of the 905/05 editions, which also get a different
        /// priceDecimal setting.
        /// </summary>
        private static Frame.frmMainUser mainFormxh = null;
        /// <summary>
        /// Main form for admin users in any edition; keeping all three as static fields lets
        /// SystemTray reach whichever form is live.
        /// </summary>
        private static Frame.frmMainUser mainFormuser = null;
        /// <summary>
        /// 检测当前系统是32位还是64位
        /// </summary>
        /// <returns>32位或64位</returns>
        public static string Distinguish64or32System()
        {
            // Any WMI failure is written to the console and the method returns an empty string
            // instead of throwing.
            try
            {
                string Digit = string.Empty;
                ConnectionOptions oConn = new ConnectionOptions();
                ManagementScope oMs = new ManagementScope("\\\\localhost", oConn);  //获取localhost的WMI名称空间，要获取其他电脑的，需要把localhost替换成电脑名或者IP ，这是第一步

                ObjectQuery oQuery = new ObjectQuery("select AddressWidth from Win32_Processor");   //通过Select语句查询Win32_Processore这张表  这是第二步

                ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
                ManagementObjectCollection oReturnCollection = oSearcher.Get();

                // With several processors the last one's AddressWidth wins, for example "64"; with
                // none returned, Digit stays empty.
                foreach (ManagementObject oReturn in oReturnCollection)
                {
                    Digit = oReturn["AddressWidth"].ToString();
                }
                return Digit;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The license is registered and locked before any Nevron control is created.
            Nevron.NLicense nlicense = new Nevron.NLicense("YOUR_NEVRON_LICENSE_KEY");
            Nevron.NLicenseManager.Instance.SetLicense(nlicense);
            Nevron.NLicenseManager.Instance.LockLicense = true;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The skin is enabled globally before any form is built, so every skinned form drawn
            // later uses the Vista skin.
            Nevron.UI.WinForm.Controls.NSkinManager.Instance.Enabled = true;
            Nevron.UI.WinForm.Controls.NSkin theSkin = new Nevron.UI.WinForm.Controls.NSkin();
            theSkin.Name = "Vista";
            Nevron.UI.WinForm.Controls.NSkinManager.Instance.Skin = theSkin;
            #region 懒得再写一对apply 方法+_+
            // Whenever Config raises resetEvent, all user settings go back to their defaults.
            GARLETOR.App.Config.resetEvent += new App.Config.ResetEvent(delegate
            {
                GARLETOR.Properties.Settings.Default.Reset();
            });
            #endregion
            // Unhandled UI-thread exceptions show a message box instead of ending the process; the
            // handler is removed when Main finishes.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            // Reload discards unsaved changes and rereads the stored values. Config then holds the
            // same object, so writes through GARLETORSettingsBase land in Settings.Default.
            Properties.Settings.Default.Reload();
            App.Config.GARLETORSettingsBase = GARLETOR.Properties.Settings.Default;
            string configv = Properties.Settings.Default.config;
            App.Config.useTr = true;
            App.Config.useUTF8 = true;
            App.Config.CurrentCulture("tr");
            // With no saved name, or no matching folder under Include, the culture stays Turkish,
            // but the lookup below still runs with the same name.
            if (configv.Length == 0 || !System.IO.Directory.Exists(Application.StartupPath + "\\Include\\" + configv))
            {
                App.Config.useTr = true;
                App.Config.CurrentCulture("tr");
            }
            using (UIDataSet uiDataSet = new UIDataSet())
            {
                string xmlpath = Application.StartupPath + "\\Include\\Config.xml";
                uiDataSet.Config.ReadXml(xmlpath);
                // If no row matches configv, including an empty name, ConfigForm opens modally and
                // Main returns, so the application ends without login or main form.
                UIDataSet.ConfigRow findconfigrow = uiDataSet.Config.FindByName(configv);
                if (findconfigrow == null)
                {
                    using (ConfigForm configForm = new ConfigForm())
                        configForm.ShowDialog();
                    return;
                }
                App.Config.CurrentCulture(findconfigrow.Lang);

                App.Config.useTr = true;
                // The comparison is lowercased. For example, Lang "EN-US" hits the en-us case and
                // keeps both flags true, while "de" falls to default and clears both.
                switch (findconfigrow.Lang.ToLower())
                {
                    case "en-us":
                    case "pt":
                    case "tr":
                        App.Config.useUTF8 = true;
                        break;
                    default:
                        App.Config.useTr = false;
                        App.Config.useUTF8 = false;
                        break;
                }
            }

            // Every edition gets the database password appended to the main connection string,
            // before the edition switch.
            Properties.Settings.Default["GARLETORConnectionString"] = Properties.Settings.Default["GARLETORConnectionString"] + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
            Type type = null;
            // This reads through Config's reference, which is the same settings object, so the
            // value equals configv.
            string config = App.Config.GARLETORSettingsBase["config"].ToString();
            Form splasher = null;
            // Each edition family sets both a splash instance, shown during login, and its Type,
            // which is handed to Splasher.Show after login. GARLETOR90x only append the password
            // to the report string, while the other families also swap the file name.
            switch (config)
            {
                case "GARLETOR901":
                case "GARLETOR902":
                case "GARLETOR903":
                case "GARLETOR904":
                case "GARLETOR905":
                case "GARLETOR906":
                    type = typeof(Frame.frmSplash);
                    splasher = new Frame.frmSplash();
                    Properties.Settings.Default["ReportConnectionString"] = Properties.Settings.Default["ReportConnectionString"] + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                    break;
                case "SDLE01":
                case "SDLE02":
                case "SDLE03":
                case "SDLE04":
                case "SDLE05":
                case "SDLE06":
                    type = typeof(frmSplashEn);
                    splasher = new Frame.frmSplashEn();
                    // The GARLETOR editions point the report database at Report_en.mdb. The swap
                    // happens only if the saved string contains exactly "Report.mdb".
                    Properties.Settings.Default["ReportConnectionString"] = Properties.Settings.Default["ReportConnectionString"].ToString().Replace("Report.mdb", "Report_en.mdb") + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                    break;
                // The SDLT and SDLP families repeat the SDLE handling line for line.
                case "SDLT01":
                case "SDLT02":
                case "SDLT03":
                case "SDLT04":
                case "SDLT05":
                case "SDLT06":
                    type = typeof(frmSplashEn);
                    splasher = new Frame.frmSplashEn();
                    Properties.Settings.Default["ReportConnectionString"] = Properties.Settings.Default["ReportConnectionString"].ToString().Replace("Report.mdb", "Report_en.mdb") + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                    break;
                case "SDLP01":
                case "SDLP02":
                case "SDLP03":
                case "SDLP04":
                case "SDLP05":
                case "SDLP06":
                    type = typeof(frmSplashEn);
                    splasher = new Frame.frmSplashEn();
                    Properties.Settings.Default["ReportConnectionString"] = Properties.Settings.Default["ReportConnectionString"].ToString().Replace("Report.mdb", "Report_en.mdb") + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                    break;
                default:
                    break;
            }
            App.Config.CheckDirty();

            // The splash is shown modelessly, so it stays visible behind the modal login dialog.
            splasher.Show();
            frmLogin login = new frmLogin();
            // Only OK continues; any other result calls Application.Exit, and Main ends without
            // running a message loop.
            if (DialogResult.OK == login.ShowDialog())
            {
                // The first splash instance is disposed here, and only its Type goes on to
                // Splasher.Show.
                splasher.Dispose();
                Splasher.Show(type);
                // dirty is saved as true before the message loop and as false after Run returns,
                // so if the process stops before then, the stored value stays true.
                Settings.Default.dirty = true;
                Settings.Default.Save();
                // The 05 editions go to their own branch; every other listed edition shares the
                // branch below.
                switch (App.Config.GARLETORSettingsBase["config"].ToString())
                {
                    case "GARLETOR901":
                    case "GARLETOR902":
                    case "GARLETOR903":
                    case "GARLETOR904":
                    case "GARLETOR906":
                    case "SDLE01":
                    case "SDLE02":
                    case "SDLE03":
                    case "SDLE04":
                    case "SDLE06":
                    case "SDLT01":
                    case "SDLT02":
                    case "SDLT03":
                    case "SDLT04":
                    case "SDLT06":
                    case "SDLP01":
                    case "SDLP02":
                    case "SDLP03":
                    case "SDLP04":
                    case "SDLP06":
                        // Administrators get frmMainUser in mainFormuser and all other users in mainForm. The same
                        // test picks which form Application.Run receives, so both checks must stay
                        // in step.
                        if (App.Config.right == Config.Right.Admin)
                        {
                            mainFormuser = new Frame.frmMainUser();
                        }
                        else
                        {
                            mainForm = new Frame.frmMainUser();
                        }
                        // The handler is added after the form field is set, so a raised event
                        // finds a non-null form. Application.Run blocks until that form closes.
                        App.Config.systemTrayEvent += new App.Config.SystemTrayEvent(SystemTray);
                        if (App.Config.right == Config.Right.Admin)
                            Application.Run(mainFormuser);
                        else
                            Application.Run(mainForm);
                        break;
                    case "GARLETOR905":
                    case "SDLE05":
                    case "SDLT05":
                    case "SDLP05":
                        // Non-admin users of 05 editions get mainFormxh, and priceDecimal is set
                        // to 5 on the shared settings object before the form runs.
                        if (App.Config.right == Config.Right.Admin)
                            mainFormuser = new Frame.frmMainUser();
                        else
                        {
                            mainFormxh = new Frame.frmMainUser();
                            App.Config.GARLETORSettingsBase["priceDecimal"] = 5;
                        }
                        App.Config.systemTrayEvent += new App.Config.SystemTrayEvent(SystemTray);
                        if (App.Config.right == Config.Right.Admin)
                            Application.Run(mainFormuser);
                        else
                            Application.Run(mainFormxh);
                        break;
                    default:
                        break;
                }

                // This runs only after the main form has closed: SaveDirty first, then the cleared
                // flag is persisted and the settings are reread.
                App.Config.SaveDirty();
                Settings.Default.dirty = false;
                Settings.Default.Save();
                Properties.Settings.Default.Reload();
            }
            else
                Application.Exit();

            // A new delegate for the same static method compares equal to the one added earlier,
            // so this removes the handler.
            Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
        }

        /// <summary>
        /// Handler for Config.systemTrayEvent. It calls SystemTray on each non-null main form field
        /// for the current edition. Main assigns only one field per run, so at most one form
        /// receives the call.
        /// </summary>
        private static void SystemTray()
        {
            switch (App.Config.GARLETORSettingsBase["config"].ToString())
            {
                case "GARLETOR901":
                case "GARLETOR902":
                case "GARLETOR903":
                case "GARLETOR904":
                case "GARLETOR906":
                case "SDLE01":
                case "SDLE02":
                case "SDLE03":
                case "SDLE04":
                case "SDLE06":
                case "SDLT01":
                case "SDLT02":
                case "SDLT03":
                case "SDLT04":
                case "SDLT06":
                case "SDLP01":
                case "SDLP02":
                case "SDLP03":
                case "SDLP04":
                case "SDLP06":
                    if (mainForm != null)
                        mainForm.SystemTray();
                    if (mainFormuser != null)
                        mainFormuser.SystemTray();
                    break;
                case "GARLETOR905":
                case "SDLE05":
                case "SDLT05":
                case "SDLP05":
                    if (mainFormxh != null)
                        mainFormxh.SystemTray();
                    if (mainForm != null)
                        mainForm.SystemTray();
                    if (mainFormuser != null)
                        mainFormuser.SystemTray();
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Only the exception message is shown, not its stack trace. The inner catch covers a
        /// failure of the first MessageBox.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                MessageBox.Show(e.Exception.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
