/*
 * Accepts TCP clients and reads each one as UTF-8 text lines. Every line goes, with the sender's
 * IP, to a message queue and is also run against PowerPoint; the resulting state is written back
 * as JSON. Run starts the listener and blocks in the accept loop, which gives each client its own
 * serving task. Stop ends all of them by stopping the listener and closing the connections. Every
 * use of the shared clients list takes its lock, and all PowerPoint work goes through pptLocker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace VSTO_WD_Remote
{
    /// <summary>
    /// TCP server that takes one command a line from each client, drives PowerPoint's slide show
    /// and answers every line with the state after it as JSON.
    /// </summary>
    public class AsyncAwaitServer
    {
        private TcpListener listener;
        private MessageQueue messageQueue;
        private List<TcpClient> clients = new List<TcpClient>();
        // Commands and state replies of several clients reach PowerPoint one at a time.
        private object pptLocker = new object();
        private bool pptCurrent;
        private bool pptNext;
        private bool pptPrev;
        private int thumbWidth;
        private int thumbHeight;
        /// <summary>
        /// Set by Stop under the listener lock, so a Run called afterwards does not start listening
        /// again.
        /// </summary>
        private bool stopped;

        /// <summary>
        /// thumbSize 1, 2, 3 (small, medium, large) gives thumbnails of 160x90, 320x180, 640x360.
        /// </summary>
        public AsyncAwaitServer(int port, int workerCount, bool pptCurrent, bool pptNext, bool pptPrev, int thumbSize)
        {
            this.listener = new TcpListener(IPAddress.Any, port);
            this.messageQueue = new MessageQueue(workerCount);
            this.pptCurrent = pptCurrent;
            this.pptNext = pptNext;
            this.pptPrev = pptPrev;
            // thumbSize 1 gives 160 << 0 = 160 wide, 2 gives 320 and 3 gives 640; the height keeps
            // 16:9, e.g. 320 * 9 / 16 = 180.
            this.thumbWidth = 160 << (thumbSize - 1);
            this.thumbHeight = thumbWidth * 9 / 16;
        }

        /// <summary>
        /// Listens on all interfaces and blocks until Stop; after a Stop it returns at once.
        /// </summary>
        public void Run()
        {
            // Run checks stopped and starts under the same lock as Stop, so a racing Stop either
            // prevents the start or comes after it and stops the listener.
            lock (listener)
            {
                if (stopped) return;
                listener.Start();
            }
            // Blocks the caller until the accept loop returns, which happens once Stop makes the
            // pending accept throw.
            AcceptClientsAsync().Wait();
        }

        /// <summary>
        /// Stops listening, closes the open connections and ends the message queue's workers.
        /// </summary>
        public void Stop()
        {
            lock (listener)
            {
                stopped = true;
                listener.Stop();
            }
            TcpClient[] open;
            // The snapshot is taken under the lock and the closes happen outside it, so each
            // serving task's finally can remove its client without changing the list being
            // iterated.
            lock (clients) open = clients.ToArray();
            foreach (TcpClient client in open) client.Close();
            messageQueue.Stop();
        }

        private async Task AcceptClientsAsync()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    // The listener was stopped.
                    return;
                }
                lock (clients) clients.Add(client);
                // Not awaited, so the loop goes straight back to accepting and clients are served
                // concurrently; each task catches its own exceptions.
                Task serving = ServeClientAsync(client);
            }
        }

        private async Task ServeClientAsync(TcpClient client)
        {
            string ip = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
            try
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string line;
                // ReadLineAsync returns null when the client closes its end; an empty line is not
                // null and still gets a reply.
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    // The queue gets the raw line and IP apart from the reply, which is computed
                    // right here.
                    messageQueue.EnqueueTask(new Message { data = line, ip = ip });
                    byte[] reply = Encoding.UTF8.GetBytes(Execute(line, ip));
                    await stream.WriteAsync(reply, 0, reply.Length);
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(ip + ": " + er.Message);
            }
            finally
            {
                lock (clients) clients.Remove(client);
                client.Close();
            }
        }

        /// <summary>
        /// Carries out one command line and returns the reply; a command that can't be carried out
        /// changes nothing and still gets the reply.
        /// </summary>
        private string Execute(string line, string ip)
        {
            PowerPoint.Application app = Globals.ThisAddIn.Application;
            // " NEXT " becomes ["next"]; an empty line gives no words, so the switch gets the
            // empty string and matches no case, just like an unknown word such as status.
            string[] words = line.Trim().ToLower().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // The reply is built inside the same lock, so it shows the state right after this
            // command and before another client's command runs.
            lock (pptLocker)
            {
                try
                {
                    switch (words.Length > 0 ? words[0] : "")
                    {
                        case "start":
                            app.ActivePresentation.SlideShowSettings.Run();
                            break;
                        case "next":
                            // Show commands use window 1; with no show running that index throws,
                            // and the catch below turns the command into a no-op.
                            app.SlideShowWindows[1].View.Next();
                            break;
                        case "prev":
                            app.SlideShowWindows[1].View.Previous();
                            break;
                        case "goto":
                            // A goto without a number throws at words[1], and a goto with a
                            // non-number throws in Convert.ToInt32; both are caught below.
                            app.SlideShowWindows[1].View.GotoSlide(Convert.ToInt32(words[1]));
                            break;
                        case "end":
                            app.SlideShowWindows[1].View.Exit();
                            break;
                    }
                }
                catch (Exception er)
                {
                    Console.WriteLine(er.ToString());
                }
                // The reply echoes the line as received, not the lower-cased words.
                return State(app, line, ip).ReturnJSON();
            }
        }

        private PPTRemoteReturn State(PowerPoint.Application app, string line, string ip)
        {
            PPTRemoteReturn ret = new PPTRemoteReturn();
            ret.Command = line;
            ret.Sender = ip;
            lock (clients) ret.ConnectedClients = clients.Count;
            ret.Mode = "None";
            // Mode narrows step by step: None with no presentation, Edit with one but no show,
            // SlideShow otherwise; each early return leaves the later fields unset.
            if (app.Presentations.Count == 0) return ret;

            PowerPoint.Presentation presentation = app.ActivePresentation;
            ret.Name = presentation.Name;
            ret.TotalSlides = presentation.Slides.Count;
            ret.Mode = "Edit";
            if (app.SlideShowWindows.Count == 0) return ret;

            ret.Mode = "SlideShow";
            PowerPoint.SlideShowView view = app.SlideShowWindows[1].View;
            PowerPoint.Slide slide = view.Slide;
            ret.CurrentSlide = slide.SlideIndex;
            ret.ClickCount = view.GetClickCount();
            ret.ClickIndex = view.GetClickIndex();
            ret.SpeakerNote = slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text;
            if (pptCurrent) ret.CurrentThumbBase64 = Thumbnail(presentation, ret.CurrentSlide);
            // On the last slide CurrentSlide + 1 is past the end, and on slide 1 CurrentSlide - 1
            // is 0; Thumbnail returns the empty string for both.
            if (pptNext) ret.NextThumbBase64 = Thumbnail(presentation, ret.CurrentSlide + 1);
            if (pptPrev) ret.PrevThumbBase64 = Thumbnail(presentation, ret.CurrentSlide - 1);
            return ret;
        }

        /// <summary>
        /// The slide as PNG in Base64, or empty where the presentation has no such slide.
        /// </summary>
        private string Thumbnail(PowerPoint.Presentation presentation, int slideIndex)
        {
            if (slideIndex < 1 || slideIndex > presentation.Slides.Count) return "";
            // Export writes to a file, so the picture goes through a uniquely named temp file that
            // is read back and deleted.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".png");
            presentation.Slides[slideIndex].Export(file, "PNG", thumbWidth, thumbHeight);
            string base64 = Convert.ToBase64String(File.ReadAllBytes(file));
            File.Delete(file);
            return base64;
        }
    }
}
