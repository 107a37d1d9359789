/*
 * Main player window that connects the custom controls to the embedded player control. The
 * constructor loads PlayerSet.pry; Load adds the borderless chrome and opens the startup file.
 * Each successful open reapplies speed and image settings, rebuilds the playlist from the file's
 * folder and resumes from the position saved in PlayerFileInformation.pry when the window closed.
 * A timer pushes duration and position into the progress bar and the time label, and clicks or
 * drags on the bar seek back through Seek, which clamps to the duration.
 */
using ControlPRY;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Axplayer
{
    //播放器主窗口
    public partial class Form1 : Form
    {
        /// <summary>
        /// 播放设置
        /// </summary>
        public PlayerSet playerSet;
        /// <summary>
        /// 设置弹窗已关闭，可以再打开
        /// </summary>
        public bool IsCloseWindows = true;
        private readonly string startFileName;//启动时要播放的文件
        /// <summary>
        /// Keys are the names shown in listBox1 and values are paths. The whole map is replaced on
        /// each local open, and double-click looks the selected name up here.
        /// </summary>
        private Dictionary<string, string> playList = new Dictionary<string, string>();//播放列表：名称和路径
        private bool isMute = false;//是否静音
        /// <summary>
        /// Saved just before muting so that unmuting restores the earlier level.
        /// </summary>
        private int volumeBeforeMute;//静音前的音量
        private readonly Color buttonColor = Color.White;//按钮颜色

        public Form1()
        {
            InitializeComponent();
            // If the read returns null or an object of another type, the `as` cast gives null and
            // default settings are used.
            playerSet = PublicClass.Read("PlayerSet.pry") as PlayerSet ?? new PlayerSet();//读取设置，没有则用默认
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls and settings exist before the
        /// file name is stored. Opening waits for Load.
        /// </summary>
        public Form1(string FileName) : this()
        {
            startFileName = FileName;//窗口加载后播放
        }

        #region 窗口事件

        private void Form1_Load(object sender, EventArgs e)
        {
            BorderlessForm borderlessForm = new BorderlessForm { ThisForm = this, TitleBarText = Text };// 无边框窗口
            borderlessForm.Initialization();
            // The flag is passed to the player as the string "1" or "0".
            axPlayer1.SetConfig(2401, playerSet.IsEnabledAR ? "1" : "0");// AR播放（重启后有效）
            if (startFileName != null)
                axPlayer1.Open(startFileName);//播放启动文件
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only one record is kept, so only the last source open at closing can be resumed.
            if (axPlayer1.GetState() != 0)//有打开的源：保存位置，下次打开时续播
                PublicClass.Save(new PlayerFileInformation { FileName = axPlayer1.GetConfig(4), CurrentProgress = axPlayer1.GetPosition() }, "PlayerFileInformation.pry");
        }

        #endregion

        #region 播放器事件

        /// <summary>
        /// 打开成功：应用倍速和画质增强，刷新播放列表，续播
        /// </summary>
        private void axPlayer1_OnOpenSucceeded(object sender, EventArgs e)
        {
            if (playerSet.IsEnablePlayerSpeed)
                axPlayer1.SetConfig(104, Convert.ToString(Convert.ToInt16(playerSet.PlayerSpeed * 100)));// 倍速播放
            if (playerSet.IsEnableEnhancedImageQuality)
                axPlayer1.SetConfig(305, "1");// 画质增强
            string source = axPlayer1.GetConfig(4);
            // Sources that are not local files fail this check, so the playlist and list box keep
            // their previous contents.
            if (File.Exists(source))//本地文件：列出同目录的视频
            {
                // GetFullPath lets a relative source still yield a directory to scan.
                playList = PublicClass.QueryFile(Path.GetDirectoryName(Path.GetFullPath(source)));
                listBox1.Items.Clear();
                foreach (string name in playList.Keys)
                    listBox1.Items.Add(name);
            }
            PlayerFileInformation information = PublicClass.Read("PlayerFileInformation.pry") as PlayerFileInformation;
            // Resumes only when the saved FileName matches the current source string exactly.
            if (information != null && information.FileName == source)
                axPlayer1.SetPosition(information.CurrentProgress);//续播
        }

        private void axPlayer1_OnStateChanged(object sender, AxAPlayer3Lib._IPlayerEvents_OnStateChangedEvent e)
        {
            // Uses the state carried by the event rather than querying the player again.
            PublicClass.GraphicsPlayerButton(panelPlayer, e.nNewState, buttonColor);//按新状态重画播放按钮
        }

        #endregion

        #region 控制栏

        private void panelPlayer_Paint(object sender, PaintEventArgs e)
        {
            PublicClass.GraphicsPlayerButton(panelPlayer, axPlayer1.GetState(), buttonColor);
        }

        private void panelRewind_Paint(object sender, PaintEventArgs e)
        {
            PublicClass.GraphicsRewindButton(panelRewind, buttonColor);
        }

        private void panelFastForward_Paint(object sender, PaintEventArgs e)
        {
            PublicClass.GraphicsFastForwartButton(panelFastForward, buttonColor);
        }

        private void panelVolume_Paint(object sender, PaintEventArgs e)
        {
            PublicClass.GraphicspanelVolumeButton(panelVolume, isMute ? 1 : 0, buttonColor);//静音时画X
        }

        private void panelPlayerList_Paint(object sender, PaintEventArgs e)
        {
            PublicClass.GraphicsPlayerListButton(panelPlayerList, buttonColor);
        }

        private void panelPlayer_Click(object sender, EventArgs e)
        {
            if (axPlayer1.GetState() == 5)//播放中则暂停，否则播放
                axPlayer1.Pause();
            else
                axPlayer1.Play();
        }

        private void panelRewind_Click(object sender, EventArgs e)
        {
            // The setting is scaled by 1000 before seeking. With a setting of 5 at position 3000,
            // Seek gets -2000 and clamps it to 0.
            Seek(axPlayer1.GetPosition() - playerSet.FastForwardAndQuickRetreat * 1000);//快退
        }

        private void panelFastForward_Click(object sender, EventArgs e)
        {
            Seek(axPlayer1.GetPosition() + playerSet.FastForwardAndQuickRetreat * 1000);//快进
        }

        /// <summary>
        /// 跳到位置，限制在 0..时长
        /// </summary>
        private void Seek(int position)
        {
            // Example: with duration 60000, a target of 65000 becomes 60000 and -500 becomes 0.
            axPlayer1.SetPosition(Math.Max(0, Math.Min(axPlayer1.GetDuration(), position)));
        }

        private void panelVolume_Click(object sender, EventArgs e)
        {
            if (isMute)
                axPlayer1.SetVolume(volumeBeforeMute);//恢复音量
            else
            {
                volumeBeforeMute = axPlayer1.GetVolume();
                axPlayer1.SetVolume(0);//静音
            }
            // The flag flips after the volume call, so the repaint below draws the new state.
            isMute = !isMute;
            PublicClass.GraphicspanelVolumeButton(panelVolume, isMute ? 1 : 0, buttonColor);
        }

        private void panelPlayerList_Click(object sender, EventArgs e)
        {
            listBox1.Visible = !listBox1.Visible;//显示或隐藏播放列表
        }

        private void pryProgressBar1_Click(object sender, EventArgs e)
        {
            // PryProgressBar sets its value on mouse down, before the click event, so this reads
            // the clicked position. The cast truncates the float.
            Seek((int)pryProgressBar1.ProgressBarValue);//单击跳转
        }

        private void pryProgressBar1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Seek((int)pryProgressBar1.ProgressBarValue);//拖动跳转
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int duration = axPlayer1.GetDuration(), position = axPlayer1.GetPosition();//进度条和时间显示同一时刻
            // Max is set before the value; in the other order the position would be clamped to the
            // old range, for example 0 before the first tick.
            pryProgressBar1.Max = duration;
            pryProgressBar1.ProgressBarValue = position;
            label1.Text = PublicClass.TimeConversion(duration, position);
        }

        private void pryLabel1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                axPlayer1.Open(openFileDialog1.FileName);//打开文件
        }

        private void pryLabel2_Click(object sender, EventArgs e)
        {
            new InPut().Show(this);//网址播放
        }

        private void pryLabel3_Click(object sender, EventArgs e)
        {
            if (axPlayer1.GetState() == 0)//没有打开的源
                return;
            axPlayer1.SetConfig(707, playerSet.ScreenshotOutputFormatIndex.ToString());//截图格式
            axPlayer1.SetConfig(708, playerSet.QualityScreenshot.ToString());//截图质量
            // Output file name is Helper.GetTime() plus the format extension, inside
            // ScreenshotPath.
            axPlayer1.SetConfig(702, Path.Combine(playerSet.ScreenshotPath, Helper.GetTime() + playerSet.ScreenshotOutputFormat));//截图
        }

        private void pryLabel4_Click(object sender, EventArgs e)
        {
            if (IsCloseWindows)//同时只开一个设置弹窗
            {
                // Cleared before showing, so further clicks open no second EffectSet while the
                // flag stays false.
                IsCloseWindows = false;
                new EffectSet().Show(this);
            }
        }

        #endregion

        #region 播放列表

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // Guards against double-clicks when nothing is selected, then maps the displayed name
            // back to its path.
            if (listBox1.SelectedItem != null)
                axPlayer1.Open(playList[listBox1.SelectedItem.ToString()]);//播放选中的文件
        }

        #endregion
    }
}
