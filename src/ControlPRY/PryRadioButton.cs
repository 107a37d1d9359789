/*
 * Owner-drawn radio button. Mutual exclusion works through the IsChecked setter: checking one
 * instance unchecks every other PryRadioButton with the same Parent, and each of those raises its
 * own CheckedChangeEvent. Clicking an enabled control checks it before the Click subscribers run.
 * OnPaint draws the outer circle, a dot when checked and the text to its right, in grey while
 * disabled.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ControlPRY
{
    /// <summary>
    /// 单选按钮：同一父容器里只有一个选中
    /// </summary>
    public class PryRadioButton : Control
    {
        private bool isChecked;//是否选中
        private string strText = "";//文字

        /// <summary>
        /// 选中状态改变事件
        /// </summary>
        public event EventHandler CheckedChangeEvent;

        public PryRadioButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 获取或设置选中颜色
        /// </summary>
        public Color SelectColor { get; set; } = Color.Blue;

        /// <summary>
        /// 获取或设置文字
        /// </summary>
        public string StrText
        {
            get { return strText; }
            set { strText = value; Invalidate(); }
        }

        /// <summary>
        /// 获取或设置是否选中；选中时取消同一父容器里其它单选按钮
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                // The early return suppresses the event on unchanged values. It also ends the
                // chain, because siblings that are already unchecked return at once.
                if (isChecked == value) return;
                // A control with no Parent has no siblings to clear and is simply checked.
                if (value && Parent != null)
                    foreach (Control control in Parent.Controls)
                        if (control != this && control is PryRadioButton other) other.IsChecked = false;//先取消其它
                isChecked = value;
                Invalidate();
                CheckedChangeEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!Enabled) return;//禁用时不响应
            // Click subscribers therefore already see IsChecked as true.
            IsChecked = true;//先选中，再通知单击
            base.OnClick(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The circle is 16 pixels, or Height-2 if smaller, and centred vertically. A Height of
            // 20 gives a 16-pixel circle at y=2.
            int size = Math.Min(16, Height - 2);
            Rectangle circle = new Rectangle(1, (Height - size) / 2, size, size);//外圈
            Color color = Enabled ? SelectColor : Color.Gray;//禁用时灰色
            using (Pen pen = new Pen(Enabled ? Color.DimGray : Color.Silver, 1.5f))
                g.DrawEllipse(pen, circle);
            if (isChecked)
                using (SolidBrush brush = new SolidBrush(color))
                    g.FillEllipse(brush, circle.X + 4, circle.Y + 4, size - 8, size - 8);//圆点
            // The text area starts 3 pixels right of the circle, at x=20 for a 16-pixel circle,
            // and fills the rest of the width.
            TextRenderer.DrawText(g, strText, Font, new Rectangle(circle.Right + 3, 0, Width - circle.Right - 3, Height), Enabled ? ForeColor : Color.Gray, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnPaint(e);
        }
    }
}
