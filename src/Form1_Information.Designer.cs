namespace VSTO_WD_Remote
{
    partial class Form1_Information
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1_Information));
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_run = new System.Windows.Forms.Button();
            this.label_Port = new System.Windows.Forms.Label();
            this.txtbox_Port = new System.Windows.Forms.TextBox();
            this.label_TCP_Server_Status = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.Label_Version = new System.Windows.Forms.Label();
            this.CBox_Thumbnail_CurrentSlide = new System.Windows.Forms.CheckBox();
            this.CBox_Thumbnail_NextSlide = new System.Windows.Forms.CheckBox();
            this.CBox_Thumbnail_PreviousSlide = new System.Windows.Forms.CheckBox();
            this.l_cbox_currentSlide = new System.Windows.Forms.Label();
            this.l_cbox_nextSlide = new System.Windows.Forms.Label();
            this.l_cbox_previousSlide = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rButton_ThumbSize_small = new System.Windows.Forms.RadioButton();
            this.rButton_ThumbSize_medium = new System.Windows.Forms.RadioButton();
            this.rButton_ThumbSize_large = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.l_Size_small = new System.Windows.Forms.Label();
            this.l_Size_large = new System.Windows.Forms.Label();
            this.l_Size_medium = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 52);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zenrolio WidgetDesigner PPT Remote\r\n\r\nYou will need to add a PowerPoint Device\r\nin Widget Designer Device Configuration.";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(154, 269);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_run
            // 
            this.btn_run.Location = new System.Drawing.Point(11, 269);
            this.btn_run.Name = "btn_run";
            this.btn_run.Size = new System.Drawing.Size(80, 23);
            this.btn_run.TabIndex = 6;
            this.btn_run.Text = "Start Server";
            this.btn_run.UseVisualStyleBackColor = true;
            this.btn_run.Click += new System.EventHandler(this.btn_run_Click);
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.ForeColor = System.Drawing.Color.White;
            this.label_Port.Location = new System.Drawing.Point(9, 245);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(35, 13);
            this.label_Port.TabIndex = 7;
            this.label_Port.Text = "Port : ";
            this.label_Port.Click += new System.EventHandler(this.label_Port_Click);
            // 
            // txtbox_Port
            // 
            this.txtbox_Port.Location = new System.Drawing.Point(47, 242);
            this.txtbox_Port.Name = "txtbox_Port";
            this.txtbox_Port.Size = new System.Drawing.Size(42, 20);
            this.txtbox_Port.TabIndex = 8;
            this.txtbox_Port.Text = "9900";
            this.txtbox_Port.TextChanged += new System.EventHandler(this.txtbox_Port_TextChanged);
            // 
            // label_TCP_Server_Status
            // 
            this.label_TCP_Server_Status.AutoSize = true;
            this.label_TCP_Server_Status.ForeColor = System.Drawing.Color.White;
            this.label_TCP_Server_Status.Location = new System.Drawing.Point(9, 309);
            this.label_TCP_Server_Status.Name = "label_TCP_Server_Status";
            this.label_TCP_Server_Status.Size = new System.Drawing.Size(118, 13);
            this.label_TCP_Server_Status.TabIndex = 9;
            this.label_TCP_Server_Status.Text = "TCP Server not running";
            this.label_TCP_Server_Status.Click += new System.EventHandler(this.label_TCP_Server_Status_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // Label_Version
            // 
            this.Label_Version.AutoSize = true;
            this.Label_Version.ForeColor = System.Drawing.Color.Gray;
            this.Label_Version.Location = new System.Drawing.Point(128, 325);
            this.Label_Version.Name = "Label_Version";
            this.Label_Version.Size = new System.Drawing.Size(101, 13);
            this.Label_Version.TabIndex = 10;
            this.Label_Version.Text = "2020-06-12 - V1.1.0";
            this.Label_Version.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Label_Version.Click += new System.EventHandler(this.Label_Version_Click);
            // 
            // CBox_Thumbnail_CurrentSlide
            // 
            this.CBox_Thumbnail_CurrentSlide.AutoSize = true;
            this.CBox_Thumbnail_CurrentSlide.ForeColor = System.Drawing.Color.FromArgb(224, 224, 244);
            this.CBox_Thumbnail_CurrentSlide.Location = new System.Drawing.Point(17, 100);
            this.CBox_Thumbnail_CurrentSlide.Name = "CBox_Thumbnail_CurrentSlide";
            this.CBox_Thumbnail_CurrentSlide.Size = new System.Drawing.Size(15, 14);
            this.CBox_Thumbnail_CurrentSlide.TabIndex = 11;
            this.CBox_Thumbnail_CurrentSlide.UseVisualStyleBackColor = true;
            // 
            // CBox_Thumbnail_NextSlide
            // 
            this.CBox_Thumbnail_NextSlide.AutoSize = true;
            this.CBox_Thumbnail_NextSlide.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.CBox_Thumbnail_NextSlide.Location = new System.Drawing.Point(17, 125);
            this.CBox_Thumbnail_NextSlide.Name = "CBox_Thumbnail_NextSlide";
            this.CBox_Thumbnail_NextSlide.Size = new System.Drawing.Size(15, 14);
            this.CBox_Thumbnail_NextSlide.TabIndex = 12;
            this.CBox_Thumbnail_NextSlide.UseVisualStyleBackColor = true;
            this.CBox_Thumbnail_NextSlide.CheckedChanged += new System.EventHandler(this.CBox_Thumbnail_NextSlide_CheckedChanged);
            // 
            // CBox_Thumbnail_PreviousSlide
            // 
            this.CBox_Thumbnail_PreviousSlide.AutoSize = true;
            this.CBox_Thumbnail_PreviousSlide.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.CBox_Thumbnail_PreviousSlide.Location = new System.Drawing.Point(17, 150);
            this.CBox_Thumbnail_PreviousSlide.Name = "CBox_Thumbnail_PreviousSlide";
            this.CBox_Thumbnail_PreviousSlide.Size = new System.Drawing.Size(15, 14);
            this.CBox_Thumbnail_PreviousSlide.TabIndex = 13;
            this.CBox_Thumbnail_PreviousSlide.UseVisualStyleBackColor = true;
            // 
            // l_cbox_currentSlide
            // 
            this.l_cbox_currentSlide.AutoSize = true;
            this.l_cbox_currentSlide.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.l_cbox_currentSlide.Location = new System.Drawing.Point(38, 100);
            this.l_cbox_currentSlide.Name = "l_cbox_currentSlide";
            this.l_cbox_currentSlide.Size = new System.Drawing.Size(67, 13);
            this.l_cbox_currentSlide.TabIndex = 14;
            this.l_cbox_currentSlide.Text = "Current Slide";
            // 
            // l_cbox_nextSlide
            // 
            this.l_cbox_nextSlide.AutoSize = true;
            this.l_cbox_nextSlide.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.l_cbox_nextSlide.Location = new System.Drawing.Point(38, 125);
            this.l_cbox_nextSlide.Name = "l_cbox_nextSlide";
            this.l_cbox_nextSlide.Size = new System.Drawing.Size(55, 13);
            this.l_cbox_nextSlide.TabIndex = 15;
            this.l_cbox_nextSlide.Text = "Next Slide";
            // 
            // l_cbox_previousSlide
            // 
            this.l_cbox_previousSlide.AutoSize = true;
            this.l_cbox_previousSlide.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.l_cbox_previousSlide.Location = new System.Drawing.Point(38, 150);
            this.l_cbox_previousSlide.Name = "l_cbox_previousSlide";
            this.l_cbox_previousSlide.Size = new System.Drawing.Size(74, 13);
            this.l_cbox_previousSlide.TabIndex = 16;
            this.l_cbox_previousSlide.Text = "Previous Slide";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label2.Location = new System.Drawing.Point(14, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 39);
            this.label2.TabIndex = 17;
            this.label2.Text = "Please be aware, that activating\r\nthumbnails will generate extra traffic\r\nand slow down responsivness.";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // rButton_ThumbSize_small
            // 
            this.rButton_ThumbSize_small.AutoSize = true;
            this.rButton_ThumbSize_small.Checked = true;
            this.rButton_ThumbSize_small.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.rButton_ThumbSize_small.Location = new System.Drawing.Point(140, 100);
            this.rButton_ThumbSize_small.Name = "rButton_ThumbSize_small";
            this.rButton_ThumbSize_small.Size = new System.Drawing.Size(14, 13);
            this.rButton_ThumbSize_small.TabIndex = 18;
            this.rButton_ThumbSize_small.TabStop = true;
            this.rButton_ThumbSize_small.UseVisualStyleBackColor = true;
            this.rButton_ThumbSize_small.CheckedChanged += new System.EventHandler(this.rButton_ThumbSize_small_CheckedChanged);
            // 
            // rButton_ThumbSize_medium
            // 
            this.rButton_ThumbSize_medium.AutoSize = true;
            this.rButton_ThumbSize_medium.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.rButton_ThumbSize_medium.Location = new System.Drawing.Point(140, 125);
            this.rButton_ThumbSize_medium.Name = "rButton_ThumbSize_medium";
            this.rButton_ThumbSize_medium.Size = new System.Drawing.Size(14, 13);
            this.rButton_ThumbSize_medium.TabIndex = 19;
            this.rButton_ThumbSize_medium.UseVisualStyleBackColor = true;
            this.rButton_ThumbSize_medium.CheckedChanged += new System.EventHandler(this.rButton_ThumbSize_medium_CheckedChanged);
            // 
            // rButton_ThumbSize_large
            // 
            this.rButton_ThumbSize_large.AutoSize = true;
            this.rButton_ThumbSize_large.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.rButton_ThumbSize_large.Location = new System.Drawing.Point(140, 150);
            this.rButton_ThumbSize_large.Name = "rButton_ThumbSize_large";
            this.rButton_ThumbSize_large.Size = new System.Drawing.Size(14, 13);
            this.rButton_ThumbSize_large.TabIndex = 20;
            this.rButton_ThumbSize_large.UseVisualStyleBackColor = true;
            this.rButton_ThumbSize_large.CheckedChanged += new System.EventHandler(this.rButton_ThumbSize_large_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label3.Location = new System.Drawing.Point(12, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Thumbnail                         Size";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // l_Size_small
            // 
            this.l_Size_small.AutoSize = true;
            this.l_Size_small.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.l_Size_small.Location = new System.Drawing.Point(162, 100);
            this.l_Size_small.Name = "l_Size_small";
            this.l_Size_small.Size = new System.Drawing.Size(30, 13);
            this.l_Size_small.TabIndex = 22;
            this.l_Size_small.Text = "small";
            // 
            // l_Size_large
            // 
            this.l_Size_large.AutoSize = true;
            this.l_Size_large.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.l_Size_large.Location = new System.Drawing.Point(162, 150);
            this.l_Size_large.Name = "l_Size_large";
            this.l_Size_large.Size = new System.Drawing.Size(30, 13);
            this.l_Size_large.TabIndex = 23;
            this.l_Size_large.Text = "large";
            // 
            // l_Size_medium
            // 
            this.l_Size_medium.AutoSize = true;
            this.l_Size_medium.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.l_Size_medium.Location = new System.Drawing.Point(162, 125);
            this.l_Size_medium.Name = "l_Size_medium";
            this.l_Size_medium.Size = new System.Drawing.Size(43, 13);
            this.l_Size_medium.TabIndex = 24;
            this.l_Size_medium.Text = "medium";
            // 
            // Form1_Information
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(244, 347);
            this.Controls.Add(this.l_Size_medium);
            this.Controls.Add(this.l_Size_large);
            this.Controls.Add(this.l_Size_small);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rButton_ThumbSize_large);
            this.Controls.Add(this.rButton_ThumbSize_medium);
            this.Controls.Add(this.rButton_ThumbSize_small);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.l_cbox_previousSlide);
            this.Controls.Add(this.l_cbox_nextSlide);
            this.Controls.Add(this.l_cbox_currentSlide);
            this.Controls.Add(this.CBox_Thumbnail_PreviousSlide);
            this.Controls.Add(this.CBox_Thumbnail_NextSlide);
            this.Controls.Add(this.CBox_Thumbnail_CurrentSlide);
            this.Controls.Add(this.Label_Version);
            this.Controls.Add(this.label_TCP_Server_Status);
            this.Controls.Add(this.txtbox_Port);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.btn_run);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1_Information";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "DALMEVIA PPT Remote";
            this.Load += new System.EventHandler(this.Form1_Information_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_run;
        private System.Windows.Forms.Label label_Port;
        public System.Windows.Forms.TextBox txtbox_Port;
        private System.Windows.Forms.Label label_TCP_Server_Status;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label Label_Version;
        private System.Windows.Forms.CheckBox CBox_Thumbnail_CurrentSlide;
        private System.Windows.Forms.CheckBox CBox_Thumbnail_NextSlide;
        private System.Windows.Forms.CheckBox CBox_Thumbnail_PreviousSlide;
        private System.Windows.Forms.Label l_cbox_currentSlide;
        private System.Windows.Forms.Label l_cbox_nextSlide;
        private System.Windows.Forms.Label l_cbox_previousSlide;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rButton_ThumbSize_small;
        private System.Windows.Forms.RadioButton rButton_ThumbSize_medium;
        private System.Windows.Forms.RadioButton rButton_ThumbSize_large;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label l_Size_small;
        private System.Windows.Forms.Label l_Size_large;
        private System.Windows.Forms.Label l_Size_medium;
    }
}
