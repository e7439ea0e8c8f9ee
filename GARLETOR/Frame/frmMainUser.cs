/*
 * Runs the program's main launcher window: a panel of buttons, each of which opens one tool
 * window, plus restart, tray and exit handling. On load, UpdateTitle uses the role in Config.right
 * and the "config" setting to build the caption, pick the network button image and attach the PLU
 * and report click handlers. For the User role it also hides buttons according to setting flags.
 * Most button handlers keep one instance per tool in a field, create a new one when the field is
 * null or the window has been disposed, and bring it to the front. The breset flag is shared by
 * restart, the config dialog and FormClosing: while it is set, closing skips the save and the exit
 * question.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using Nevron.UI;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.ColorPickers;
using Nevron.GraphicsCore;

using GARLETOR.App;
using GARLETOR.Common;

namespace GARLETOR.Frame
{
	/// <summary>
	/// Summary description for frmMainUser.
	/// </summary>
	public partial class frmMainUser : Nevron.UI.WinForm.Controls.NForm
	{
		/// <summary>
		/// Updates the splash status before the designer controls are built and closes the splash
		/// only after they exist and the footer link is wired, so the splash covers the whole
		/// construction.
		/// </summary>
		public frmMainUser()
		{
			Splasher.Status = "Load...";
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The footer link handler is attached in code, not in InitializeComponent, so it has
			// to be added here after the grouper exists.
			nGrouper1.FooterItem.HyperLinkClick += new Nevron.UI.NHyperLinkEventHandler(FooterItem_HyperLinkClick);

            Splasher.Close();
		}

		private void FormMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            // ExitThread ends the message loop of this UI thread once the main window has closed,
            // so any tool windows still open on this thread go away with it.
            System.Windows.Forms.Application.ExitThread();
        }

		private void FooterItem_HyperLinkClick(object sender, Nevron.UI.NHyperLinkEventArgs e)
		{
			// open url in browser
			// Process.Start on a URL lets the shell pick the default browser. An empty or
			// malformed URL throws here, because this handler has no catch.
			Process.Start( e.Url );
		}

		/// <summary>
		/// Handles every close of the main window except restarts and closes made while the config
		/// dialog is open. In those cases breset is true and the window closes with no question.
		/// </summary>
		private void FormMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(!breset)
			{
				// Dirty settings are saved before the question is shown, so they stay saved even
				// if the user answers No and the window remains open.
				Config.SaveDirty();
				DialogResult dr = MessageBox.Show(GARLETOR.App.Properties.Resources.strExitMsg, GARLETOR.App.Properties.Resources.strExitTitle, MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
				if(dr == DialogResult.Yes)
				{
					// txtfrm is only set once the TXT button has been used, so on a plain exit
					// there is no watcher to stop.
					if(txtfrm != null)
                        txtfrm.StopWatcher();
                }
				else
				{
					// Cancelling the event keeps the main window and all tool windows open.
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Restarts the program by launching a second copy of the same executable and then exiting
		/// this one.
		/// </summary>
		private void nfrmReset_Click(object sender, System.EventArgs e)
		{
			// breset has to be set before Application.Exit, because Exit raises FormClosing, and
			// without the flag the user would be asked to confirm the restart as if it were an
			// exit.
			breset = true;
			Process.Start(Application.ExecutablePath);
			Application.Exit();
		}

		/// <summary>
		/// Called once from frmMain_Load. The click handlers are added with +=, so a second call
		/// would attach each one again and open the same window code twice per click.
		/// </summary>
		private void UpdateTitle()
		{
			string role = string.Empty;

			// A role outside the three known values leaves the angle brackets in the caption
			// empty.
			switch(Config.right)
			{
				case Config.Right.User:
					role = GARLETOR.App.Properties.Resources.strUser;
					break;
				case Config.Right.Admin:
					role = GARLETOR.App.Properties.Resources.strAdmin;
					break;
				case Config.Right.SuperAdmin:
					role = GARLETOR.App.Properties.Resources.strSuperAdmin;
					break;
				default:
					role = String.Empty;
					break;
			}
            // Model names come in groups, and each group maps to one network button image and one
            // pair of PLU and report handlers. For example, "SDLT02" uses the NKSAES image with
            // nPluPForm_Click and nReportForm_Click.
            switch(Config.GARLETORSettingsBase["config"].ToString())
            {
                case "GARLETOR901":
                case "SDLE01":
                case "SDLT01":
                case "SDLP01":
                    this.nNetForm2.Image = GARLETOR.Frame.Properties.Resources.NKSADS;
                    this.nPluForm2.Click += new System.EventHandler(this.nPluPForm_Click);
                    this.nReportForm2.Click += new System.EventHandler(this.nReportForm_Click);
                    break;
                case "GARLETOR902":
                case "SDLE02":
                case "SDLT02":
                case "SDLP02":
                    this.nNetForm2.Image = GARLETOR.Frame.Properties.Resources.NKSAES;
                    this.nPluForm2.Click += new System.EventHandler(this.nPluPForm_Click);
                    this.nReportForm2.Click += new System.EventHandler(this.nReportForm_Click);
                    break;
                case "GARLETOR903":
                case "GARLETOR906":
                case "SDLE03":
                case "SDLE06":
                case "SDLT03":
                case "SDLT06":
                case "SDLP03":
                case "SDLP06":
                    this.nNetForm2.Image = GARLETOR.Frame.Properties.Resources.NKSMDS;
                    // Only this group makes the TXT button visible, so the watcher form that
                    // FormClosing stops can only be opened on these models.
                    this.nTXTForm2.Visible = true;
                    this.nPluForm2.Click += new System.EventHandler(this.nPluPForm_Click);
                    this.nReportForm2.Click += new System.EventHandler(this.nReportForm_Click);
                    break;
                case "GARLETOR904":
                case "SDLE04":
                case "SDLT04":
                case "SDLP04":
                    this.nNetForm2.Image = GARLETOR.Frame.Properties.Resources.NKSMDS;
                    this.nPluForm2.Click += new System.EventHandler(this.nPluPForm_Click);
                    this.nReportForm2.Click += new System.EventHandler(this.nReportForm_Click);
                    break;
                case "GARLETOR905":
                case "SDLE05":
                case "SDLT05":
                case "SDLP05":
                    this.nNetForm2.Image = GARLETOR.Frame.Properties.Resources.NKSNDS;
                    // The 05 group is the only one that uses nPluForm_Click and
                    // nReportndsForm_Click. Each of these has its own form field, separate from
                    // the fields used by the other models.
                    this.nPluForm2.Click += new System.EventHandler(this.nPluForm_Click);
                    this.nReportForm2.Click += new System.EventHandler(this.nReportndsForm_Click);
                    break;
                // For an unlisted name, the PLU and report buttons get no click handler at all and
                // the network button keeps the image set by the designer.
                default:
                    break;
            }  

            string fileName = Convert.ToString(Config.GARLETORSettingsBase["fileName"]);
            UIDataSet uiDataSet = new UIDataSet();
            string xmlPath = System.Windows.Forms.Application.StartupPath + "\\Include\\Config.xml";
            uiDataSet.ReadXml(xmlPath);
            // The "config" name must have a matching row in Config.xml under the Include folder.
            // If no row is found, configRow is null and the title line below throws.
            UIDataSet.ConfigRow configRow = uiDataSet.Config.FindByName(Convert.ToString(Config.GARLETORSettingsBase["config"]));

            // The caption reads as strTitle, " - ", fileName, " < ", role, " > -", the model's
            // Display text from Config.xml, then "－Ver:" and the assembly version. With the role
            // text "Admin", it would read "<title> - a.dat < Admin > -<display>－Ver:<version>".
            this.Text = GARLETOR.App.Properties.Resources.strTitle + " - " + fileName + " < " + role + " > " + "-" + Convert.ToString(configRow.Display) + 
                        "－Ver:" + String.Format("{0}",Comm.AssemblyVersion);
            // Only the User role is limited. For Admin and SuperAdmin, the four buttons keep the
            // visibility set by the designer.
            if(Config.right == Config.Right.User)
            {
                // Convert.ToBoolean accepts "True" or "False" in any case. A missing (null) value
                // gives false and hides the button, while any other text throws a FormatException.
                this.nFaceForm2.Visible = System.Convert.ToBoolean(Config.GARLETORSettingsBase["scpEnable"]);
                this.nPluForm2.Visible = System.Convert.ToBoolean(Config.GARLETORSettingsBase["pluEnable"]);
                this.nBarcodeForm2.Visible = System.Convert.ToBoolean(Config.GARLETORSettingsBase["barEnable"]);
                this.nSalesmanForm2.Visible = System.Convert.ToBoolean(Config.GARLETORSettingsBase["salEnable"]);
            }
		}

        /// <summary>
        /// Keeps at most one SaveForm. A closed modeless form is disposed, so IsDisposed tells a
        /// window the user has closed apart from one that is still open or hidden.
        /// </summary>
        private void nSaveForm_Click(object sender, System.EventArgs e)
        {
            if(formSaveForm != null)
            {
                if(formSaveForm.IsDisposed)
                {
                    formSaveForm = new GARLETOR.App.SaveForm();
                    // Setting TopMost to true and then back to false raises the window above other
                    // windows without leaving it pinned on top.
                    formSaveForm.TopMost = true;
                    formSaveForm.Show();
                    formSaveForm.Focus();
                    formSaveForm.TopMost = false;
                }
                else
                {
                    formSaveForm.TopMost = true;
                    formSaveForm.Show();
                    formSaveForm.Focus();
                    formSaveForm.TopMost = false;
                }
            }
            else
            {
                formSaveForm = new GARLETOR.App.SaveForm();
                formSaveForm.TopMost = true;
                formSaveForm.Show();
                formSaveForm.Focus();
                formSaveForm.TopMost = false;
            }
        }
        private void nExcelForm_Click(object sender, System.EventArgs e)
        {
            if(formExcelForm != null)
            {
                if(formExcelForm.IsDisposed)
                {
                    formExcelForm = new GARLETOR.App.ExcelForm();
                    formExcelForm.TopMost = true;
                    formExcelForm.Show();
                    formExcelForm.Focus();
                    formExcelForm.TopMost = false;
                }
                else
                {
                    formExcelForm.TopMost = true;
                    formExcelForm.Show();
                    formExcelForm.Focus();
                    formExcelForm.TopMost = false;
                }
            }
            else
            {
                formExcelForm = new GARLETOR.App.ExcelForm();
                formExcelForm.TopMost = true;
                formExcelForm.Show();
                formExcelForm.Focus();
                formExcelForm.TopMost = false;
            }
        }
        private void nNetForm_Click(object sender, System.EventArgs e)
        {
            if(formNetForm != null)
            {
                if(formNetForm.IsDisposed)
                {
                    formNetForm = new GARLETOR.App.NetForm();
                    formNetForm.TopMost = true;
                    formNetForm.Show();
                    formNetForm.Focus();
                    formNetForm.TopMost = false;
                }
                else
                {
                    formNetForm.TopMost = true;
                    formNetForm.Show();
                    formNetForm.Focus();
                    formNetForm.TopMost = false;
                }
            }
            else
            {
                formNetForm = new GARLETOR.App.NetForm();
                formNetForm.TopMost = true;
                formNetForm.Show();
                formNetForm.Focus();
                formNetForm.TopMost = false;
            }
        }
        /// <summary>
        /// Same reuse rule as nSaveForm_Click, written as one create-if-needed step followed by one
        /// shared show sequence.
        /// </summary>
        private void nReportForm_Click(object sender, System.EventArgs e)
        {
            if(formReportForm != null)
            {
                if (formReportForm.IsDisposed)
                {
                    this.formReportForm = new GARLETOR.App.ReportFormSap();
                }
            }
            else
            {
                this.formReportForm = new GARLETOR.App.ReportFormSap(); 
            }

            this.formReportForm.TopMost = true;
            this.formReportForm.Show();
            this.formReportForm.Focus();
            this.formReportForm.TopMost = false;
        }
        /// <summary>
        /// Uses its own field, so this ReportFormSap instance is separate from the one opened by
        /// nReportForm_Click.
        /// </summary>
        private void nReportndsForm_Click(object sender, System.EventArgs e)
        {
            if (formReportndsForm != null)
            {
                if (formReportndsForm.IsDisposed)
                {
                    this.formReportndsForm = new GARLETOR.App.ReportFormSap();
                }
            }
            else
            {
                this.formReportndsForm = new GARLETOR.App.ReportFormSap();
            }

            this.formReportndsForm.TopMost = true;
            this.formReportndsForm.Show();
            this.formReportndsForm.Focus();
            this.formReportndsForm.TopMost = false;
        }
        private void nPasswordForm_Click(object sender, System.EventArgs e)
        {
            if (formPasswordForm != null)
            {
                if (formPasswordForm.IsDisposed)
                {
                    formPasswordForm = new GARLETOR.App.PasswordForm();
                    formPasswordForm.TopMost = true;
                    formPasswordForm.Show();
                    formPasswordForm.Focus();
                    formPasswordForm.TopMost = false;
                }
                else
                {
                    formPasswordForm.TopMost = true;
                    formPasswordForm.Show();
                    formPasswordForm.Focus();
                    formPasswordForm.TopMost = false;
                }
            }
            else
            {
                formPasswordForm = new GARLETOR.App.PasswordForm();
                formPasswordForm.TopMost = true;
                formPasswordForm.Show();
                formPasswordForm.Focus();
                formPasswordForm.TopMost = false;
            }
        }
        /// <summary>
        /// This button opens StringForm through formStringForm. nStringForm_Click below opens
        /// SpecForm through formSpecForm.
        /// </summary>
        private void nSpecForm_Click(object sender, System.EventArgs e)
        {
            if (formStringForm != null)
            {
                if (formStringForm.IsDisposed)
                {
                    formStringForm = new GARLETOR.App.StringForm();
                }
            }
            else
            {
                formStringForm = new GARLETOR.App.StringForm();
            }
            // Save is called on every click, whether the instance is new or reused, and always
            // before the window is shown.
            formStringForm.Save();
            formStringForm.TopMost = true;
            formStringForm.Show();
            formStringForm.Focus();
            formStringForm.TopMost = false;
        }
        private void nStringForm_Click(object sender, System.EventArgs e)
        {
            if (formSpecForm != null)
            {
                if (formSpecForm.IsDisposed)
                {
                    formSpecForm = new GARLETOR.App.SpecForm();
                }
            }
            else
            {
                formSpecForm = new GARLETOR.App.SpecForm();
            }
            formSpecForm.Save();
            formSpecForm.TopMost = true;
            formSpecForm.Show();
            formSpecForm.Focus();
            formSpecForm.TopMost = false;
        }
        private void nFaceForm_Click(object sender, System.EventArgs e)
        {
            if (formFaceForm != null)
            {
                if (formFaceForm.IsDisposed)
                {
                    formFaceForm = new GARLETOR.App.FaceForm();
                }
            }
            else
            {
                formFaceForm = new GARLETOR.App.FaceForm();
            }
            formFaceForm.Save();
            formFaceForm.TopMost = true;
            formFaceForm.Show();
            formFaceForm.Focus();
            formFaceForm.TopMost = false;
        }
        private void nDeptForm_Click(object sender, System.EventArgs e)
        {
            if (formDeptForm != null)
            {
                if (formDeptForm.IsDisposed)
                {
                    formDeptForm = new GARLETOR.App.DeptForm();
                }
            }
            else
            {
                formDeptForm = new GARLETOR.App.DeptForm();
            }
            formDeptForm.Save();

            formDeptForm.TopMost = true;
            formDeptForm.Show();
            formDeptForm.Focus();
            formDeptForm.TopMost = false;
        }
        private void nClassForm_Click(object sender, System.EventArgs e)
        {
            if (formClassForm != null)
            {
                if (formClassForm.IsDisposed)
                {
                    formClassForm = new GARLETOR.App.ClassForm();
                }
            }
            else
            {
                formClassForm = new GARLETOR.App.ClassForm();
            }
            formClassForm.Save();
            formClassForm.TopMost = true;
            formClassForm.Show();
            formClassForm.Focus();
            formClassForm.TopMost = false;
        }
        /// <summary>
        /// nPluForm_Click and nPluPForm_Click both open PluFormNDS but keep it in different fields.
        /// UpdateTitle attaches only one of the two, so only one of these windows can be reached on
        /// a given model.
        /// </summary>
        private void nPluForm_Click(object sender, System.EventArgs e)
        {
            if (formPluNDSForm != null)
            {
                if (formPluNDSForm.IsDisposed)
                {
                    formPluNDSForm = new GARLETOR.App.PluFormNDS();
                }
            }
            else
            {
                formPluNDSForm = new GARLETOR.App.PluFormNDS();
            }
            formPluNDSForm.Save();
            formPluNDSForm.TopMost = true;
            formPluNDSForm.Show();
            formPluNDSForm.Focus();
            formPluNDSForm.TopMost = false;
        }
        private void nPluPForm_Click(object sender, System.EventArgs e)
        {
            if (formPluForm != null)
            {
                if (formPluForm.IsDisposed)
                {
                    formPluForm = new GARLETOR.App.PluFormNDS();
                }
            }
            else
            {
                formPluForm = new GARLETOR.App.PluFormNDS();
            }
            formPluForm.Save();
            formPluForm.TopMost = true;
            formPluForm.Show();
            formPluForm.Focus();
            formPluForm.TopMost = false;
        }
        private void nLabelForm_Click(object sender, System.EventArgs e)
        {
            if (formLabelForm != null)
            {
                if (formLabelForm.IsDisposed)
                {
                    formLabelForm = new GARLETOR.App.LabelFormTwo();
                }
            }
            else
            {
                formLabelForm = new GARLETOR.App.LabelFormTwo();
            }
            formLabelForm.Save();
            formLabelForm.TopMost = true;
            formLabelForm.Show();
            formLabelForm.Focus();
            formLabelForm.TopMost = false;
        }
        private void nUnitForm_Click(object sender, System.EventArgs e)
        {
            if (formUnitForm != null)
            {
                if (formUnitForm.IsDisposed)
                {
                    formUnitForm = new GARLETOR.App.UnitForm();
                }
            }
            else
            {
                formUnitForm = new GARLETOR.App.UnitForm();
            }
            formUnitForm.Save();
            formUnitForm.TopMost = true;
            formUnitForm.Show();
            formUnitForm.Focus();
            formUnitForm.TopMost = false;
        }
        /// <summary>
        /// Unlike most neighbouring handlers, this one shows the barcode window without calling
        /// Save first.
        /// </summary>
        private void nBarcodeForm_Click(object sender, System.EventArgs e)
        {
            if (formBarcodeForm != null)
            {
                if (formBarcodeForm.IsDisposed)
                {
                    formBarcodeForm = new GARLETOR.App.BarcodeForm();
                }
            }
            else
            {
                formBarcodeForm = new GARLETOR.App.BarcodeForm();
            }
            formBarcodeForm.TopMost = true;
            formBarcodeForm.Show();
            formBarcodeForm.Focus();
            formBarcodeForm.TopMost = false;
        }

        private void nSalesmanForm_Click(object sender, System.EventArgs e)
        {
            if(formSalesmanForm != null)
            {
                if(formSalesmanForm.IsDisposed)
                {
                    formSalesmanForm = new GARLETOR.App.SalesmanForm();
                }
            }
            else
            {
                formSalesmanForm = new GARLETOR.App.SalesmanForm(); 
            }
            formSalesmanForm.Save();
            formSalesmanForm.TopMost = true;
            formSalesmanForm.Show();
            formSalesmanForm.Focus();
            formSalesmanForm.TopMost = false;
        }

        /// <summary>
        /// breset stays true while the modal config dialog is open. Any close of the main window
        /// during that time skips the save and the exit question.
        /// </summary>
        private void nConfigForm_Click(object sender, System.EventArgs e)
        {
            breset = true;
            using(GARLETOR.App.ConfigForm dlg = new GARLETOR.App.ConfigForm())
            {
                dlg.ShowDialog(this);
                // Clearing the flag inside the using block happens before the dialog is disposed.
                // Once the dialog returns, later closes ask the exit question again.
                breset = false;
            }
        }

        private void nfrmAbout_Click(object sender, System.EventArgs e)
        {
            using(frmAboutBox dlg = new frmAboutBox())
            {
                dlg.ShowDialog(this);
                // Clearing breset here also resets a flag that restart or the config dialog may
                // have left set.
                breset = false;
            }
        }

        private void nButtonhelp_Click(object sender, System.EventArgs e)
        {
            // The help file name comes from resources and is resolved against the startup folder.
            // Unlike the builder launchers below, any failure here is not caught.
            Process.Start(System.Windows.Forms.Application.StartupPath+"\\"+GARLETOR.App.Properties.Resources.strHelp);
        }

        private void nfontBuilder1_Click(object sender, System.EventArgs e)
        {
            string strPath = System.Windows.Forms.Application.StartupPath + "\\binary\\FontBuilder.exe";
            // A missing FontBuilder.exe or a failed start is silently ignored, so the button
            // simply does nothing.
            try
            {   
                Process.Start(strPath);
            }
            catch(System.Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern as nfontBuilder1_Click: BitmapBuilder.exe is launched from the binary
        /// folder under the startup path, and failures are swallowed.
        /// </summary>
        private void nbitmapBuilder1_Click(object sender, System.EventArgs e)
        {
            string strPath = System.Windows.Forms.Application.StartupPath + "\\binary\\BitmapBuilder.exe";
            try
            {
                Process.Start(strPath);
            }
            catch(System.Exception)
            {
            }
        }

        /// <summary>
        /// Runs after the constructor. It sets the icon, fills in the footer link and then calls
        /// UpdateTitle, which is where the per-model click handlers get attached.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // The footer text from resources contains an "[Official Website]" placeholder, which
            // the next step replaces with a link text from the Frame resources.
            this.Icon = GARLETOR.Frame.Properties.Resources.GARLETOR;
            //set website
            nGrouper1.FooterItem.Text = nGrouper1.FooterItem.Text.Replace("[Official Website]", GARLETOR.Frame.Properties.Resources.strOfficalWesite);

            //update caption and button
            this.UpdateTitle();
        }

        private void nGroupBoxEx1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// txtfrm is a NetFormSap built with "TxtClass". It is the same field FormClosing reads to
        /// stop the watcher when the program exits.
        /// </summary>
        private void nTXTForm2_Click(object sender, System.EventArgs e)
        {
            if (txtfrm != null)
            {
                if (txtfrm.IsDisposed)
                {
                    txtfrm = new GARLETOR.App.NetFormSap("TxtClass");
                }
            }
            else
            {
                txtfrm = new GARLETOR.App.NetFormSap("TxtClass");
            }

            txtfrm.TopMost = true;
            txtfrm.Show();
            txtfrm.Focus();
            txtfrm.TopMost = false;
        }

        /// <summary>
        /// vipfrm is created when the main window is constructed, so the first click reuses that
        /// instance. A new one is created only after the user closes it.
        /// </summary>
        private void vipManager_Click(object sender, EventArgs e)
        {
            // The window being replaced here is already disposed. The designer's Dispose then
            // disposes whichever instance the field holds at exit.
            if (vipfrm != null)
            {
                if (vipfrm.IsDisposed)
                {
                    vipfrm = new GARLETOR.App.VIPForm();
                }
            }
            else
            {
                vipfrm = new GARLETOR.App.VIPForm();
            }
            vipfrm.Save();
            vipfrm.TopMost = true;
            vipfrm.Show();
            vipfrm.Focus();
            vipfrm.TopMost = false;
        }

        /// <summary>
        /// Undoes SystemTray: it hides the tray icon, shows the main window again and brings back
        /// the network window if it is still open.
        /// </summary>
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            notifyIcon.Visible = false;
            this.Show();
            // The network window is only brought forward, never created here, so a closed or
            // never-opened NetForm stays closed.
            if (formNetForm != null)
            {
                if (!formNetForm.IsDisposed)
                {
                    formNetForm.TopMost = true;
                    formNetForm.Show();
                    formNetForm.Focus();
                    formNetForm.TopMost = false;
                }
            }
        }
        /// <summary>
        /// Hides the main window and shows the tray icon. A click on the icon runs
        /// notifyIcon_MouseClick, which reverses both steps.
        /// </summary>
        public void SystemTray()
        {
            this.Hide();
            notifyIcon.Visible = true;
        }

        /// <summary>
        /// Same reuse rule as nSaveForm_Click for the store PLU window. The field starts with an
        /// instance, so the first click shows that instance.
        /// </summary>
        private void nStoreForm2_Click(object sender, System.EventArgs e)
        {
            if (storefrm != null)
            {
                if (storefrm.IsDisposed)
                {
                    storefrm = new GARLETOR.App.StorePluConfigForm();
                    storefrm.TopMost = true;
                    storefrm.Show();
                    storefrm.Focus();
                    storefrm.TopMost = false;
                }
                else
                {
                    storefrm.TopMost = true;
                    storefrm.Show();
                    storefrm.Focus();
                    storefrm.TopMost = false;
                }
            }
            else
            {
                storefrm = new GARLETOR.App.StorePluConfigForm();
                storefrm.TopMost = true;
                storefrm.Show();
                storefrm.Focus();
                storefrm.TopMost = false;
            }
        }
    }
}
