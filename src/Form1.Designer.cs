namespace Axplayer
{
    partial class Form1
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
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.axPlayer1 = new AxAPlayer3Lib.AxPlayer();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pryProgressBar1 = new ControlPRY.PryProgressBar();
            this.panelPlayer = new System.Windows.Forms.Panel();
            this.panelRewind = new System.Windows.Forms.Panel();
            this.panelFastForward = new System.Windows.Forms.Panel();
            this.panelVolume = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pryLabel1 = new ControlPRY.PryLabel();
            this.pryLabel2 = new ControlPRY.PryLabel();
            this.pryLabel3 = new ControlPRY.PryLabel();
            this.pryLabel4 = new ControlPRY.PryLabel();
            this.panelPlayerList = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axPlayer1
            // 
            this.axPlayer1.BackColor = System.Drawing.Color.Black;
            this.axPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPlayer1.Font = new System.Drawing.Font("楷体", 14F);
            this.axPlayer1.Name = "axPlayer1";
            this.axPlayer1.TabIndex = 0;
            this.axPlayer1.OnOpenSucceeded += new System.EventHandler(this.axPlayer1_OnOpenSucceeded);
            this.axPlayer1.OnStateChanged += new AxAPlayer3Lib._IPlayerEvents_OnStateChangedEventHandler(this.axPlayer1_OnStateChanged);
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.listBox1.Font = new System.Drawing.Font("楷体", 12F);
            this.listBox1.ForeColor = System.Drawing.Color.White;
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(220, 500);
            this.listBox1.TabIndex = 1;
            this.listBox1.Visible = false;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.panel1.Controls.Add(this.panelPlayerList);
            this.panel1.Controls.Add(this.pryLabel4);
            this.panel1.Controls.Add(this.pryLabel3);
            this.panel1.Controls.Add(this.pryLabel2);
            this.panel1.Controls.Add(this.pryLabel1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panelVolume);
            this.panel1.Controls.Add(this.panelFastForward);
            this.panel1.Controls.Add(this.panelRewind);
            this.panel1.Controls.Add(this.panelPlayer);
            this.panel1.Controls.Add(this.pryProgressBar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 70);
            this.panel1.TabIndex = 2;
            // 
            // pryProgressBar1
            // 
            this.pryProgressBar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pryProgressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pryProgressBar1.FillColor = System.Drawing.Color.DodgerBlue;
            this.pryProgressBar1.IsEnableRound = true;
            this.pryProgressBar1.Max = 0F;
            this.pryProgressBar1.Name = "pryProgressBar1";
            this.pryProgressBar1.ProgressBarBottomLayerColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.pryProgressBar1.ProgressBarMargin = 9F;
            this.pryProgressBar1.Size = new System.Drawing.Size(960, 20);
            this.pryProgressBar1.TabIndex = 0;
            this.pryProgressBar1.Click += new System.EventHandler(this.pryProgressBar1_Click);
            this.pryProgressBar1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pryProgressBar1_MouseMove);
            // 
            // panelPlayer
            // 
            this.panelPlayer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelPlayer.Location = new System.Drawing.Point(10, 26);
            this.panelPlayer.Name = "panelPlayer";
            this.panelPlayer.Size = new System.Drawing.Size(36, 36);
            this.panelPlayer.TabIndex = 1;
            this.panelPlayer.Click += new System.EventHandler(this.panelPlayer_Click);
            this.panelPlayer.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPlayer_Paint);
            // 
            // panelRewind
            // 
            this.panelRewind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelRewind.Location = new System.Drawing.Point(56, 26);
            this.panelRewind.Name = "panelRewind";
            this.panelRewind.Size = new System.Drawing.Size(36, 36);
            this.panelRewind.TabIndex = 2;
            this.panelRewind.Click += new System.EventHandler(this.panelRewind_Click);
            this.panelRewind.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRewind_Paint);
            // 
            // panelFastForward
            // 
            this.panelFastForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelFastForward.Location = new System.Drawing.Point(102, 26);
            this.panelFastForward.Name = "panelFastForward";
            this.panelFastForward.Size = new System.Drawing.Size(36, 36);
            this.panelFastForward.TabIndex = 3;
            this.panelFastForward.Click += new System.EventHandler(this.panelFastForward_Click);
            this.panelFastForward.Paint += new System.Windows.Forms.PaintEventHandler(this.panelFastForward_Paint);
            // 
            // panelVolume
            // 
            this.panelVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelVolume.Location = new System.Drawing.Point(148, 26);
            this.panelVolume.Name = "panelVolume";
            this.panelVolume.Size = new System.Drawing.Size(36, 36);
            this.panelVolume.TabIndex = 4;
            this.panelVolume.Click += new System.EventHandler(this.panelVolume_Click);
            this.panelVolume.Paint += new System.Windows.Forms.PaintEventHandler(this.panelVolume_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("楷体", 12F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(196, 36);
            this.label1.Name = "label1";
            this.label1.TabIndex = 5;
            this.label1.Text = "0:0:0/0:0:0";
            // 
            // pryLabel1
            // 
            this.pryLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pryLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pryLabel1.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel1.ForeColor = System.Drawing.Color.White;
            this.pryLabel1.ForeEnter = System.Drawing.Color.DodgerBlue;
            this.pryLabel1.ForeLeave = System.Drawing.Color.White;
            this.pryLabel1.Location = new System.Drawing.Point(650, 33);
            this.pryLabel1.Name = "pryLabel1";
            this.pryLabel1.PryText = "打开";
            this.pryLabel1.Size = new System.Drawing.Size(50, 25);
            this.pryLabel1.TabIndex = 6;
            this.pryLabel1.Click += new System.EventHandler(this.pryLabel1_Click);
            // 
            // pryLabel2
            // 
            this.pryLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pryLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pryLabel2.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel2.ForeColor = System.Drawing.Color.White;
            this.pryLabel2.ForeEnter = System.Drawing.Color.DodgerBlue;
            this.pryLabel2.ForeLeave = System.Drawing.Color.White;
            this.pryLabel2.Location = new System.Drawing.Point(710, 33);
            this.pryLabel2.Name = "pryLabel2";
            this.pryLabel2.PryText = "网址";
            this.pryLabel2.Size = new System.Drawing.Size(50, 25);
            this.pryLabel2.TabIndex = 7;
            this.pryLabel2.Click += new System.EventHandler(this.pryLabel2_Click);
            // 
            // pryLabel3
            // 
            this.pryLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pryLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pryLabel3.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel3.ForeColor = System.Drawing.Color.White;
            this.pryLabel3.ForeEnter = System.Drawing.Color.DodgerBlue;
            this.pryLabel3.ForeLeave = System.Drawing.Color.White;
            this.pryLabel3.Location = new System.Drawing.Point(770, 33);
            this.pryLabel3.Name = "pryLabel3";
            this.pryLabel3.PryText = "截图";
            this.pryLabel3.Size = new System.Drawing.Size(50, 25);
            this.pryLabel3.TabIndex = 8;
            this.pryLabel3.Click += new System.EventHandler(this.pryLabel3_Click);
            // 
            // pryLabel4
            // 
            this.pryLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pryLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pryLabel4.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel4.ForeColor = System.Drawing.Color.White;
            this.pryLabel4.ForeEnter = System.Drawing.Color.DodgerBlue;
            this.pryLabel4.ForeLeave = System.Drawing.Color.White;
            this.pryLabel4.Location = new System.Drawing.Point(830, 33);
            this.pryLabel4.Name = "pryLabel4";
            this.pryLabel4.PryText = "设置";
            this.pryLabel4.Size = new System.Drawing.Size(50, 25);
            this.pryLabel4.TabIndex = 9;
            this.pryLabel4.Click += new System.EventHandler(this.pryLabel4_Click);
            // 
            // panelPlayerList
            // 
            this.panelPlayerList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPlayerList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelPlayerList.Location = new System.Drawing.Point(900, 26);
            this.panelPlayerList.Name = "panelPlayerList";
            this.panelPlayerList.Size = new System.Drawing.Size(36, 36);
            this.panelPlayerList.TabIndex = 10;
            this.panelPlayerList.Click += new System.EventHandler(this.panelPlayerList_Click);
            this.panelPlayerList.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPlayerList_Paint);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "视频文件|*.mp4;*.avi;*.rmvb|所有文件|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.axPlayer1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "播放器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public AxAPlayer3Lib.AxPlayer axPlayer1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel1;
        private ControlPRY.PryProgressBar pryProgressBar1;
        private System.Windows.Forms.Panel panelPlayer;
        private System.Windows.Forms.Panel panelRewind;
        private System.Windows.Forms.Panel panelFastForward;
        private System.Windows.Forms.Panel panelVolume;
        private System.Windows.Forms.Label label1;
        private ControlPRY.PryLabel pryLabel1;
        private ControlPRY.PryLabel pryLabel2;
        private ControlPRY.PryLabel pryLabel3;
        private ControlPRY.PryLabel pryLabel4;
        private System.Windows.Forms.Panel panelPlayerList;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
