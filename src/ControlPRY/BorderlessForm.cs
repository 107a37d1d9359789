/*
 * Turns the Form in ThisForm into a borderless window with its own 30-pixel title bar and a
 * bottom-right resize grip. ThisForm and the display flags must be set before Initialization runs,
 * because Initialization reads them once to build the controls. Moving and resizing share one
 * method: each MouseMove handler reads the screen cursor, applies the change since the previous
 * event to ThisForm's Location or Size while the left button is held, and then stores the cursor
 * in lastCursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlPRY
{
    /// <summary>
    /// 无边框窗口：去掉系统边框，加上自绘标题栏（标题、最小化、最大化、关闭），拖动移动，右下角拖动缩放
    /// </summary>
    public class BorderlessForm
    {
        /// <summary>
        /// Shared by FormMoveEvent and FormZoomEvent, and updated on every mouse move even with no
        /// button held, so a drag only applies the movement since the previous event.
        /// </summary>
        private Point lastCursor;//上次鼠标位置（屏幕坐标）

        /// <summary>
        /// 获取或设置要处理的窗口
        /// </summary>
        public Form ThisForm { get; set; }
        /// <summary>
        /// 获取或设置标题栏文字
        /// </summary>
        public string TitleBarText { get; set; } = "";
        /// <summary>
        /// 获取或设置是否显示标题栏
        /// </summary>
        public bool IsDisplayTitleBarPane { get; set; } = true;
        /// <summary>
        /// 获取或设置是否显示最小化按钮
        /// </summary>
        public bool IsDisplayMin { get; set; } = true;
        /// <summary>
        /// 获取或设置是否显示最大化按钮
        /// </summary>
        public bool IsDisplayMax { get; set; } = true;
        /// <summary>
        /// 获取或设置是否可拖动右下角缩放
        /// </summary>
        public bool IsZoom { get; set; } = true;

        /// <summary>
        /// 初始化：去边框，按属性加标题栏和缩放角
        /// </summary>
        public void Initialization()
        {
            // With no system border there is no native caption or sizing frame, so the handlers
            // wired below are the only way to move or resize the window.
            ThisForm.FormBorderStyle = FormBorderStyle.None;//无边框
            if (IsDisplayTitleBarPane)
            {
                Panel titleBar = new Panel { Name = "TitleBarPane", Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(45, 45, 48) };//标题栏
                // Added before the buttons. Later-added controls dock first, so this Fill label
                // only gets the width the Right-docked buttons leave.
                Label title = new Label { Text = TitleBarText, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };//标题文字
                titleBar.Controls.Add(title);
                if (IsDisplayMin)
                    titleBar.Controls.Add(TitleButton("MinButton", "－", (s, e) => ThisForm.WindowState = FormWindowState.Minimized));//最小化
                // Toggles between Maximized and Normal. FormMoveEvent ignores drags unless the
                // state is Normal.
                if (IsDisplayMax)
                    titleBar.Controls.Add(TitleButton("MaxButton", "□", (s, e) => ThisForm.WindowState = ThisForm.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized));//最大化/还原
                titleBar.Controls.Add(TitleButton("CloseButton", "×", (s, e) => ThisForm.Close()));//关闭（后加的先停靠，在最右）
                titleBar.MouseMove += FormMoveEvent;//拖动标题栏移动窗口
                // The label covers most of the panel and would otherwise take its mouse moves, so
                // it needs the same handler.
                title.MouseMove += FormMoveEvent;
                ThisForm.Controls.Add(titleBar);
            }
            if (IsZoom)
            {
                Panel grip = new Panel { Name = "ZoomGrip", Size = new Size(10, 10), Cursor = Cursors.SizeNWSE, BackColor = Color.Gray };//右下角缩放块
                // Placed from the current ClientSize; the Right|Bottom anchor then keeps it in the
                // corner as the form resizes.
                grip.Location = new Point(ThisForm.ClientSize.Width - grip.Width, ThisForm.ClientSize.Height - grip.Height);
                grip.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
                grip.MouseMove += FormZoomEvent;
                ThisForm.Controls.Add(grip);
                // Raised above the docked panels so the bottom bar does not cover the corner.
                grip.BringToFront();
            }
        }

        /// <summary>
        /// 标题栏按钮
        /// </summary>
        private Label TitleButton(string name, string text, EventHandler click)
        {
            Label button = new Label { Name = name, Text = text, Dock = DockStyle.Right, Width = 30, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// 鼠标移动事件：按住左键时窗口跟随鼠标移动
        /// </summary>
        public void FormMoveEvent(object sender, MouseEventArgs e)
        {
            // Screen coordinates are used because the form moves under the cursor, so client
            // coordinates would shift with each step.
            Point cursor = Control.MousePosition;
            if (e.Button == MouseButtons.Left && ThisForm.WindowState == FormWindowState.Normal)
                ThisForm.Location = new Point(ThisForm.Location.X + cursor.X - lastCursor.X, ThisForm.Location.Y + cursor.Y - lastCursor.Y);//移动窗口
            lastCursor = cursor;//记住位置
        }

        /// <summary>
        /// 鼠标移动事件：按住左键时窗口大小跟随鼠标改变
        /// </summary>
        private void FormZoomEvent(object sender, MouseEventArgs e)
        {
            Point cursor = Control.MousePosition;
            if (e.Button == MouseButtons.Left)
                ThisForm.Size = new Size(ThisForm.Width + cursor.X - lastCursor.X, ThisForm.Height + cursor.Y - lastCursor.Y);//改变大小
            lastCursor = cursor;
        }
    }
}
