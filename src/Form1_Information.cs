using System;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;

namespace VSTO_WD_Remote
{
    public partial class Form1_Information : Form
    {
        public AsyncAwaitServer aas = null;
        /// <summary>
        /// The release's date and version, shown in the dialog and sent to clients.
        /// </summary>
        public static string PPT_TCP_Remote_Version = "2020-06-12 - V1.1.0";
        public bool PPT_Thumbnail_Current;
        public bool PPT_Thumbnail_Next;
        /// <summary>
        /// 1 = small, 2 = medium, 3 = large, set by the radio button handlers; starts at small, the
        /// button the designer checks.
        /// </summary>
        public int thumbSize = 1;


        public Form1_Information()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the dialog instead of closing it, so the form and any running server stay alive.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Hide();
            notifyIcon1.Visible = true;
        }

        /// <summary>
        /// The button caption holds the server state; both branches compare and set it, so changing
        /// the text breaks the toggle.
        /// </summary>
        public void btn_run_Click(object sender, EventArgs e)
        {            
            if (btn_run.Text == "Start Server")
            {
                // The server runs on its own thread so the UI thread is not blocked while it
                // listens.
                Thread network = new Thread(this.run);
                network.Priority = ThreadPriority.Highest;
                network.Start();
                // Settings are locked while running because they were passed to the server when it
                // was created.
                txtbox_Port.Enabled = false;
                CBox_Thumbnail_CurrentSlide.Enabled = false;
                CBox_Thumbnail_NextSlide.Enabled = false;
                CBox_Thumbnail_PreviousSlide.Enabled = false;
                rButton_ThumbSize_large.Enabled = false;
                rButton_ThumbSize_medium.Enabled = false;
                rButton_ThumbSize_small.Enabled = false;
                label_TCP_Server_Status.Text = "TCP Server running.";
                btn_run.Text = "Stop Server";

            }
            else
            {
                // aas is null until the network thread has built the server; that thread then
                // stops the server itself when it finds the button already back at "Start Server".
                if(aas != null)
                {
                    aas.Stop();
                }
                txtbox_Port.Enabled = true;
                CBox_Thumbnail_CurrentSlide.Enabled = true;
                CBox_Thumbnail_NextSlide.Enabled = true;
                CBox_Thumbnail_PreviousSlide.Enabled = true;
                rButton_ThumbSize_large.Enabled = true;
                rButton_ThumbSize_medium.Enabled = true;
                rButton_ThumbSize_small.Enabled = true;
                btn_run.Text = "Start Server";
                label_TCP_Server_Status.Text = "TCP Server not running.";
            }
        }
        private void run()
        {
            try
            {
                // The controls are read on the UI thread that owns them.
                int port = (int)this.Invoke((Func<int>)(() => Convert.ToInt32(txtbox_Port.Text)));
                int workerCount = 20;                
                bool pptCurrent = (bool)this.Invoke((Func<bool>)(() => CBox_Thumbnail_CurrentSlide.Checked));
                bool pptNext = (bool)this.Invoke((Func<bool>)(() => CBox_Thumbnail_NextSlide.Checked));
                bool pptPrev = (bool)this.Invoke((Func<bool>)(() => CBox_Thumbnail_PreviousSlide.Checked));
                

                aas = new AsyncAwaitServer(port, workerCount, pptCurrent, pptNext, pptPrev, thumbSize);
                // A Stop pressed while aas was still null found nothing to stop.
                this.Invoke((Action)(() => { if (btn_run.Text == "Start Server") aas.Stop(); }));

                Console.WriteLine("Server listening on port " + port + "...\n");
                aas.Run();
            }
            catch (Exception er)
            {
                Console.WriteLine(er.ToString());
                // The server could not start: the dialog goes back to not running, on the UI thread.
                this.BeginInvoke((Action)(() => { if (btn_run.Text == "Stop Server") btn_run_Click(this, EventArgs.Empty); }));
            }
        }

        private void Form1_Information_Load(object sender, EventArgs e)
        {
            Label_Version.Text = PPT_TCP_Remote_Version;
        }

        private void label_TCP_Server_Status_Click(object sender, EventArgs e)
        {

        }

        public void txtbox_Port_TextChanged(object sender, EventArgs e)
        {

        }

        private void label_Port_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void Label_Version_Click(object sender, EventArgs e)
        {

        }

        private void CBox_Thumbnail_NextSlide_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires on uncheck too, but the newly checked button's handler runs as well
        /// and sets its own value.
        /// </summary>
        private void rButton_ThumbSize_small_CheckedChanged(object sender, EventArgs e)
        {
            this.thumbSize = 1;
        }

        private void rButton_ThumbSize_medium_CheckedChanged(object sender, EventArgs e)
        {
            this.thumbSize = 2;
        }

        private void rButton_ThumbSize_large_CheckedChanged(object sender, EventArgs e)
        {
            this.thumbSize = 3;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
