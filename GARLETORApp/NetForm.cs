/*
 * Keeps the scale endpoints in Scales.txt, which is read when the form loads and rewritten after
 * each add or remove. Send encodes the chosen lines into one buffer and pushes it to the listed
 * scales one after another on the UI thread, writing each result into that row's second column.
 * NetFormSap presets the checked data kind and, for TxtClass, adds a folder watcher that feeds the
 * lines of each new .txt file to the same Send.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using GARLETOR.App.Properties;
using Nevron.UI.WinForm.Controls;

namespace GARLETOR.App
{
    /// <summary>
    /// Sends the checked data kinds to every scale in the address list over TCP, one connection
    /// per scale, and shows a status per scale. The list is kept in Scales.txt in the program
    /// folder, one "address:port" a line.
    /// </summary>
    public class NetForm : NForm
    {
        /// <summary>
        /// Protected so NetFormSap can preset which kinds are checked; each box's Name selects the
        /// data kind that is sent.
        /// </summary>
        protected CheckBox[] checkBoxes;
        private ListView addressListView;
        private Button addButton;
        private Button removeButton;
        private Button sendButton;
        private Button closeButton;
        private Button trayButton;

        public NetForm()
        {
            InitializeComponent();
        }

        private static string AddressFile
        {
            get { return Application.StartupPath + "\\Scales.txt"; }
        }

        private void NetForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.GARLETOR;
            // A missing file leaves the list empty. Blank lines are skipped, and every row gets a
            // ready status as its second column, which Send later overwrites.
            if (File.Exists(AddressFile))
            {
                foreach (string line in File.ReadAllLines(AddressFile))
                {
                    if (line.Trim().Length > 0)
                        addressListView.Items.Add(line.Trim()).SubItems.Add(Resources.netReady);
                }
            }
        }

        private void SaveAddresses()
        {
            List<string> lines = new List<string>();
            foreach (ListViewItem item in addressListView.Items)
                lines.Add(item.Text);
            File.WriteAllLines(AddressFile, lines.ToArray());
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            using (AddressForm form = new AddressForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                IPEndPoint address = form.Address;
                // An endpoint whose address equals IPAddress.None is dropped without adding a row.
                if (address.Address.Equals(IPAddress.None))
                    return;
                addressListView.Items.Add(address.ToString()).SubItems.Add(Resources.netReady);
            }
            SaveAddresses();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in addressListView.SelectedItems)
                addressListView.Items.Remove(item);
            SaveAddresses();
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            // Lines are gathered in checkbox order, so checking two kinds sends the first box's
            // lines before the second's in one transfer.
            List<string> lines = new List<string>();
            foreach (CheckBox box in checkBoxes)
            {
                if (box.Checked)
                    lines.AddRange(TransferData.Lines(box.Name));
            }
            Send(lines);
        }

        /// <summary>Sends the lines to every scale in the list and shows how each one went.</summary>
        protected void Send(List<string> lines)
        {
            // The text is encoded once, and the same bytes go to every scale.
            byte[] data = Config.GetEncoding().GetBytes(TransferData.Text(lines));
            foreach (ListViewItem item in addressListView.Items)
            {
                item.SubItems[1].Text = Send(item.Text, data);
                // Update repaints the list immediately, so each status appears while later scales
                // are still being contacted.
                addressListView.Update();
            }
        }

        // The scale closes the connection once it has taken everything sent.
        private static string Send(string address, byte[] data)
        {
            try
            {
                int colon = address.LastIndexOf(':');
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult connecting = client.BeginConnect(IPAddress.Parse(address.Substring(0, colon)), int.Parse(address.Substring(colon + 1)), null, null);
                    // A connect that does not finish within 3 seconds counts as offline.
                    if (!connecting.AsyncWaitHandle.WaitOne(3000))
                        return Resources.netOffline;
                    client.EndConnect(connecting);
                    // A scale that stays silent for 10 seconds makes Read throw an IOException,
                    // which falls to the generic handler and shows the error status rather than
                    // offline.
                    client.ReceiveTimeout = 10000;
                    NetworkStream stream = client.GetStream();
                    stream.Write(data, 0, data.Length);
                    // Shutting the send half marks the end of the data; reading until Read returns
                    // 0 waits for the scale to close its side.
                    client.Client.Shutdown(SocketShutdown.Send);
                    byte[] buffer = new byte[256];
                    while (stream.Read(buffer, 0, buffer.Length) > 0)
                    {
                    }
                }
                return Resources.msgOK;
            }
            catch (SocketException)
            {
                return Resources.netOffline;
            }
            catch (Exception)
            {
                return Resources.netError;
            }
        }

        private void InitializeComponent()
        {
            this.checkBoxes = TransferData.CreateCheckBoxes();
            this.addressListView = new ListView();
            this.addButton = new Button();
            this.removeButton = new Button();
            this.sendButton = new Button();
            this.closeButton = new Button();
            this.trayButton = new Button();
            this.SuspendLayout();
            this.addressListView.Name = "addressListView";
            this.addressListView.Location = new System.Drawing.Point(220, 12);
            this.addressListView.Size = new System.Drawing.Size(360, 126);
            this.addressListView.View = View.Details;
            this.addressListView.FullRowSelect = true;
            this.addressListView.Columns.Add("Scale", 150);
            this.addressListView.Columns.Add("Status", 200);
            this.addButton.Name = "addButton";
            this.addButton.Location = new System.Drawing.Point(220, 146);
            this.addButton.Size = new System.Drawing.Size(90, 26);
            this.addButton.Text = "Add...";
            this.addButton.Click += new EventHandler(this.addButton_Click);
            this.removeButton.Name = "removeButton";
            this.removeButton.Location = new System.Drawing.Point(316, 146);
            this.removeButton.Size = new System.Drawing.Size(90, 26);
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new EventHandler(this.removeButton_Click);
            this.sendButton.Name = "sendButton";
            this.sendButton.Location = new System.Drawing.Point(394, 186);
            this.sendButton.Size = new System.Drawing.Size(90, 26);
            this.sendButton.Text = "Send";
            this.sendButton.Click += new EventHandler(this.sendButton_Click);
            this.closeButton.Name = "closeButton";
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(490, 186);
            this.closeButton.Size = new System.Drawing.Size(90, 26);
            this.closeButton.Text = "Close";
            this.closeButton.Click += delegate { this.Close(); };
            this.CancelButton = this.closeButton;
            // The main window goes to the tray; its icon brings it and this form back.
            this.trayButton.Name = "trayButton";
            this.trayButton.Location = new System.Drawing.Point(298, 186);
            this.trayButton.Size = new System.Drawing.Size(90, 26);
            this.trayButton.Text = "To tray";
            this.trayButton.Click += delegate { Config.SystemTray(); };
            this.ClientSize = new System.Drawing.Size(592, 224);
            this.Controls.AddRange(this.checkBoxes);
            this.Controls.AddRange(new Control[] { this.addressListView, this.addButton, this.removeButton, this.sendButton, this.closeButton, this.trayButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Send to scales";
            this.Load += new EventHandler(this.NetForm_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// NetForm with the box of the given name checked. "TxtClass" offers the TXT watcher: every
    /// new .txt file in the chosen folder is sent to the scales line by line.
    /// </summary>
    public class NetFormSap : NetForm
    {
        private TextBox txtFolderTextBox;
        private Button txtBrowseButton;
        private CheckBox txtWatchCheckBox;
        private FileSystemWatcher watcher;

        /// <summary>
        /// The base constructor has already built the checkboxes, so only the box named
        /// checkBoxName ends up checked and the others are cleared.
        /// </summary>
        public NetFormSap(string checkBoxName)
        {
            foreach (CheckBox box in checkBoxes)
                box.Checked = box.Name == checkBoxName;
            // Only the TxtClass variant gets the folder row and the watch checkbox; the client
            // area grows from 224 to 292 pixels high to show them below the buttons.
            if (checkBoxName == "TxtClass")
            {
                this.txtFolderTextBox = new TextBox();
                this.txtBrowseButton = new Button();
                this.txtWatchCheckBox = new CheckBox();
                this.txtFolderTextBox.Name = "txtFolderTextBox";
                this.txtFolderTextBox.Location = new System.Drawing.Point(12, 226);
                this.txtFolderTextBox.Size = new System.Drawing.Size(472, 24);
                this.txtBrowseButton.Location = new System.Drawing.Point(490, 225);
                this.txtBrowseButton.Size = new System.Drawing.Size(90, 26);
                this.txtBrowseButton.Text = "Folder...";
                this.txtBrowseButton.Click += new EventHandler(this.txtBrowseButton_Click);
                this.txtWatchCheckBox.Name = "txtWatchCheckBox";
                this.txtWatchCheckBox.Location = new System.Drawing.Point(12, 256);
                this.txtWatchCheckBox.Size = new System.Drawing.Size(472, 24);
                this.txtWatchCheckBox.Text = "Send every new .txt file of this folder";
                this.txtWatchCheckBox.CheckedChanged += new EventHandler(this.txtWatchCheckBox_CheckedChanged);
                this.Controls.AddRange(new Control[] { this.txtFolderTextBox, this.txtBrowseButton, this.txtWatchCheckBox });
                this.ClientSize = new System.Drawing.Size(592, 292);
            }
        }

        private void txtBrowseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = txtFolderTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtFolderTextBox.Text = dialog.SelectedPath;
            }
        }

        private void txtWatchCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The old watcher is removed first, so unchecking stops watching and rechecking starts
            // over on the current folder.
            StopWatcher();
            if (txtWatchCheckBox.Checked)
            {
                watcher = new FileSystemWatcher(txtFolderTextBox.Text, "*.txt");
                // Routes watcher events onto the form's UI thread, so the handler can update the
                // list view.
                watcher.SynchronizingObject = this;
                watcher.Created += new FileSystemEventHandler(this.watcher_Created);
                // Renamed is handled like Created, which catches files written under another name
                // and then renamed to .txt.
                watcher.Renamed += new RenamedEventHandler(this.watcher_Created);
                watcher.EnableRaisingEvents = true;
            }
            // The folder cannot be changed while it is watched, so the shown path stays the
            // watched one.
            txtFolderTextBox.Enabled = txtBrowseButton.Enabled = !txtWatchCheckBox.Checked;
        }

        private void watcher_Created(object sender, FileSystemEventArgs e)
        {
            // The file may still be being written when it appears: wait until its size holds.
            long size = -1;
            // Reads the size up to 20 times, 250 ms apart, stopping once it is nonzero and
            // unchanged since the last read: sizes 0, 800, 800 stop at the third read. A file that
            // stays empty uses all 20 tries and is then sent anyway.
            for (int tries = 0; tries < 20 && (size <= 0 || size != new FileInfo(e.FullPath).Length); tries++)
            {
                size = new FileInfo(e.FullPath).Length;
                System.Threading.Thread.Sleep(250);
            }
            // The file's own lines are sent, read in the configured encoding; the checked kinds
            // play no part here.
            Send(new List<string>(File.ReadAllLines(e.FullPath, Config.GetEncoding())));
        }

        public void StopWatcher()
        {
            if (watcher != null)
            {
                watcher.EnableRaisingEvents = false;
                watcher.Dispose();
                watcher = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                StopWatcher();
            base.Dispose(disposing);
        }
    }
}
