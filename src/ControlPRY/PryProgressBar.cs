/*
 * Owner-drawn horizontal slider. Its value is clamped to Min..Max, and its track runs between
 * ProgressBarMargin pixels on each side. A left-button press or drag turns the mouse X into a
 * value through SetValueFromX. Every assignment goes through ProgressBarValue, which clamps the
 * value, refreshes the tooltip and repaints. OnPaint maps the value back onto the same linear
 * track, so input and drawing share one scale. Changing Min or Max reassigns the current value so
 * it is clamped to the new range.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ControlPRY
{
    /// <summary>
    /// 进度条：按下或拖动左键按鼠标位置设值
    /// </summary>
    public class PryProgressBar : Control
    {
        private float min = 0f;//下限
        private float max = 100f;//上限
        private float progressBarValue = 0f;//值
        private readonly ToolTip toolTip = new ToolTip();//提示

        public PryProgressBar()
        {
            // UserPaint hands all drawing to OnPaint, double buffering avoids flicker, and
            // ResizeRedraw repaints on resize because every coordinate depends on Width and
            // Height.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 获取或设置下限
        /// </summary>
        public float Min
        {
            get { return min; }
            // Goes through the property to clamp again. For example, setting Max from 100 to 50
            // while the value is 80 makes the value 50.
            set { min = value; ProgressBarValue = progressBarValue; }
        }
        /// <summary>
        /// 获取或设置上限
        /// </summary>
        public float Max
        {
            get { return max; }
            set { max = value; ProgressBarValue = progressBarValue; }
        }
        /// <summary>
        /// 获取或设置值，限制在 Min..Max
        /// </summary>
        public float ProgressBarValue
        {
            get { return progressBarValue; }
            set
            {
                progressBarValue = Math.Max(min, Math.Min(max, value));
                UpdateToolTip();
                Invalidate();
            }
        }
        /// <summary>
        /// 获取或设置已填充部分颜色
        /// </summary>
        public Color FillColor { get; set; } = Color.Blue;
        /// <summary>
        /// 获取或设置底层轨道颜色
        /// </summary>
        public Color ProgressBarBottomLayerColor { get; set; } = Color.FromArgb(167, 167, 167);
        /// <summary>
        /// 获取或设置轨道左右留白
        /// </summary>
        public float ProgressBarMargin { get; set; } = 9f;
        /// <summary>
        /// 获取或设置是否圆头和圆形滑块
        /// </summary>
        public bool IsEnableRound { get; set; }
        /// <summary>
        /// 获取或设置是否鼠标触碰时提示值
        /// </summary>
        public bool IsEnableToolTip { get; set; }
        /// <summary>
        /// 获取或设置提示值后面的文字
        /// </summary>
        public string ToolTipText { get; set; } = "";

        /// <summary>
        /// 按鼠标横坐标设值
        /// </summary>
        private void SetValueFromX(int x)
        {
            // The floor of 1 keeps the divisor positive when the control is narrower than both
            // margins together.
            float width = Math.Max(1f, Width - ProgressBarMargin * 2);
            // Example: Width 218 and margin 9 give a track of 200. A click at x=109 with range
            // 0..100 gives 0 + 100/200*100 = 50. A click left of the margin gives a negative
            // offset, which is clamped to min.
            ProgressBarValue = min + (x - ProgressBarMargin) / width * (max - min);
        }

        /// <summary>
        /// 提示值和后面的文字，如 "1.5倍"
        /// </summary>
        private void UpdateToolTip()
        {
            // The "0.#" format shows at most one decimal place, so 80 becomes "80" and 1.5 stays
            // "1.5".
            if (IsEnableToolTip) toolTip.SetToolTip(this, progressBarValue.ToString("0.#") + ToolTipText);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Refreshed on entry so the tip shows the current value, not the value at the last
            // assignment.
            UpdateToolTip();//鼠标进入时提示
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) SetValueFromX(e.X);//按下设值
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The left-button check limits this to drags. Any X beyond the track ends are clamped
            // by ProgressBarValue.
            if (e.Button == MouseButtons.Left) SetValueFromX(e.X);//拖动设值
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // A quarter of the height, but at least 2 pixels. A Height of 20 gives 5.
            float thickness = Math.Max(2f, Height / 4f);//轨道粗细
            float y = Height / 2f;
            float left = ProgressBarMargin, right = Width - ProgressBarMargin;
            // The max > min guard avoids dividing by zero; with an empty range the knob sits at
            // left. Example: Width 960 and margin 9 give left 9 and right 951, and 30 in 0..120
            // gives 9 + 942*0.25 = 244.5.
            float x = max > min ? left + (right - left) * (progressBarValue - min) / (max - min) : left;//值的位置
            using (Pen track = new Pen(ProgressBarBottomLayerColor, thickness))
            using (Pen fill = new Pen(FillColor, thickness))
            {
                if (IsEnableRound)
                    track.StartCap = track.EndCap = fill.StartCap = fill.EndCap = LineCap.Round;
                g.DrawLine(track, left, y, right, y);
                // Skipped at the minimum, so no filled segment is drawn there.
                if (x > left) g.DrawLine(fill, left, y, x, y);
            }
            if (IsEnableRound)
            {
                // The diameter is three track thicknesses, capped at Height-2. A Height of 20
                // gives min(18, 15) = 15.
                float knob = Math.Min(Height - 2, thickness * 3);//圆形滑块
                using (SolidBrush brush = new SolidBrush(FillColor))
                    g.FillEllipse(brush, x - knob / 2, y - knob / 2, knob, knob);
                g.DrawEllipse(Pens.White, x - knob / 2, y - knob / 2, knob, knob);
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip belongs to this control, so it is released together with it.
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
