/*
 * A settings window for the owning Form1. When it opens, it copies values from form1.playerSet and
 * from axPlayer1 config entries into its controls. Picture, speed and AR-mode controls pass
 * changes to the player as soon as they are used. When the window closes, every value is written
 * back into playerSet and saved to disk. Load must run before any handler, because it sets form1
 * from Owner and ExteriorInitialize attaches most handlers only after the controls hold their
 * starting values. The window closes itself when it loses activation, except while a folder dialog
 * is open.
 */
using ControlPRY;
using System;
using System.Windows.Forms;

namespace Axplayer
{
    public partial class EffectSet : Form
    {
        /// <summary>
        /// Set in EffectSet_Load from Owner and used by every handler without a null check, so the
        /// window must be shown with a Form1 as its owner.
        /// </summary>
        private Form1 form1;
        /// <summary>
        /// When true, EffectSet_Deactivate does not close the window. BrowseClick sets it only
        /// while the modal folder dialog is open, because that dialog takes activation away from
        /// this window.
        /// </summary>
        private bool WindowsStopInvalid = false;// 窗口暂停失效
        /// <summary>
        /// InitializeComponent must run first, because it creates every control. The BackColor set
        /// afterwards replaces whatever the designer assigned.
        /// </summary>
        public EffectSet()
        {
            InitializeComponent();
            BackColor = System.Drawing.Color.FromArgb(100, 100, 100); // 窗口背景色

        }
        /// <summary>
        /// 加载完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EffectSet_Load(object sender, EventArgs e)
        {
            // Every later step reads form1, so this assignment must come first.
            form1 = this.Owner as Form1;// 父窗口赋值
            // Centres this window over the owner and replaces the designer's CenterScreen
            // position. For example, an owner at (100,100) of size 800x600 and this window at
            // 450x320 give X = 100 + 175 = 275 and Y = 100 + 140 = 240.
            this.Location = new System.Drawing.Point() { X = form1.Location.X + (form1.Width - this.Width) / 2, Y = form1.Location.Y + (form1.Height - this.Height) / 2 };// 左上角坐标设置

            // Runs before the tooltip setup below, so the three path boxes already hold the stored
            // paths when their texts are taken as tooltips.
            ExteriorInitialize();// 外观初始化

            toolTip1.UseAnimation = true; // 启用动画
            toolTip1.UseFading = true; // 渐显渐隐
            toolTip1.SetToolTip(textBoxEx1, textBoxEx1.Text.Trim()); // 文本框toolTips设置
            toolTip1.SetToolTip(textBoxEx2, textBoxEx2.Text.Trim()); // 文本框toolTips设置
            toolTip1.SetToolTip(textBoxEx3, textBoxEx3.Text.Trim()); // 文本框toolTips设置
        }

        #region 外观初始化

        /// <summary>
        /// Configures the borderless frame, fills every tab from playerSet and axPlayer1, and then
        /// attaches the handlers. The order matters: the seeding assignments run before the related
        /// handlers exist.
        /// </summary>
        private void ExteriorInitialize()
        {
            // The helper is bound to this form through ThisForm, and Initialization is called
            // before its FormMoveEvent is attached below.
            BorderlessForm borderlessForm1 = new BorderlessForm() { ThisForm = this, IsDisplayTitleBarPane = false, IsZoom = false };// 无边框窗口
            borderlessForm1.Initialization();

            //-------------------------------控件--------------------------------
            this.tabControl1.Size = new System.Drawing.Size() { Width = this.Width, Height = this.Height }; // 窗口大小设置
            // The tab control fills the whole client area, so the tab panels are the only surfaces
            // for the MouseMove wiring below.
            this.tabControl1.Location = new System.Drawing.Point(0, 0); // 窗口位置设置

            // Mouse movement over each tab page, the tab strip and the group box is sent to the
            // borderless-window helper. This matters because the form has no title bar of its own.
            tabControlPanel1.MouseMove += new MouseEventHandler(borderlessForm1.FormMoveEvent);// 标题栏按压事件
            tabControlPanel2.MouseMove += new MouseEventHandler(borderlessForm1.FormMoveEvent);// 标题栏按压事件
            tabControlPanel3.MouseMove += new MouseEventHandler(borderlessForm1.FormMoveEvent);// 标题栏按压事件
            tabControlPanel4.MouseMove += new MouseEventHandler(borderlessForm1.FormMoveEvent);// 标题栏按压事件
            tabControl1.MouseMove += new MouseEventHandler(borderlessForm1.FormMoveEvent);// 标题栏按压事件
            groupBox1.MouseMove += new MouseEventHandler(borderlessForm1.FormMoveEvent);// 标题栏按压事件

            #region 切换参数

            // 进度条
            pryProgressBar1.IsEnableToolTip = true;// 触碰显示进度文字
            // Sets the speed range to 0–3, replacing the designer's 0–100.
            pryProgressBar1.Min = 0f;// 范围下限
            pryProgressBar1.Max = 3f;// 范围上限
            // With "always use current speed" checked, the bar starts from the saved speed.
            // Otherwise it starts from the player's config value 104 divided by 100 and rounded to
            // one decimal, so "150" becomes 1.5.
            ucCheckBox1.Checked = form1.playerSet.IsEnablePlayerSpeed;// 倍速开启
            if (ucCheckBox1.Checked == true)
                pryProgressBar1.ProgressBarValue = form1.playerSet.PlayerSpeed;// 倍速播放
            else
                pryProgressBar1.ProgressBarValue = (float)Math.Round(Convert.ToDouble(form1.axPlayer1.GetConfig(104)) / 100, 1); // 进度条值
            // This text is used once IsEnableToolTip, set above, is true.
            pryProgressBar1.ToolTipText = "倍";// 进度条显示文字
            // Click applies the bar value once; MouseMove applies it continuously while it is
            // dragged.
            pryProgressBar1.Click += new EventHandler(ProgressBarClick);// 进度条单击事件
            pryProgressBar1.MouseMove += new MouseEventHandler(ProgressBarMouse);// 进度条拖动事件
            // radio按钮
            switch (form1.playerSet.FastForwardAndQuickRetreat)
            {
                // Only 5, 10 and 30 match the three button labels; any other stored value leaves
                // all three unchecked.
                case 5:
                    pryRadioButton1.IsChecked = true;
                    break;
                case 10:
                    pryRadioButton2.IsChecked = true;
                    break;
                case 30:
                    pryRadioButton3.IsChecked = true;
                    break;
            }
            // These Click handlers are attached after the IsChecked assignments above, so the
            // initial selection does not write back to playerSet.
            pryRadioButton1.Click += new EventHandler(RadioButtonClick);// 自定义事件
            pryRadioButton2.Click += new EventHandler(RadioButtonClick);// 自定义事件
            pryRadioButton3.Click += new EventHandler(RadioButtonClick);// 自定义事件
            // checkBox初始值
            ucCheckBox2.Checked = form1.playerSet.IsEnableEnhancedImageQuality;// 画质增强开启

            #endregion 切换参数

            #region AR播放模式设置

            //-----------------------------------------AR播放模式设置---------------------------------
            if (form1.playerSet.IsEnabledAR == true)
            {
                // 获取播放VR状态
                switch (form1.axPlayer1.GetConfig(2402))
                {
                    // The player's config value 2402 is read only when AR is enabled in playerSet.
                    // It is mapped to one of eight radio buttons using the same string codes that
                    // VRRadioButtonClick writes, and a code not listed here leaves them all
                    // unchecked.
                    case "0":
                        pryRadioButton4.IsChecked = true;
                        break;

                    case "1":
                        pryRadioButton5.IsChecked = true;
                        break;

                    case "3":
                        pryRadioButton6.IsChecked = true;
                        break;

                    case "4":
                        pryRadioButton7.IsChecked = true;
                        break;

                    case "7":
                        pryRadioButton8.IsChecked = true;
                        break;

                    case "9":
                        pryRadioButton9.IsChecked = true;
                        break;

                    case "11":
                        pryRadioButton10.IsChecked = true;
                        break;

                    case "15":
                        pryRadioButton11.IsChecked = true;
                        break;
                }
            }
            // The radio buttons' enabled state below depends on this value.
            // ucCheckBox3_CheckedChangeEvent repeats the same loop when the box is toggled.
            ucCheckBox3.Checked = form1.playerSet.IsEnabledAR;// AR播放开启

            // 是否启用组件
            for (int i = 4; i <= 11; i++)
                (this.Controls.Find("pryRadioButton" + i, true)[0] as PryRadioButton).Enabled = ucCheckBox3.Checked;

            // These handlers are attached only after the initial IsChecked assignments, so the
            // seeding above does not reach them.
            pryRadioButton4.CheckedChangeEvent += new EventHandler(VRRadioButtonClick);// 自定义事件
            pryRadioButton5.CheckedChangeEvent += new EventHandler(VRRadioButtonClick);// 自定义事件
            pryRadioButton6.CheckedChangeEvent += new EventHandler(VRRadioButtonClick);// 自定义事件
            pryRadioButton7.CheckedChangeEvent += new EventHandler(VRRadioButtonClick);// 自定义事件
            pryRadioButton8.CheckedChangeEvent += new EventHandler(VRRadioButtonClick);// 自定义事件
            pryRadioButton9.CheckedChangeEvent += new EventHandler(VRRadioButtonClick);// 自定义事件
            pryRadioButton10.CheckedChangeEvent += new EventHandler(VRRadioButtonClick);// 自定义事件
            pryRadioButton11.CheckedChangeEvent += new EventHandler(VRRadioButtonClick);// 自定义事件

            #endregion AR播放模式设置

            // 画面选项卡
            pryLabel2.MouseClick += new MouseEventHandler(LabelMouseClick);// 鼠标点击事件
            // All four labels share one handler, which tells them apart by their Name.
            pryLabel3.MouseClick += new MouseEventHandler(LabelMouseClick);// 鼠标点击事件
            pryLabel4.MouseClick += new MouseEventHandler(LabelMouseClick);// 鼠标点击事件
            pryLabel5.MouseClick += new MouseEventHandler(LabelMouseClick);// 鼠标点击事件
            // 截屏/录屏
            ucBtnExt1.BtnClick += BrowseClick;// 按钮单击事件
            // All three buttons share BrowseClick, which tells them apart by their Name.
            ucBtnExt2.BtnClick += BrowseClick;// 按钮单击事件
            ucBtnExt3.BtnClick += BrowseClick;// 按钮单击事件

            pryProgressBar2.ProgressBarValue = form1.playerSet.QualityScreenshot;// 截图质量
            // The stored index is one-based, while SelectedIndex is zero-based: a stored 3 selects
            // item 2, ".png". Because the designer already wired SelectedIndexChanged, this
            // assignment also runs comboBoxEx1_SelectedIndexChanged.
            comboBoxEx1.SelectedIndex = form1.playerSet.ScreenshotOutputFormatIndex - 1;// 截图输出格式
            // The designer disables these text boxes, so after loading, the paths change only
            // through BrowseClick.
            textBoxEx1.Text = form1.playerSet.ScreenshotPath;// 截图存储路径
            textBoxEx2.Text = form1.playerSet.ScreenRecordingPath;// 录屏存储路径
            textBoxEx3.Text = form1.playerSet.GifInterceptPath;// Gif截取存储路径
        }

        #endregion 外观初始化

        #region 窗口事件

        /// <summary>
        /// The window closes as soon as it loses activation, unless a folder dialog opened by
        /// BrowseClick is in progress.
        /// </summary>
        private void EffectSet_Deactivate(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves every setting.
            if (WindowsStopInvalid == false)// 窗口不是暂停状态则关闭
                this.Close();// 关闭窗口
        }

        private void EffectSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When "always use current speed" is unchecked, the saved speed is reset to 1,
            // whatever the bar shows.
            form1.playerSet.PlayerSpeed = ucCheckBox1.Checked == true ? pryProgressBar1.ProgressBarValue : 1; // 倍速播放
            form1.playerSet.IsEnablePlayerSpeed = ucCheckBox1.Checked;// 倍速开启
            form1.playerSet.IsEnableEnhancedImageQuality = ucCheckBox2.Checked;// 画质增强开启
            form1.playerSet.IsEnabledAR = ucCheckBox3.Checked;// AR播放开启
            // Convert.ToInt16 rounds the float bar value to the nearest whole number.
            form1.playerSet.QualityScreenshot = Convert.ToInt16(pryProgressBar2.ProgressBarValue);// 截图质量
            form1.playerSet.ScreenshotPath = textBoxEx1.Text.Trim();// 截图保存路径
            form1.playerSet.ScreenRecordingPath = textBoxEx2.Text.Trim();// 录屏保存路径
            form1.playerSet.GifInterceptPath = textBoxEx3.Text.Trim();// Gif截取保存路径
            // These repeat what comboBoxEx1_SelectedIndexChanged already stored, including the
            // conversion back to a one-based index.
            form1.playerSet.ScreenshotOutputFormat = comboBoxEx1.SelectedItem.ToString();// 截屏输出格式
            form1.playerSet.ScreenshotOutputFormatIndex = comboBoxEx1.SelectedIndex + 1;// 截图文件输出格式选择索引值
            // 存储参数
            PublicClass.Save(form1.playerSet, "PlayerSet.pry");
            // After saving, the file is read back, and playerSet is replaced only when Read
            // returns a non-null object; otherwise the current instance is kept.
            if (PublicClass.Read("PlayerSet.pry") != null)
            {
                form1.playerSet = (PlayerSet)PublicClass.Read("PlayerSet.pry");
            }

            // This flag tells Form1 that this child window has closed.
            form1.IsCloseWindows = true;// 关闭子窗口可显示
        }

        #endregion 窗口事件

        #region 按钮事件
        /// <summary>
        /// 按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RadioButtonClick(object sender, EventArgs e)
        {
            // The first checked button in this order decides the stored value. That value comes
            // from the button's StrText passed through PublicClass.TextIntercept with "秒", so it
            // follows the label text.
            if (pryRadioButton1.IsChecked == true)
            {
                form1.playerSet.FastForwardAndQuickRetreat = Convert.ToInt16(PublicClass.TextIntercept(pryRadioButton1.StrText, "秒"));
            }
            else if (pryRadioButton2.IsChecked == true)
            {
                form1.playerSet.FastForwardAndQuickRetreat = Convert.ToInt16(PublicClass.TextIntercept(pryRadioButton2.StrText, "秒"));

            }
            else if (pryRadioButton3.IsChecked == true)
            {
                form1.playerSet.FastForwardAndQuickRetreat = Convert.ToInt16(PublicClass.TextIntercept(pryRadioButton3.StrText, "秒"));
            }
        }
        /// <summary>
        /// 按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void VRRadioButtonClick(object sender, EventArgs e)
        {
            // Sends the code of the first checked button to the player immediately. These codes
            // must stay in step with the switch in ExteriorInitialize, which maps the player's
            // value back to a button.
            if (pryRadioButton4.IsChecked == true) // 无效果
            {
                form1.axPlayer1.SetConfig(2402, "0");
            }
            else if (pryRadioButton5.IsChecked == true) // 矩形全景（左右）
            {
                form1.axPlayer1.SetConfig(2402, "1");
            }
            else if (pryRadioButton6.IsChecked == true) // 圆形半景（外下内上）
            {
                form1.axPlayer1.SetConfig(2402, "3");
            }
            else if (pryRadioButton7.IsChecked == true) // 圆形半景（内下外上）
            {
                form1.axPlayer1.SetConfig(2402, "4");
            }
            else if (pryRadioButton8.IsChecked == true) // 矩形双目全景（左右）
            {
                form1.axPlayer1.SetConfig(2402, "7");
            }
            else if (pryRadioButton9.IsChecked == true) // 矩形双目立体全景（左右）
            {
                form1.axPlayer1.SetConfig(2402, "9");
            }
            else if (pryRadioButton10.IsChecked == true) // 圆形全景（左右）
            {
                form1.axPlayer1.SetConfig(2402, "11");
            }
            else if (pryRadioButton11.IsChecked == true) // 圆形双目全景（左右）
            {
                form1.axPlayer1.SetConfig(2402, "15");
            }
        }
        /// <summary>
        /// 进度条单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ProgressBarClick(object sender, EventArgs e)
        {
            // Stores the speed and applies it to the player as the bar value times 100 in Int16
            // form; 1.25 becomes "125". This is the inverse of the division by 100 used to seed
            // the bar.
            form1.playerSet.PlayerSpeed = pryProgressBar1.ProgressBarValue;
            form1.axPlayer1.SetConfig(104, Convert.ToString(Convert.ToInt16(pryProgressBar1.ProgressBarValue * 100)));
        }
        /// <summary>
        /// 进度条拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ProgressBarMouse(object sender, MouseEventArgs e)
        {
            // Acts only while the left button is held, so hovering over the bar changes nothing.
            if (e.Button == MouseButtons.Left)
            {
                form1.playerSet.PlayerSpeed = pryProgressBar1.ProgressBarValue;
                form1.axPlayer1.SetConfig(104, Convert.ToString(Convert.ToInt16(pryProgressBar1.ProgressBarValue * 100)));
            }
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LabelMouseClick(object sender, MouseEventArgs e)
        {
            // Only the four labels attached in ExteriorInitialize reach this cast; any other name
            // does nothing.
            PryLabel pryLabel = (PryLabel)sender;
            switch (pryLabel.Name)
            {
                case "pryLabel2": // 顺时针旋转
                    // Adds 90 to the current value without wrapping it, so four clockwise clicks
                    // starting from 0 give "360".
                    form1.axPlayer1.SetConfig(304, (Convert.ToInt16(form1.axPlayer1.GetConfig(304)) + 90).ToString());
                    break;
                case "pryLabel3": // 逆时针旋转
                    form1.axPlayer1.SetConfig(304, (Convert.ToInt16(form1.axPlayer1.GetConfig(304)) - 90).ToString());
                    break;
                case "pryLabel4": // 垂直翻转
                    // Any current value other than "1" becomes "1"; only "1" becomes "0".
                    form1.axPlayer1.SetConfig(303, form1.axPlayer1.GetConfig(303) == "1" ? "0" : "1");
                    break;
                case "pryLabel5": // 水平翻转
                    form1.axPlayer1.SetConfig(302, form1.axPlayer1.GetConfig(302) == "1" ? "0" : "1");
                    break;
            }
        }

        /// <summary>
        /// 增强画质启用事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucCheckBox2_CheckedChangeEvent(object sender, EventArgs e)
        {
            // Writes "1" or "0" to the player at once; the checkbox state itself is saved to
            // playerSet in EffectSet_FormClosing.
            form1.axPlayer1.SetConfig(305, ucCheckBox2.Checked == true ? "1" : "0");
        }
        /// <summary>
        /// 启用AR播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucCheckBox3_CheckedChangeEvent(object sender, EventArgs e)
        {
            // 是否启用组件
            for (int i = 4; i <= 11; i++)
                (this.Controls.Find("pryRadioButton" + i, true)[0] as PryRadioButton).Enabled = ucCheckBox3.Checked;
        }
        /// <summary>
        /// 按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BrowseClick(object sender, EventArgs e)
        {
            // All three browse buttons share this handler, which picks the target text box by the
            // button's Name.
            HZH_Controls.Controls.UCBtnExt ucBtn = (HZH_Controls.Controls.UCBtnExt)sender;
            switch (ucBtn.Name)
            {
                case "ucBtnExt1":// 截图保存路径 
                    // Keeps EffectSet_Deactivate from closing the window while the modal dialog
                    // has focus, and is cleared right after the dialog returns.
                    WindowsStopInvalid = true; // 窗口停止失效
                    folderBrowserDialog1.ShowDialog(); // 浏览文件夹
                    // Any non-empty SelectedPath is copied, whichever way the dialog was closed.
                    // Because the same dialog instance is reused, it can hold the previous pick.
                    if (folderBrowserDialog1.SelectedPath.Length > 0) textBoxEx1.Text = folderBrowserDialog1.SelectedPath; // 文本信息赋值
                    WindowsStopInvalid = false; // 窗口停止失效

                    break;
                case "ucBtnExt2":// 录屏保存路径
                    WindowsStopInvalid = true; // 窗口停止失效
                    folderBrowserDialog1.ShowDialog(); // 浏览文件夹
                    if (folderBrowserDialog1.SelectedPath.Length > 0) textBoxEx2.Text = folderBrowserDialog1.SelectedPath; // 文本信息赋值
                    WindowsStopInvalid = false; // 窗口停止失效
                    break;
                case "ucBtnExt3":// GIF截取保存路径 
                    WindowsStopInvalid = true; // 窗口停止失效
                    folderBrowserDialog1.ShowDialog(); // 浏览文件夹
                    if (folderBrowserDialog1.SelectedPath.Length > 0) textBoxEx3.Text = folderBrowserDialog1.SelectedPath; // 文本信息赋值
                    WindowsStopInvalid = false; // 窗口停止失效
                    break;

            }
        }
        /// <summary>
        /// 截图输出格式 下拉框改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts the zero-based SelectedIndex to the one-based index kept in playerSet, so
            // ".bmp" at index 0 is stored as 1.
            form1.playerSet.ScreenshotOutputFormat = comboBoxEx1.SelectedItem.ToString();
            form1.playerSet.ScreenshotOutputFormatIndex = comboBoxEx1.SelectedIndex + 1;
        }
        #endregion 按钮事件
    }
}
