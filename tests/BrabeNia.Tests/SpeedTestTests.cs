/*
 * Drives the speed test windows against a local HTTP server and checks the speed history that they
 * leave. Each test starts from the sandbox's first run, so the history and log files exist only if
 * the code under test writes them. Windows that appear are handled through Ui.Answering, which
 * hands each shown window to a callback on the message loop. The history tests call
 * SpeedTestDataHistory directly and read it back through ShowSpeedHistory, checking its columns,
 * its sort order and the export built from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrabeNia;
using Xunit;

namespace BrabeNia.Tests
{
    public class SpeedTestTests : SandboxedTest
    {
        /// <summary>
        /// Opens the web speed test from formMain's IE speed test picture, with the address typed in,
        /// and clicks the test picture, again in the same window for each further run; message boxes
        /// are answered OK, the boost question Yes until the last run, then No. Returns how long each
        /// run took, from its click to its boost question.
        /// </summary>
        static List<TimeSpan> RunWebSpeedTest(string address, int runs)
        {
            formStart start = new formStart(true);
            start.Show();
            // Single also checks that showing formStart leaves exactly one formMain open.
            formMain main = Application.OpenForms.OfType<formMain>().Single();
            List<TimeSpan> took = new List<TimeSpan>();
            // Set just before each click, so each entry in took measures one run only.
            DateTime clicked = DateTime.MinValue;
            Form test = null;
            // Reused for every run, and always clicks in the same formSpeedTest window that was
            // captured when it first appeared.
            MethodInvoker run = delegate
            {
                clicked = DateTime.Now;
                Ui.Click(Ui.Find<PictureBox>(test, "btnWebSpeedTest"));
            };
            Ui.Answering(form =>
            {
                if (form is formSpeedTest)
                {
                    test = form;
                    Ui.Find<TextBox>(form, "txtAddress").Text = address;
                    run();
                }
                else if (Ui.IsMessageBox(form))
                {
                    // For runs = 2, the first box sees took.Count + 1 = 1 < 2 and picks Yes; the
                    // second sees 2 < 2 false and picks No. A box with neither button, such as a
                    // plain OK box, is closed without being counted.
                    Button answer = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == (took.Count + 1 < runs ? "Yes" : "No"));
                    if (answer == null)
                    {
                        form.Close();
                        return;
                    }
                    took.Add(DateTime.Now - clicked);
                    if (took.Count < runs)
                        form.FormClosed += delegate { test.BeginInvoke(run); };
                    answer.PerformClick();
                }
            }, () => Ui.Click(Ui.Find<PictureBox>(main, "pictureBoxIESpeedTest")));
            start.Close();
            return took;
        }

        [Fact]
        public void TheWebSpeedTestTimesAServedPageAndKeepsItInTheHistory()
        {
            // Binding to port 0 gets a free port from the system; it is freed again for
            // HttpListener to use.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/speedtest20.htm";
            free.Stop();
            List<TimeSpan> took;
            using (HttpListener server = new HttpListener())
            {
                // The prefix is the address without the page name, so it keeps the trailing slash
                // that HttpListener prefixes need.
                server.Prefixes.Add(address.Replace("speedtest20.htm", ""));
                server.Start();
                Thread serving = new Thread(delegate ()
                {
                    // Serves one request for each of the two runs, each time with a body of about
                    // 20 kB.
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext request = server.GetContext();
                        byte[] page = Encoding.ASCII.GetBytes("<html><body>" + new string('x', 20000) + "</body></html>");
                        request.Response.OutputStream.Write(page, 0, page.Length);
                        request.Response.Close();
                    }
                });
                serving.Start();

                took = RunWebSpeedTest(address, 2);
                // The wait has a bound, so a run that never requested the page does not hang the
                // test.
                serving.Join(TimeSpan.FromSeconds(5));
            }

            DataRow[] rows = SpeedTestDataHistory.ShowSpeedHistory().Rows.Cast<DataRow>().ToArray();
            Assert.Equal(2, rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                Assert.Equal(address, rows[i]["Site"]);
                // The sandbox leaves no saved setting, so every row must carry the default Boosted
                // value.
                Assert.Equal(new BrabeNiaSetting().Boosted, rows[i]["Boosted"]);
                // Each run is timed from its own start: never before it, never longer than it took.
                Assert.InRange((double)rows[i]["Speed"], 0.0, took[i].TotalSeconds);
            }
            Assert.Contains("IE web test end.", File.ReadAllText(Sandbox.Beside("logfile.txt")));
            Assert.Empty(Application.OpenForms.OfType<formWaiting>());
        }

        [Fact]
        public void AnEmptyAddressIsRefusedAndNothingIsTested()
        {
            formSpeedTest test = new formSpeedTest(BrowserType.Internet);
            test.Show();
            // An address made only of spaces counts as empty.
            Ui.Find<TextBox>(test, "txtAddress").Text = "  ";

            Ui.Answering(form => { if (Ui.IsMessageBox(form)) form.Close(); }, () => Ui.Click(Ui.Find<PictureBox>(test, "btnWebSpeedTest")));

            // The window stays open after the refusal, and no history or log file is written.
            Assert.True(test.Visible);
            test.Close();
            Assert.False(File.Exists(Sandbox.Beside("speedhistory.xml")));
            Assert.False(File.Exists(Sandbox.Beside("logfile.txt")));
        }
    
        [Fact]
        public void WithNoHistoryAnEmptyHistoryOfFourColumnsIsWritten()
        {
            // Called on a first run, when no history file exists yet.
            DataTable history = SpeedTestDataHistory.ShowSpeedHistory();

            Assert.True(File.Exists(Sandbox.Beside("speedhistory.xml")));
            Assert.Equal(new[] { "Site", "Boosted", "Speed", "StartTime" }, history.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Empty(history.Rows);
        }

        [Fact]
        public void TheHistoryIsShownBySiteThenBoosted()
        {
            SpeedTestDataHistory.LogSpeed("http://b.example/", true, 1.5, DateTime.Now);
            SpeedTestDataHistory.LogSpeed("http://a.example/", true, 0.5, DateTime.Now);
            SpeedTestDataHistory.LogSpeed("http://a.example/", false, 2.5, DateTime.Now);

            DataView shown = SpeedTestDataHistory.ShowSpeedHistory().DefaultView;

            // Sorted by Site and then by Boosted, with false before true: a/false 2.5, a/true 0.5,
            // b/true 1.5.
            Assert.Equal(new object[] { 2.5, 0.5, 1.5 }, shown.Cast<DataRowView>().Select(r => r["Speed"]));
        }

        [Theory]
        [InlineData("speeds.txt", "speeds.txt.xls")]
        [InlineData("speeds.xlsx", "speeds.xlsx")]
        public void ExportWritesTheHistoryAsATabSeparatedXlsFile(string typed, string written)
        {
            SpeedTestDataHistory.LogSpeed("http://a.example/", false, 2.5, DateTime.Now);
            // Recreated empty each time, so a file from an earlier run cannot satisfy the read.
            string folder = Path.Combine(Path.GetTempPath(), "BrabeNia.Tests", "export");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            formSpeedTestData data = new formSpeedTestData();
            data.Show();
            ((SaveFileDialog)typeof(formSpeedTestData).GetField("saveFileDialog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(data)).FileName = Path.Combine(folder, typed);

            // The save dialog, like any other shown window that has an accept button, is accepted
            // with the file name that was set above.
            Ui.Answering(form => { if (form.AcceptButton != null) ((Button)form.AcceptButton).PerformClick(); },
                () => Ui.Find<Button>(data, "buttonExportExcel").PerformClick());
            data.Close();

            byte[] bytes = File.ReadAllBytes(Path.Combine(folder, written));
            // FF FE is the UTF-16 little-endian byte order mark. Those two bytes are skipped
            // before the text is decoded as Encoding.Unicode.
            Assert.Equal(new byte[] { 0xFF, 0xFE }, bytes.Take(2));
            string[] lines = Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Every field, the last one included, is followed by a tab.
            Assert.Equal("Site\tBoosted\tSpeed\tStartTime\t", lines[0]);
            // StartTime is left unchecked because it depends on the clock.
            Assert.StartsWith("http://a.example/\tFalse\t2.5\t", lines.Single(l => l != lines[0]));
        }
    }
}
