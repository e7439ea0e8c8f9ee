/*
 * Tests sending, saving, exporting and importing PLU data against a temporary GARLETOR.mdb that
 * the constructor seeds with PLU 901 and its PLUX row. The transferred text is tab separated with
 * CRLF line ends. Each line starts with its table name, so a column's field sits at its DataTable
 * ordinal plus one. A loopback TcpListener on a free port receives what NetFormSap sends, and Line
 * finds the first line with a given start so values can be checked through Config's parse helpers.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using GARLETOR.App;
using GARLETOR.App.GARLETORDataSetTableAdapters;
using Xunit;

namespace GARLETOR.Tests
{
    public class TransferTests : IDisposable
    {
        private readonly TempData temp = new TempData("GARLETOR.mdb");

        // A copy of the built database with PLU 901 (price 12.34, PLUX days 0 and 2).
        public TransferTests()
        {
            var data = new GARLETORDataSet();
            var plu = data.PLU.NewRow();
            plu["PLUID"] = 901;
            plu["Name"] = "Apple";
            plu["Price"] = 12.34m;
            data.PLU.Rows.Add(plu);
            new PLUTableAdapter().Update(data.PLU);
            var plux = data.PLUX.NewPLUXRow();
            plux.PLUID = 901;
            // Days 0 and 2 are set and come back below as the first and third of seven day flags.
            plux.DA_Day5_0 = true;
            plux.DA_Day5_2 = true;
            data.PLUX.Rows.Add(plux);
            new PLUXTableAdapter().Update(data.PLUX);
        }

        public void Dispose()
        {
            this.temp.Dispose();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string[] Line(string text, string start)
        {
            // Splits on CRLF only, so text with bare LF line ends comes back as a single line.
            foreach (string line in text.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                if (line.StartsWith(start))
                    return line.Split('\t');
            }
            // Null when no line matches, which the save test uses as its assertion.
            return null;
        }

        [Fact]
        public void NetFormSap_SendsPluLinesWhoseDecimalsAndDaysRoundTrip()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Accepts one client and reads until that client closes the stream, so the text is
            // complete only once the form has finished sending.
            Task<string> received = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (var reader = new StreamReader(client.GetStream(), Config.GetEncoding()))
                    return reader.ReadToEnd();
            });
            using (var form = new NetFormSap("pLUCheckBox"))
            {
                form.Show();
                ListView list = Find<ListView>(form, "addressListView");
                list.Items.Clear();
                // The empty subitem is the status cell that the form writes its result into.
                list.Items.Add("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port).SubItems.Add("");
                Find<Button>(form, "sendButton").PerformClick();
                Assert.Equal("The operation succeeded.", list.Items[0].SubItems[1].Text);
            }
            listener.Stop();
            var data = new GARLETORDataSet();
            // Reading Result waits for the receiving task to finish.
            string[] plu = Line(received.Result, "PLU\t901\t");
            // The + 1 skips the table name at the start of each line.
            Assert.Equal("Apple", plu[data.PLU.Columns["Name"].Ordinal + 1]);
            Assert.Equal(12.34m, Config.ParseDecimal(plu[data.PLU.Columns["Price"].Ordinal + 1]));
            string[] plux = Line(received.Result, "PLUX\t901\t");
            Assert.Equal(new[] { true, false, true, false, false, false, false }, Config.ParsePLUDay(plux[data.PLUX.Columns["DA_Day5_0"].Ordinal + 1]));
        }

        [Fact]
        public void NetForm_ReportsARefusedConnectionAsOffline()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener leaves a port that nothing listens on, so the form's
            // connection is refused.
            listener.Stop();
            using (var form = new NetFormSap("stringCheckBox"))
            {
                form.Show();
                ListView list = Find<ListView>(form, "addressListView");
                list.Items.Clear();
                list.Items.Add("127.0.0.1:" + port).SubItems.Add("");
                Find<Button>(form, "sendButton").PerformClick();
                Assert.Equal("Offline", list.Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void SaveFormSap_WritesTheKindToAFileInTheFolder()
        {
            string usb = Path.Combine(this.temp.Dir, "usb");
            Directory.CreateDirectory(usb);
            using (var form = new SaveFormSap("pLUCheckBox"))
            {
                form.Show();
                Find<TextBox>(form, "folderTextBox").Text = usb;
                Find<Button>(form, "saveButton").PerformClick();
            }
            string text = File.ReadAllText(Path.Combine(usb, "PLU.txt"), Config.GetEncoding());
            Assert.NotNull(Line(text, "PLU\t901\t"));
            Assert.NotNull(Line(text, "PLUX\t901\t"));
        }

        [Fact]
        public void ExcelForm_ImportUpdatesAMatchedPluAndAddsANewOne()
        {
            string file = Path.Combine(this.temp.Dir, "PLU.txt");
            // Index of the Price field in a PLU line, again one past the column ordinal.
            int price = new GARLETORDataSet().PLU.Columns["Price"].Ordinal + 1;
            using (var form = new ExcelForm())
            {
                form.Export(file);
                string[] lines = File.ReadAllLines(file, Config.GetEncoding());
                Assert.StartsWith("PLU\tPLUID\t", lines[0]);
                string[] plu = Line(string.Join("\r\n", lines), "PLU\t901\t");
                plu[price] = Config.FormatDecimal(5.5m, Config.DecimalFormat.None);
                string[] added = (string[])plu.Clone();
                // Field 1 is PLUID: the 902 copy has no match and is added, while 901 is updated
                // with the new price.
                added[1] = "902";
                // Rewrites the file as the header plus only the two PLU lines.
                File.WriteAllLines(file, new[] { lines[0], string.Join("\t", plu), string.Join("\t", added) }, Config.GetEncoding());
                form.Import(file);
            }
            var data = new GARLETORDataSet();
            new PLUTableAdapter().Fill(data.PLU);
            Assert.Equal(5.5m, data.PLU.FindByPLUID(901)["Price"]);
            Assert.Equal("Apple", data.PLU.FindByPLUID(902).Name);
        }
    }
}
