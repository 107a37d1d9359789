namespace Axplayer
{
    partial class EffectSet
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.pryProgressBar1 = new ControlPRY.PryProgressBar();
            this.pryRadioButton3 = new ControlPRY.PryRadioButton();
            this.pryRadioButton2 = new ControlPRY.PryRadioButton();
            this.pryRadioButton1 = new ControlPRY.PryRadioButton();
            this.ucCheckBox1 = new HZH_Controls.Controls.UCCheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.pryLabel10 = new ControlPRY.PryLabel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.pryProgressBar2 = new ControlPRY.PryProgressBar();
            this.pryLabel9 = new ControlPRY.PryLabel();
            this.ucBtnExt3 = new HZH_Controls.Controls.UCBtnExt();
            this.pryLabel8 = new ControlPRY.PryLabel();
            this.textBoxEx3 = new HZH_Controls.Controls.TextBoxEx();
            this.ucBtnExt2 = new HZH_Controls.Controls.UCBtnExt();
            this.pryLabel7 = new ControlPRY.PryLabel();
            this.textBoxEx2 = new HZH_Controls.Controls.TextBoxEx();
            this.ucBtnExt1 = new HZH_Controls.Controls.UCBtnExt();
            this.pryLabel6 = new ControlPRY.PryLabel();
            this.textBoxEx1 = new HZH_Controls.Controls.TextBoxEx();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pryRadioButton11 = new ControlPRY.PryRadioButton();
            this.pryRadioButton10 = new ControlPRY.PryRadioButton();
            this.pryRadioButton9 = new ControlPRY.PryRadioButton();
            this.pryRadioButton8 = new ControlPRY.PryRadioButton();
            this.pryRadioButton7 = new ControlPRY.PryRadioButton();
            this.pryRadioButton6 = new ControlPRY.PryRadioButton();
            this.pryRadioButton5 = new ControlPRY.PryRadioButton();
            this.pryRadioButton4 = new ControlPRY.PryRadioButton();
            this.ucCheckBox3 = new HZH_Controls.Controls.UCCheckBox();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.ucCheckBox2 = new HZH_Controls.Controls.UCCheckBox();
            this.pryLabel4 = new ControlPRY.PryLabel();
            this.pryLabel5 = new ControlPRY.PryLabel();
            this.pryLabel3 = new ControlPRY.PryLabel();
            this.pryLabel2 = new ControlPRY.PryLabel();
            this.pryLabel1 = new ControlPRY.PryLabel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControl1.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 249), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(199, 220, 248), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(179, 208, 245), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 229, 247), 1F)});
            this.tabControl1.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 253, 235), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 236, 168), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 218, 89), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 230, 141), 1F)});
            this.tabControl1.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 1F)});
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.ShowFocusRectangle = false;
            this.tabControl1.Size = new System.Drawing.Size(450, 320);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.OneNote;
            this.tabControl1.TabIndex = 8;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.CanvasColor = System.Drawing.Color.Black;
            this.tabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabControlPanel1.Controls.Add(this.pryProgressBar1);
            this.tabControlPanel1.Controls.Add(this.pryRadioButton3);
            this.tabControlPanel1.Controls.Add(this.pryRadioButton2);
            this.tabControlPanel1.Controls.Add(this.pryRadioButton1);
            this.tabControlPanel1.Controls.Add(this.ucCheckBox1);
            this.tabControlPanel1.Controls.Add(this.labelX2);
            this.tabControlPanel1.Controls.Add(this.labelX1);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(450, 285);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(205, 236, 240);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(78, 188, 202);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = -90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // pryProgressBar1
            // 
            this.pryProgressBar1.BackColor = System.Drawing.Color.Transparent;
            this.pryProgressBar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pryProgressBar1.FillColor = System.Drawing.Color.Blue;
            this.pryProgressBar1.IsEnableRound = true;
            this.pryProgressBar1.IsEnableToolTip = false;
            this.pryProgressBar1.Location = new System.Drawing.Point(12, 154);
            this.pryProgressBar1.Margin = new System.Windows.Forms.Padding(5);
            this.pryProgressBar1.Max = 100F;
            this.pryProgressBar1.Min = 0F;
            this.pryProgressBar1.MinimumSize = new System.Drawing.Size(17, 13);
            this.pryProgressBar1.Name = "pryProgressBar1";
            this.pryProgressBar1.ProgressBarBottomLayerColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.pryProgressBar1.ProgressBarMargin = 9F;
            this.pryProgressBar1.ProgressBarValue = 50F;
            this.pryProgressBar1.Size = new System.Drawing.Size(394, 20);
            this.pryProgressBar1.TabIndex = 11;
            this.pryProgressBar1.ToolTipText = "";
            // 
            // pryRadioButton3
            // 
            this.pryRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton3.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton3.IsChecked = false;
            this.pryRadioButton3.Location = new System.Drawing.Point(337, 68);
            this.pryRadioButton3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton3.Name = "pryRadioButton3";
            this.pryRadioButton3.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton3.Size = new System.Drawing.Size(69, 24);
            this.pryRadioButton3.StrText = "30秒";
            this.pryRadioButton3.TabIndex = 10;
            // 
            // pryRadioButton2
            // 
            this.pryRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton2.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton2.IsChecked = false;
            this.pryRadioButton2.Location = new System.Drawing.Point(171, 68);
            this.pryRadioButton2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton2.Name = "pryRadioButton2";
            this.pryRadioButton2.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton2.Size = new System.Drawing.Size(69, 24);
            this.pryRadioButton2.StrText = "10秒";
            this.pryRadioButton2.TabIndex = 9;
            // 
            // pryRadioButton1
            // 
            this.pryRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton1.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton1.IsChecked = false;
            this.pryRadioButton1.Location = new System.Drawing.Point(12, 68);
            this.pryRadioButton1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton1.Name = "pryRadioButton1";
            this.pryRadioButton1.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton1.Size = new System.Drawing.Size(60, 24);
            this.pryRadioButton1.StrText = "5秒";
            this.pryRadioButton1.TabIndex = 8;
            // 
            // ucCheckBox1
            // 
            this.ucCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.ucCheckBox1.Checked = false;
            this.ucCheckBox1.Location = new System.Drawing.Point(14, 185);
            this.ucCheckBox1.Name = "ucCheckBox1";
            this.ucCheckBox1.Padding = new System.Windows.Forms.Padding(1);
            this.ucCheckBox1.Size = new System.Drawing.Size(167, 25);
            this.ucCheckBox1.TabIndex = 6;
            this.ucCheckBox1.TextValue = "始终使用当前倍速";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(136, 210, 219);
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(12, 116);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(102, 27);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "倍速播放";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(93, 194, 207);
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(12, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(102, 27);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "快进/快退";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.BackColor = System.Drawing.Color.FromArgb(205, 236, 240);
            this.tabItem1.BackColor2 = System.Drawing.Color.FromArgb(78, 188, 202);
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Teal;
            this.tabItem1.Text = "播放";
            this.tabItem1.TextColor = System.Drawing.Color.Black;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.pryLabel10);
            this.tabControlPanel4.Controls.Add(this.comboBoxEx1);
            this.tabControlPanel4.Controls.Add(this.pryProgressBar2);
            this.tabControlPanel4.Controls.Add(this.pryLabel9);
            this.tabControlPanel4.Controls.Add(this.ucBtnExt3);
            this.tabControlPanel4.Controls.Add(this.pryLabel8);
            this.tabControlPanel4.Controls.Add(this.textBoxEx3);
            this.tabControlPanel4.Controls.Add(this.ucBtnExt2);
            this.tabControlPanel4.Controls.Add(this.pryLabel7);
            this.tabControlPanel4.Controls.Add(this.textBoxEx2);
            this.tabControlPanel4.Controls.Add(this.ucBtnExt1);
            this.tabControlPanel4.Controls.Add(this.pryLabel6);
            this.tabControlPanel4.Controls.Add(this.textBoxEx1);
            this.tabControlPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(450, 285);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(205, 236, 240);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(78, 188, 202);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 0, 128);
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = -90;
            this.tabControlPanel4.TabIndex = 22;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // pryLabel10
            // 
            this.pryLabel10.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel10.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel10.ForeColor = System.Drawing.Color.Black;
            this.pryLabel10.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel10.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel10.Location = new System.Drawing.Point(13, 35);
            this.pryLabel10.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel10.Name = "pryLabel10";
            this.pryLabel10.PryText = "截图输出格式:";
            this.pryLabel10.Size = new System.Drawing.Size(133, 25);
            this.pryLabel10.TabIndex = 12;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Font = new System.Drawing.Font("楷体", 12F);
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 21;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.comboBoxEx1.Location = new System.Drawing.Point(144, 33);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(74, 27);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboBoxEx1.TabIndex = 11;
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = ".bmp";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.Text = ".jpg";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = ".png";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = ".gif";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pryProgressBar2
            // 
            this.pryProgressBar2.BackColor = System.Drawing.Color.Transparent;
            this.pryProgressBar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pryProgressBar2.FillColor = System.Drawing.Color.Blue;
            this.pryProgressBar2.IsEnableRound = true;
            this.pryProgressBar2.IsEnableToolTip = true;
            this.pryProgressBar2.Location = new System.Drawing.Point(319, 35);
            this.pryProgressBar2.Margin = new System.Windows.Forms.Padding(5);
            this.pryProgressBar2.Max = 100F;
            this.pryProgressBar2.Min = 0F;
            this.pryProgressBar2.MinimumSize = new System.Drawing.Size(17, 13);
            this.pryProgressBar2.Name = "pryProgressBar2";
            this.pryProgressBar2.ProgressBarBottomLayerColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.pryProgressBar2.ProgressBarMargin = 10F;
            this.pryProgressBar2.ProgressBarValue = 75F;
            this.pryProgressBar2.Size = new System.Drawing.Size(122, 23);
            this.pryProgressBar2.TabIndex = 10;
            this.pryProgressBar2.ToolTipText = "";
            // 
            // pryLabel9
            // 
            this.pryLabel9.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel9.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel9.ForeColor = System.Drawing.Color.Black;
            this.pryLabel9.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel9.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel9.Location = new System.Drawing.Point(227, 35);
            this.pryLabel9.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel9.Name = "pryLabel9";
            this.pryLabel9.PryText = "截图质量:";
            this.pryLabel9.Size = new System.Drawing.Size(94, 25);
            this.pryLabel9.TabIndex = 9;
            // 
            // ucBtnExt3
            // 
            this.ucBtnExt3.BackColor = System.Drawing.Color.White;
            this.ucBtnExt3.BtnBackColor = System.Drawing.Color.White;
            this.ucBtnExt3.BtnFont = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucBtnExt3.BtnForeColor = System.Drawing.Color.Black;
            this.ucBtnExt3.BtnText = "浏览";
            this.ucBtnExt3.ConerRadius = 5;
            this.ucBtnExt3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucBtnExt3.FillColor = System.Drawing.SystemColors.Control;
            this.ucBtnExt3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucBtnExt3.IsRadius = false;
            this.ucBtnExt3.IsShowRect = false;
            this.ucBtnExt3.IsShowTips = false;
            this.ucBtnExt3.Location = new System.Drawing.Point(376, 242);
            this.ucBtnExt3.Margin = new System.Windows.Forms.Padding(0);
            this.ucBtnExt3.Name = "ucBtnExt3";
            this.ucBtnExt3.RectColor = System.Drawing.Color.FromArgb(255, 77, 58);
            this.ucBtnExt3.RectWidth = 0;
            this.ucBtnExt3.Size = new System.Drawing.Size(50, 29);
            this.ucBtnExt3.TabIndex = 8;
            this.ucBtnExt3.TabStop = false;
            this.ucBtnExt3.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.ucBtnExt3.TipsText = "";
            // 
            // pryLabel8
            // 
            this.pryLabel8.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel8.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel8.ForeColor = System.Drawing.Color.Black;
            this.pryLabel8.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel8.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel8.Location = new System.Drawing.Point(14, 212);
            this.pryLabel8.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel8.Name = "pryLabel8";
            this.pryLabel8.PryText = "GIF截取保存路径:";
            this.pryLabel8.Size = new System.Drawing.Size(162, 25);
            this.pryLabel8.TabIndex = 7;
            // 
            // textBoxEx3
            // 
            this.textBoxEx3.DecLength = 2;
            this.textBoxEx3.Enabled = false;
            this.textBoxEx3.Font = new System.Drawing.Font("楷体", 12F);
            this.textBoxEx3.InputType = HZH_Controls.TextInputType.NotControl;
            this.textBoxEx3.Location = new System.Drawing.Point(14, 241);
            this.textBoxEx3.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.textBoxEx3.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.textBoxEx3.Multiline = true;
            this.textBoxEx3.MyRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.textBoxEx3.Name = "textBoxEx3";
            this.textBoxEx3.OldText = null;
            this.textBoxEx3.PromptColor = System.Drawing.Color.Gray;
            this.textBoxEx3.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxEx3.PromptText = "";
            this.textBoxEx3.RegexPattern = "";
            this.textBoxEx3.Size = new System.Drawing.Size(359, 30);
            this.textBoxEx3.TabIndex = 6;
            // 
            // ucBtnExt2
            // 
            this.ucBtnExt2.BackColor = System.Drawing.Color.White;
            this.ucBtnExt2.BtnBackColor = System.Drawing.Color.White;
            this.ucBtnExt2.BtnFont = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucBtnExt2.BtnForeColor = System.Drawing.Color.Black;
            this.ucBtnExt2.BtnText = "浏览";
            this.ucBtnExt2.ConerRadius = 5;
            this.ucBtnExt2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucBtnExt2.FillColor = System.Drawing.SystemColors.Control;
            this.ucBtnExt2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucBtnExt2.IsRadius = false;
            this.ucBtnExt2.IsShowRect = false;
            this.ucBtnExt2.IsShowTips = false;
            this.ucBtnExt2.Location = new System.Drawing.Point(376, 173);
            this.ucBtnExt2.Margin = new System.Windows.Forms.Padding(0);
            this.ucBtnExt2.Name = "ucBtnExt2";
            this.ucBtnExt2.RectColor = System.Drawing.Color.FromArgb(255, 77, 58);
            this.ucBtnExt2.RectWidth = 0;
            this.ucBtnExt2.Size = new System.Drawing.Size(50, 29);
            this.ucBtnExt2.TabIndex = 5;
            this.ucBtnExt2.TabStop = false;
            this.ucBtnExt2.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.ucBtnExt2.TipsText = "";
            // 
            // pryLabel7
            // 
            this.pryLabel7.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel7.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel7.ForeColor = System.Drawing.Color.Black;
            this.pryLabel7.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel7.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel7.Location = new System.Drawing.Point(14, 146);
            this.pryLabel7.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel7.Name = "pryLabel7";
            this.pryLabel7.PryText = "录屏保存路径:";
            this.pryLabel7.Size = new System.Drawing.Size(133, 25);
            this.pryLabel7.TabIndex = 4;
            // 
            // textBoxEx2
            // 
            this.textBoxEx2.DecLength = 2;
            this.textBoxEx2.Enabled = false;
            this.textBoxEx2.Font = new System.Drawing.Font("楷体", 12F);
            this.textBoxEx2.InputType = HZH_Controls.TextInputType.NotControl;
            this.textBoxEx2.Location = new System.Drawing.Point(14, 172);
            this.textBoxEx2.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.textBoxEx2.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.textBoxEx2.Multiline = true;
            this.textBoxEx2.MyRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.textBoxEx2.Name = "textBoxEx2";
            this.textBoxEx2.OldText = null;
            this.textBoxEx2.PromptColor = System.Drawing.Color.Gray;
            this.textBoxEx2.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxEx2.PromptText = "";
            this.textBoxEx2.RegexPattern = "";
            this.textBoxEx2.Size = new System.Drawing.Size(359, 30);
            this.textBoxEx2.TabIndex = 3;
            // 
            // ucBtnExt1
            // 
            this.ucBtnExt1.BackColor = System.Drawing.Color.White;
            this.ucBtnExt1.BtnBackColor = System.Drawing.Color.White;
            this.ucBtnExt1.BtnFont = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucBtnExt1.BtnForeColor = System.Drawing.Color.Black;
            this.ucBtnExt1.BtnText = "浏览";
            this.ucBtnExt1.ConerRadius = 5;
            this.ucBtnExt1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucBtnExt1.FillColor = System.Drawing.SystemColors.Control;
            this.ucBtnExt1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucBtnExt1.IsRadius = false;
            this.ucBtnExt1.IsShowRect = false;
            this.ucBtnExt1.IsShowTips = false;
            this.ucBtnExt1.Location = new System.Drawing.Point(376, 107);
            this.ucBtnExt1.Margin = new System.Windows.Forms.Padding(0);
            this.ucBtnExt1.Name = "ucBtnExt1";
            this.ucBtnExt1.RectColor = System.Drawing.Color.FromArgb(255, 77, 58);
            this.ucBtnExt1.RectWidth = 0;
            this.ucBtnExt1.Size = new System.Drawing.Size(50, 29);
            this.ucBtnExt1.TabIndex = 2;
            this.ucBtnExt1.TabStop = false;
            this.ucBtnExt1.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.ucBtnExt1.TipsText = "";
            // 
            // pryLabel6
            // 
            this.pryLabel6.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel6.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel6.ForeColor = System.Drawing.Color.Black;
            this.pryLabel6.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel6.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel6.Location = new System.Drawing.Point(14, 80);
            this.pryLabel6.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel6.Name = "pryLabel6";
            this.pryLabel6.PryText = "截图保存路径:";
            this.pryLabel6.Size = new System.Drawing.Size(133, 25);
            this.pryLabel6.TabIndex = 1;
            // 
            // textBoxEx1
            // 
            this.textBoxEx1.DecLength = 2;
            this.textBoxEx1.Enabled = false;
            this.textBoxEx1.Font = new System.Drawing.Font("楷体", 12F);
            this.textBoxEx1.InputType = HZH_Controls.TextInputType.NotControl;
            this.textBoxEx1.Location = new System.Drawing.Point(14, 106);
            this.textBoxEx1.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.textBoxEx1.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.textBoxEx1.Multiline = true;
            this.textBoxEx1.MyRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.textBoxEx1.Name = "textBoxEx1";
            this.textBoxEx1.OldText = null;
            this.textBoxEx1.PromptColor = System.Drawing.Color.Gray;
            this.textBoxEx1.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxEx1.PromptText = "";
            this.textBoxEx1.RegexPattern = "";
            this.textBoxEx1.Size = new System.Drawing.Size(359, 30);
            this.textBoxEx1.TabIndex = 0;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.BackColor = System.Drawing.Color.FromArgb(205, 236, 240);
            this.tabItem4.BackColor2 = System.Drawing.Color.FromArgb(78, 188, 202);
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Teal;
            this.tabItem4.Text = "截屏/录屏";
            this.tabItem4.TextColor = System.Drawing.Color.Black;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.groupBox1);
            this.tabControlPanel3.Controls.Add(this.ucCheckBox3);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(450, 285);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(205, 236, 240);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(78, 188, 202);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 0, 128);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = -90;
            this.tabControlPanel3.TabIndex = 12;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.pryRadioButton11);
            this.groupBox1.Controls.Add(this.pryRadioButton10);
            this.groupBox1.Controls.Add(this.pryRadioButton9);
            this.groupBox1.Controls.Add(this.pryRadioButton8);
            this.groupBox1.Controls.Add(this.pryRadioButton7);
            this.groupBox1.Controls.Add(this.pryRadioButton6);
            this.groupBox1.Controls.Add(this.pryRadioButton5);
            this.groupBox1.Controls.Add(this.pryRadioButton4);
            this.groupBox1.Font = new System.Drawing.Font("楷体", 13F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.groupBox1.Location = new System.Drawing.Point(4, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 231);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AR播放模式选择";
            // 
            // pryRadioButton11
            // 
            this.pryRadioButton11.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton11.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton11.IsChecked = false;
            this.pryRadioButton11.Location = new System.Drawing.Point(216, 180);
            this.pryRadioButton11.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton11.Name = "pryRadioButton11";
            this.pryRadioButton11.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton11.Size = new System.Drawing.Size(184, 24);
            this.pryRadioButton11.StrText = "圆形双目全景左右";
            this.pryRadioButton11.TabIndex = 7;
            // 
            // pryRadioButton10
            // 
            this.pryRadioButton10.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton10.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton10.IsChecked = false;
            this.pryRadioButton10.Location = new System.Drawing.Point(12, 179);
            this.pryRadioButton10.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton10.Name = "pryRadioButton10";
            this.pryRadioButton10.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton10.Size = new System.Drawing.Size(146, 24);
            this.pryRadioButton10.StrText = "圆形全景左右";
            this.pryRadioButton10.TabIndex = 6;
            // 
            // pryRadioButton9
            // 
            this.pryRadioButton9.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton9.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton9.IsChecked = false;
            this.pryRadioButton9.Location = new System.Drawing.Point(216, 134);
            this.pryRadioButton9.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton9.Name = "pryRadioButton9";
            this.pryRadioButton9.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton9.Size = new System.Drawing.Size(223, 24);
            this.pryRadioButton9.StrText = "矩形双目立体全景左右";
            this.pryRadioButton9.TabIndex = 5;
            // 
            // pryRadioButton8
            // 
            this.pryRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton8.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton8.IsChecked = false;
            this.pryRadioButton8.Location = new System.Drawing.Point(12, 133);
            this.pryRadioButton8.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton8.Name = "pryRadioButton8";
            this.pryRadioButton8.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton8.Size = new System.Drawing.Size(184, 24);
            this.pryRadioButton8.StrText = "矩形双目全景左右";
            this.pryRadioButton8.TabIndex = 4;
            // 
            // pryRadioButton7
            // 
            this.pryRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton7.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton7.IsChecked = false;
            this.pryRadioButton7.Location = new System.Drawing.Point(216, 88);
            this.pryRadioButton7.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton7.Name = "pryRadioButton7";
            this.pryRadioButton7.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton7.Size = new System.Drawing.Size(184, 24);
            this.pryRadioButton7.StrText = "圆形半景内下外上";
            this.pryRadioButton7.TabIndex = 3;
            // 
            // pryRadioButton6
            // 
            this.pryRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton6.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton6.IsChecked = false;
            this.pryRadioButton6.Location = new System.Drawing.Point(12, 87);
            this.pryRadioButton6.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton6.Name = "pryRadioButton6";
            this.pryRadioButton6.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton6.Size = new System.Drawing.Size(184, 24);
            this.pryRadioButton6.StrText = "圆形半景外下内上";
            this.pryRadioButton6.TabIndex = 2;
            // 
            // pryRadioButton5
            // 
            this.pryRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton5.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton5.IsChecked = false;
            this.pryRadioButton5.Location = new System.Drawing.Point(216, 42);
            this.pryRadioButton5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton5.Name = "pryRadioButton5";
            this.pryRadioButton5.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton5.Size = new System.Drawing.Size(146, 24);
            this.pryRadioButton5.StrText = "矩形全景左右";
            this.pryRadioButton5.TabIndex = 1;
            // 
            // pryRadioButton4
            // 
            this.pryRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.pryRadioButton4.Font = new System.Drawing.Font("楷体", 14F);
            this.pryRadioButton4.IsChecked = false;
            this.pryRadioButton4.Location = new System.Drawing.Point(12, 41);
            this.pryRadioButton4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryRadioButton4.Name = "pryRadioButton4";
            this.pryRadioButton4.SelectColor = System.Drawing.Color.Blue;
            this.pryRadioButton4.Size = new System.Drawing.Size(88, 24);
            this.pryRadioButton4.StrText = "无效果";
            this.pryRadioButton4.TabIndex = 0;
            // 
            // ucCheckBox3
            // 
            this.ucCheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.ucCheckBox3.Checked = false;
            this.ucCheckBox3.ForeColor = System.Drawing.Color.Black;
            this.ucCheckBox3.Location = new System.Drawing.Point(4, 13);
            this.ucCheckBox3.Name = "ucCheckBox3";
            this.ucCheckBox3.Padding = new System.Windows.Forms.Padding(1);
            this.ucCheckBox3.Size = new System.Drawing.Size(278, 25);
            this.ucCheckBox3.TabIndex = 13;
            this.ucCheckBox3.TextValue = "是否启用AR播放（重启后有效）";
            this.ucCheckBox3.CheckedChangeEvent += new System.EventHandler(this.ucCheckBox3_CheckedChangeEvent);
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.BackColor = System.Drawing.Color.FromArgb(205, 236, 240);
            this.tabItem3.BackColor2 = System.Drawing.Color.FromArgb(78, 188, 202);
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Teal;
            this.tabItem3.Text = "AR播放设置";
            this.tabItem3.TextColor = System.Drawing.Color.Black;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.ucCheckBox2);
            this.tabControlPanel2.Controls.Add(this.pryLabel4);
            this.tabControlPanel2.Controls.Add(this.pryLabel5);
            this.tabControlPanel2.Controls.Add(this.pryLabel3);
            this.tabControlPanel2.Controls.Add(this.pryLabel2);
            this.tabControlPanel2.Controls.Add(this.pryLabel1);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(450, 285);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(205, 236, 240);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(78, 188, 202);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = -90;
            this.tabControlPanel2.TabIndex = 5;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // ucCheckBox2
            // 
            this.ucCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.ucCheckBox2.Checked = false;
            this.ucCheckBox2.Location = new System.Drawing.Point(14, 188);
            this.ucCheckBox2.Name = "ucCheckBox2";
            this.ucCheckBox2.Padding = new System.Windows.Forms.Padding(1);
            this.ucCheckBox2.Size = new System.Drawing.Size(166, 26);
            this.ucCheckBox2.TabIndex = 5;
            this.ucCheckBox2.TextValue = "始终开启画质增强";
            this.ucCheckBox2.CheckedChangeEvent += new System.EventHandler(this.ucCheckBox2_CheckedChangeEvent);
            // 
            // pryLabel4
            // 
            this.pryLabel4.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel4.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel4.ForeColor = System.Drawing.Color.Black;
            this.pryLabel4.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel4.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel4.Location = new System.Drawing.Point(219, 129);
            this.pryLabel4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel4.Name = "pryLabel4";
            this.pryLabel4.PryText = "垂直翻转";
            this.pryLabel4.Size = new System.Drawing.Size(85, 25);
            this.pryLabel4.TabIndex = 4;
            // 
            // pryLabel5
            // 
            this.pryLabel5.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel5.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel5.ForeColor = System.Drawing.Color.Black;
            this.pryLabel5.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel5.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel5.Location = new System.Drawing.Point(56, 129);
            this.pryLabel5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel5.Name = "pryLabel5";
            this.pryLabel5.PryText = "水平翻转";
            this.pryLabel5.Size = new System.Drawing.Size(85, 25);
            this.pryLabel5.TabIndex = 3;
            // 
            // pryLabel3
            // 
            this.pryLabel3.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel3.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel3.ForeColor = System.Drawing.Color.Black;
            this.pryLabel3.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel3.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel3.Location = new System.Drawing.Point(219, 70);
            this.pryLabel3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel3.Name = "pryLabel3";
            this.pryLabel3.PryText = "逆时针旋转";
            this.pryLabel3.Size = new System.Drawing.Size(104, 25);
            this.pryLabel3.TabIndex = 2;
            // 
            // pryLabel2
            // 
            this.pryLabel2.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel2.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel2.ForeColor = System.Drawing.Color.Black;
            this.pryLabel2.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel2.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel2.Location = new System.Drawing.Point(56, 70);
            this.pryLabel2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel2.Name = "pryLabel2";
            this.pryLabel2.PryText = "顺时针旋转";
            this.pryLabel2.Size = new System.Drawing.Size(104, 25);
            this.pryLabel2.TabIndex = 1;
            // 
            // pryLabel1
            // 
            this.pryLabel1.BackColor = System.Drawing.Color.Transparent;
            this.pryLabel1.Font = new System.Drawing.Font("楷体", 14F);
            this.pryLabel1.ForeColor = System.Drawing.Color.Black;
            this.pryLabel1.ForeEnter = System.Drawing.Color.Blue;
            this.pryLabel1.ForeLeave = System.Drawing.Color.Black;
            this.pryLabel1.Location = new System.Drawing.Point(14, 35);
            this.pryLabel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pryLabel1.Name = "pryLabel1";
            this.pryLabel1.PryText = "旋转";
            this.pryLabel1.Size = new System.Drawing.Size(46, 25);
            this.pryLabel1.TabIndex = 0;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.BackColor = System.Drawing.Color.FromArgb(205, 236, 240);
            this.tabItem2.BackColor2 = System.Drawing.Color.FromArgb(78, 188, 202);
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Teal;
            this.tabItem2.Text = "画面";
            this.tabItem2.TextColor = System.Drawing.Color.Black;
            // 
            // EffectSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 320);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EffectSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EffectSet";
            this.Deactivate += new System.EventHandler(this.EffectSet_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EffectSet_FormClosing);
            this.Load += new System.EventHandler(this.EffectSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private HZH_Controls.Controls.UCCheckBox ucCheckBox1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private ControlPRY.PryRadioButton pryRadioButton3;
        private ControlPRY.PryRadioButton pryRadioButton2;
        private ControlPRY.PryRadioButton pryRadioButton1;
        private ControlPRY.PryProgressBar pryProgressBar1;
        private HZH_Controls.Controls.UCCheckBox ucCheckBox2;
        private ControlPRY.PryLabel pryLabel4;
        private ControlPRY.PryLabel pryLabel5;
        private ControlPRY.PryLabel pryLabel3;
        private ControlPRY.PryLabel pryLabel2;
        private ControlPRY.PryLabel pryLabel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private ControlPRY.PryRadioButton pryRadioButton11;
        private ControlPRY.PryRadioButton pryRadioButton10;
        private ControlPRY.PryRadioButton pryRadioButton9;
        private ControlPRY.PryRadioButton pryRadioButton8;
        private ControlPRY.PryRadioButton pryRadioButton7;
        private ControlPRY.PryRadioButton pryRadioButton6;
        private ControlPRY.PryRadioButton pryRadioButton5;
        private ControlPRY.PryRadioButton pryRadioButton4;
        private HZH_Controls.Controls.UCCheckBox ucCheckBox3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private ControlPRY.PryProgressBar pryProgressBar2;
        private ControlPRY.PryLabel pryLabel9;
        private HZH_Controls.Controls.UCBtnExt ucBtnExt3;
        private ControlPRY.PryLabel pryLabel8;
        private HZH_Controls.Controls.TextBoxEx textBoxEx3;
        private HZH_Controls.Controls.UCBtnExt ucBtnExt2;
        private ControlPRY.PryLabel pryLabel7;
        private HZH_Controls.Controls.TextBoxEx textBoxEx2;
        private HZH_Controls.Controls.UCBtnExt ucBtnExt1;
        private ControlPRY.PryLabel pryLabel6;
        private HZH_Controls.Controls.TextBoxEx textBoxEx1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private ControlPRY.PryLabel pryLabel10;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
