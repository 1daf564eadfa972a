/*
 * Runs the add-in end to end on a PowerPoint Application opened on a three-slide file. The
 * constructor starts the add-in so its dialog shows and points the dialog at a free port; Dispose
 * shuts the add-in down. Tests start the server with the dialog's button, send line commands over
 * loopback and read the JSON replies up to their terminating byte. Parallel runs are off because
 * the add-in is reached through the static Globals.ThisAddIn and one test redirects Console.Out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VSTO_WD_Remote.Tests
{
    /// <summary>
    /// Each test loads the add-in as PowerPoint does, on the stand-in opened on a slide file, and
    /// drives it through its dialog and a plain TCP client.
    /// </summary>
    public class AddInTests : IDisposable
    {
        private readonly string slideFile = Path.GetTempFileName();
        private readonly ThisAddIn addIn;
        private readonly Form1_Information dialog;
        private readonly int port;

        public AddInTests()
        {
            // Three slides: slide 1 has 0 clicks and the notes Welcome, slide 2 has 2 clicks and
            // quoted notes, and slide 3 has 0 clicks.
            File.WriteAllText(slideFile, "0\tWelcome\n2\tSay \"hi\"\n0\tThe end\n");
            PowerPoint.Application application = new PowerPoint.Application();
            application.Presentations.Open(slideFile);
            addIn = new ThisAddIn(application);
            addIn.ThisAddIn_Startup(application, EventArgs.Empty);
            dialog = addIn.information;
            // Port 0 lets the system pick a free port, which is released again so the server can
            // bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            dialog.txtbox_Port.Text = port.ToString();
        }

        public void Dispose()
        {
            addIn.ThisAddIn_Shutdown(null, EventArgs.Empty);
            dialog.Close();
            File.Delete(slideFile);
        }

        [Fact]
        public void StartupShowsDialogWhoseButtonStartsAndStopsTheServer()
        {
            Assert.True(dialog.Visible);
            StartServer();
            Assert.Equal("Stop Server", Find("btn_run").Text);
            Click("btn_run");
            // After the second click the server is stopped, so connecting is refused.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
        }

        [Fact]
        public void CommandsMoveTheShowAndEachLineIsAnsweredAndLogged()
        {
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            try
            {
                StartServer();
                NetworkStream client = Connect();
                // status is no command; with the presentation open and no show running, the reply
                // reports Edit.
                Assert.Equal("Edit", Send(client, "status")["Mode"]);
                Send(client, "START");
                // The server lower-cases and trims, and slide 1 has 0 clicks, so this next goes to
                // slide 2 at click 0 of 2.
                Dictionary<string, object> reply = Send(client, " next ");
                Assert.Equal("SlideShow", reply["Mode"]);
                Assert.Equal(2, reply["CurrentSlide"]);
                Assert.Equal(0, reply["ClickIndex"]);
                Assert.Equal(2, reply["ClickCount"]);
                Assert.Equal("Say \"hi\"", reply["SpeakerNotes"]);
                Assert.Equal(1, Send(client, "next")["ClickIndex"]);
                Assert.Equal(3, Send(client, "goto 3")["CurrentSlide"]);
                // At click 0 of slide 3, prev goes back to slide 2 with both of its clicks done.
                reply = Send(client, "prev");
                Assert.Equal(2, reply["CurrentSlide"]);
                Assert.Equal(2, reply["ClickIndex"]);

                NetworkStream second = Connect();
                // The reply counts both open connections under LastCommand, along with the
                // sender's IP; ending the show here makes the first client then see Edit.
                Dictionary<string, object> command = (Dictionary<string, object>)Send(second, "end")["LastCommand"];
                Assert.Equal("end", command["Command"]);
                Assert.Equal("127.0.0.1", command["IP"]);
                Assert.Equal(2, command["Connected Clients"]);
                Assert.Equal("Edit", Send(client, "status")["Mode"]);
                // The queue's workers log asynchronously, so the log is polled rather than checked
                // at once.
                WaitFor(() => log.ToString().Contains("ReceivedData:goto 3;From:127.0.0.1"));
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void CheckedThumbnailsComeBackAsPngsOfTheShownSize()
        {
            ((CheckBox)Find("CBox_Thumbnail_CurrentSlide")).Checked = true;
            ((CheckBox)Find("CBox_Thumbnail_NextSlide")).Checked = true;
            StartServer();
            NetworkStream client = Connect();
            Send(client, "start");
            // Only current and next were checked, so current comes back at 160x90. Next is empty
            // because slide 3 is the last one, and prev, not requested, is empty as well.
            Dictionary<string, object> thumbnails = (Dictionary<string, object>)Send(client, "goto 3")["Thumbnails"];
            using (Image current = Image.FromStream(new MemoryStream(Convert.FromBase64String((string)thumbnails["CurrentThumbnail"]))))
            {
                Assert.Equal(160, current.Width);
                Assert.Equal(90, current.Height);
            }
            Assert.Equal("", thumbnails["NextThumbnail"]);
            Assert.Equal("", thumbnails["PrevThumbnail"]);
        }

        [Fact]
        public void HarmlessMistakesLeaveTheStateAndStillGetTheirReply()
        {
            StartServer();
            NetworkStream client = Connect();
            // With no show running, next has no window to act on and the state stays Edit.
            Assert.Equal("Edit", Send(client, "next")["Mode"]);
            Send(client, "start");
            // No slide 9, a missing number, a non-number, an unknown word and an empty line each
            // leave the show on slide 1.
            foreach (string mistake in new[] { "goto 9", "goto", "goto x", "bogus", "" })
            {
                Dictionary<string, object> reply = Send(client, mistake);
                Assert.Equal("SlideShow", reply["Mode"]);
                Assert.Equal(1, reply["CurrentSlide"]);
            }
        }

        [Fact]
        public void AfterStopThePortIsFreeAndANewStartServesUntilShutdown()
        {
            StartServer();
            NetworkStream client = Connect();
            Send(client, "status");
            Click("btn_run");
            // Stopping the server closes the open connection, so the read returns 0 for end of
            // stream.
            Assert.Equal(0, client.Read(new byte[1], 0, 1));
            StartServer();
            Assert.Equal("Edit", Send(Connect(), "status")["Mode"]);
            // Shutdown stops the server that the second start left running.
            addIn.ThisAddIn_Shutdown(null, EventArgs.Empty);
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
        }

        [Fact]
        public void FailedStartReturnsTheDialogToNotRunning()
        {
            // An empty port can't start a server; the dialog's return to not running may only show
            // once its messages are handled, hence WaitFor.
            dialog.txtbox_Port.Text = "";
            Click("btn_run");
            WaitFor(() => Find("btn_run").Text == "Start Server");
            Assert.True(dialog.txtbox_Port.Enabled);
            Assert.Equal("TCP Server not running.", Find("label_TCP_Server_Status").Text);
        }

        private Control Find(string name)
        {
            return dialog.Controls.Find(name, false)[0];
        }

        private void Click(string name)
        {
            ((Button)Find(name)).PerformClick();
        }

        private void StartServer()
        {
            Click("btn_run");
            // Polls until a connection is accepted, since listening begins some time after the
            // click; each probe is closed at once.
            WaitFor(() =>
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            });
        }

        private NetworkStream Connect()
        {
            NetworkStream stream = new TcpClient("127.0.0.1", port).GetStream();
            // A missing reply fails the read after ten seconds instead of hanging the test.
            stream.ReadTimeout = 10000;
            return stream;
        }

        /// <summary>
        /// Sends one line and reads the reply up to its closing 0x03 byte.
        /// </summary>
        private static Dictionary<string, object> Send(NetworkStream stream, string line)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(line + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
            MemoryStream reply = new MemoryStream();
            int b;
            // 0x03 ends each reply; -1 means the connection closed before it arrived, which fails
            // the test.
            while ((b = stream.ReadByte()) != 3)
            {
                Assert.NotEqual(-1, b);
                reply.WriteByte((byte)b);
            }
            return Parse(Encoding.UTF8.GetString(reply.ToArray()));
        }

        internal static Dictionary<string, object> Parse(string json)
        {
            // MaxJsonLength is raised so replies carrying Base64 thumbnails are not rejected by
            // the serializer's default limit.
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<Dictionary<string, object>>(json);
        }

        /// <summary>
        /// Waits up to ten seconds, letting the dialog handle its messages meanwhile.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                // DoEvents lets the dialog, created on this thread, handle its messages while
                // waiting.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
