namespace GARLETOR.Frame
{
    partial class frmMainUser
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // vipfrm and storefrm are created with the window and, unless shown, closed by no one.
            // Left to the finalizer, StorePluConfigForm's ToolStripTextBox items crash Mono at exit.
            if (disposing)
            {
                vipfrm.Dispose();
                storefrm.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainUser));
            this.nfrmAbout = new Nevron.UI.WinForm.Controls.NButton();
            this.nButtonhelp = new Nevron.UI.WinForm.Controls.NButton();
            this.nNavigationPaneBand2 = new Nevron.UI.WinForm.Controls.NNavigationPaneBand();
            this.nGrouper1 = new Nevron.UI.WinForm.Controls.NGrouper();
            this.nSpecForm = new Nevron.UI.WinForm.Controls.NButton();
            this.vipManager = new Nevron.UI.WinForm.Controls.NButton();
            this.nConfigForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nfrmReset2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nSalesmanForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nNetForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nPasswordForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nReportForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nTXTForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nFaceForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nLabelForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nPluForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.nBarcodeForm2 = new Nevron.UI.WinForm.Controls.NButton();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon();
            ((System.ComponentModel.ISupportInitialize)(this.nGrouper1)).BeginInit();
            this.nGrouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nfrmAbout
            // 
            resources.ApplyResources(this.nfrmAbout, "nfrmAbout");
            this.nfrmAbout.Name = "nfrmAbout";
            this.nfrmAbout.UseVisualStyleBackColor = false;
            this.nfrmAbout.Click += new System.EventHandler(this.nfrmAbout_Click);
            // 
            // nButtonhelp
            // 
            resources.ApplyResources(this.nButtonhelp, "nButtonhelp");
            this.nButtonhelp.Name = "nButtonhelp";
            this.nButtonhelp.UseVisualStyleBackColor = false;
            this.nButtonhelp.Click += new System.EventHandler(this.nButtonhelp_Click);
            // 
            // nNavigationPaneBand2
            // 
            resources.ApplyResources(this.nNavigationPaneBand2, "nNavigationPaneBand2");
            this.nNavigationPaneBand2.Name = "nNavigationPaneBand2";
            // 
            // nGrouper1
            // 
            resources.ApplyResources(this.nGrouper1, "nGrouper1");
            this.nGrouper1.Controls.Add(this.nSpecForm);
            this.nGrouper1.Controls.Add(this.vipManager);
            this.nGrouper1.Controls.Add(this.nfrmAbout);
            this.nGrouper1.Controls.Add(this.nConfigForm2);
            this.nGrouper1.Controls.Add(this.nfrmReset2);
            this.nGrouper1.Controls.Add(this.nSalesmanForm2);
            this.nGrouper1.Controls.Add(this.nNetForm2);
            this.nGrouper1.Controls.Add(this.nPasswordForm2);
            this.nGrouper1.Controls.Add(this.nReportForm2);
            this.nGrouper1.Controls.Add(this.nTXTForm2);
            this.nGrouper1.Controls.Add(this.nButtonhelp);
            this.nGrouper1.Controls.Add(this.nFaceForm2);
            this.nGrouper1.Controls.Add(this.nLabelForm2);
            this.nGrouper1.Controls.Add(this.nPluForm2);
            this.nGrouper1.Controls.Add(this.nBarcodeForm2);
            this.nGrouper1.FooterItem.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nGrouper1.FooterItem.Image = global::GARLETOR.Frame.Properties.Resources._35_1;
            this.nGrouper1.FooterItem.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.nGrouper1.FooterItem.ImageTextRelation = Nevron.UI.ImageTextRelation.Overlay;
            this.nGrouper1.FooterItem.Text = resources.GetString("nGrouper1.FooterItem.Text");
            this.nGrouper1.FooterItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nGrouper1.HeaderItem.Image = global::GARLETOR.Frame.Properties.Resources._10_1;
            this.nGrouper1.HeaderItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nGrouper1.HeaderItem.ImageSize = new Nevron.GraphicsCore.NSize(32F, 32F);
            this.nGrouper1.HeaderItem.ImageTextRelation = Nevron.UI.ImageTextRelation.Overlay;
            this.nGrouper1.HeaderItem.Style.TextFillStyle = new Nevron.GraphicsCore.NColorFillStyle(new Nevron.GraphicsCore.NArgbColor(((byte)(255)), ((byte)(255)), ((byte)(255)), ((byte)(255))));
            this.nGrouper1.HeaderItem.Text = resources.GetString("nGrouper1.HeaderItem.Text");
            this.nGrouper1.HeaderItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nGrouper1.HeaderStrokeInfo.Draw = false;
            this.nGrouper1.Name = "nGrouper1";
            // 
            // nSpecForm
            // 
            resources.ApplyResources(this.nSpecForm, "nSpecForm");
            this.nSpecForm.Name = "nSpecForm";
            this.nSpecForm.UseVisualStyleBackColor = false;
            this.nSpecForm.Click += new System.EventHandler(this.nSpecForm_Click);
            // 
            // vipManager
            // 
            resources.ApplyResources(this.vipManager, "vipManager");
            this.vipManager.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.vipManager.Image = global::GARLETOR.Frame.Properties.Resources.User_05;
            this.vipManager.Name = "vipManager";
            this.vipManager.UseVisualStyleBackColor = false;
            this.vipManager.Click += new System.EventHandler(this.vipManager_Click);
            // 
            // nConfigForm2
            // 
            resources.ApplyResources(this.nConfigForm2, "nConfigForm2");
            this.nConfigForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nConfigForm2.Name = "nConfigForm2";
            this.nConfigForm2.UseVisualStyleBackColor = false;
            this.nConfigForm2.Click += new System.EventHandler(this.nConfigForm_Click);
            // 
            // nfrmReset2
            // 
            resources.ApplyResources(this.nfrmReset2, "nfrmReset2");
            this.nfrmReset2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nfrmReset2.Name = "nfrmReset2";
            this.nfrmReset2.UseVisualStyleBackColor = false;
            this.nfrmReset2.Click += new System.EventHandler(this.nfrmReset_Click);
            // 
            // nSalesmanForm2
            // 
            resources.ApplyResources(this.nSalesmanForm2, "nSalesmanForm2");
            this.nSalesmanForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nSalesmanForm2.Name = "nSalesmanForm2";
            this.nSalesmanForm2.UseVisualStyleBackColor = false;
            this.nSalesmanForm2.Click += new System.EventHandler(this.nSalesmanForm_Click);
            // 
            // nNetForm2
            // 
            resources.ApplyResources(this.nNetForm2, "nNetForm2");
            this.nNetForm2.ButtonProperties.ImageSize = new System.Drawing.Size(400, 400);
            this.nNetForm2.ButtonProperties.ShowFocusRect = false;
            this.nNetForm2.Image = global::GARLETOR.Frame.Properties.Resources.NKSADS;
            this.nNetForm2.Name = "nNetForm2";
            this.nNetForm2.UseVisualStyleBackColor = false;
            this.nNetForm2.Click += new System.EventHandler(this.nNetForm_Click);
            // 
            // nPasswordForm2
            // 
            resources.ApplyResources(this.nPasswordForm2, "nPasswordForm2");
            this.nPasswordForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nPasswordForm2.Name = "nPasswordForm2";
            this.nPasswordForm2.UseVisualStyleBackColor = false;
            this.nPasswordForm2.Click += new System.EventHandler(this.nPasswordForm_Click);
            // 
            // nReportForm2
            // 
            resources.ApplyResources(this.nReportForm2, "nReportForm2");
            this.nReportForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nReportForm2.Image = global::GARLETOR.Frame.Properties.Resources.x_office_spreadsheet;
            this.nReportForm2.Name = "nReportForm2";
            this.nReportForm2.UseVisualStyleBackColor = false;
            // 
            // nTXTForm2
            // 
            resources.ApplyResources(this.nTXTForm2, "nTXTForm2");
            this.nTXTForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nTXTForm2.Image = global::GARLETOR.Frame.Properties.Resources.Cristalverde;
            this.nTXTForm2.Name = "nTXTForm2";
            this.nTXTForm2.UseVisualStyleBackColor = false;
            this.nTXTForm2.Click += new System.EventHandler(this.nTXTForm2_Click);
            // 
            // nFaceForm2
            // 
            resources.ApplyResources(this.nFaceForm2, "nFaceForm2");
            this.nFaceForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nFaceForm2.Image = global::GARLETOR.Frame.Properties.Resources.Keypad__Adjustable;
            this.nFaceForm2.Name = "nFaceForm2";
            this.nFaceForm2.UseVisualStyleBackColor = false;
            this.nFaceForm2.Click += new System.EventHandler(this.nFaceForm_Click);
            // 
            // nLabelForm2
            // 
            resources.ApplyResources(this.nLabelForm2, "nLabelForm2");
            this.nLabelForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nLabelForm2.Image = global::GARLETOR.Frame.Properties.Resources.printer_14;
            this.nLabelForm2.Name = "nLabelForm2";
            this.nLabelForm2.UseVisualStyleBackColor = false;
            this.nLabelForm2.Click += new System.EventHandler(this.nLabelForm_Click);
            // 
            // nPluForm2
            // 
            resources.ApplyResources(this.nPluForm2, "nPluForm2");
            this.nPluForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nPluForm2.Image = global::GARLETOR.Frame.Properties.Resources.keyboard_3;
            this.nPluForm2.Name = "nPluForm2";
            this.nPluForm2.UseVisualStyleBackColor = false;
            // 
            // nBarcodeForm2
            // 
            resources.ApplyResources(this.nBarcodeForm2, "nBarcodeForm2");
            this.nBarcodeForm2.ButtonProperties.ImageSize = new System.Drawing.Size(40, 40);
            this.nBarcodeForm2.Image = global::GARLETOR.Frame.Properties.Resources.barcode;
            this.nBarcodeForm2.Name = "nBarcodeForm2";
            this.nBarcodeForm2.UseVisualStyleBackColor = false;
            this.nBarcodeForm2.Click += new System.EventHandler(this.nBarcodeForm_Click);
            // 
            // notifyIcon
            // 
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // frmMainUser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nGrouper1);
            this.Name = "frmMainUser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nGrouper1)).EndInit();
            this.nGrouper1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        Nevron.UI.WinForm.Controls.NNavigationPaneBand nNavigationPaneBand2;
        Nevron.UI.WinForm.Controls.NButton nfrmAbout;
        Nevron.UI.WinForm.Controls.NButton nButtonhelp;
        Nevron.UI.WinForm.Controls.NGrouper nGrouper1;
        Nevron.UI.WinForm.Controls.NButton nBarcodeForm2;
        Nevron.UI.WinForm.Controls.NButton nLabelForm2;
        Nevron.UI.WinForm.Controls.NButton nPluForm2;
        Nevron.UI.WinForm.Controls.NButton nFaceForm2;
        Nevron.UI.WinForm.Controls.NButton nfrmReset2;
        Nevron.UI.WinForm.Controls.NButton nPasswordForm2;
        Nevron.UI.WinForm.Controls.NButton nNetForm2;
        Nevron.UI.WinForm.Controls.NButton nConfigForm2;
        Nevron.UI.WinForm.Controls.NButton nTXTForm2;
        Nevron.UI.WinForm.Controls.NButton nReportForm2;
        private bool breset = false;

        private GARLETOR.App.SaveForm formSaveForm = null;
        private GARLETOR.App.ExcelForm formExcelForm = null;
        private GARLETOR.App.NetForm formNetForm = null;
        private GARLETOR.App.ReportFormSap formReportForm = null;
        private GARLETOR.App.ReportFormSap formReportndsForm = null;
        private GARLETOR.App.PasswordForm formPasswordForm = null;
        private GARLETOR.App.StringForm formStringForm = null;
        private GARLETOR.App.SpecForm formSpecForm = null;
        private GARLETOR.App.FaceForm formFaceForm = null;
        private GARLETOR.App.DeptForm formDeptForm = null;
        private GARLETOR.App.ClassForm formClassForm = null;
        private GARLETOR.App.PluFormNDS formPluNDSForm = null;
        private GARLETOR.App.PluFormNDS formPluForm = null;
        private GARLETOR.App.LabelFormTwo formLabelForm = null;
        private GARLETOR.App.UnitForm formUnitForm = null;
        private GARLETOR.App.BarcodeForm formBarcodeForm = null;
        private GARLETOR.App.SalesmanForm formSalesmanForm = null;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private GARLETOR.App.NetFormSap txtfrm = null;
        private GARLETOR.App.VIPForm vipfrm = new GARLETOR.App.VIPForm();
        private GARLETOR.App.StorePluConfigForm storefrm = new GARLETOR.App.StorePluConfigForm();
        Nevron.UI.WinForm.Controls.NButton nSalesmanForm2;
        Nevron.UI.WinForm.Controls.NButton vipManager;
        Nevron.UI.WinForm.Controls.NButton nSpecForm;
    }
}
