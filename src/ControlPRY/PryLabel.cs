/*
 * Label that sets ForeColor to ForeEnter when the mouse enters and to ForeLeave when it leaves.
 * The color changes before the base call, so subscribers to MouseEnter and MouseLeave already see
 * the new color. PryText only forwards to Text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlPRY
{
    /// <summary>
    /// 标签：鼠标进入和离开时换前景色
    /// </summary>
    public class PryLabel : Label
    {
        /// <summary>
        /// 获取或设置显示的文字
        /// </summary>
        public string PryText
        {
            get { return Text; }
            set { Text = value; }
        }
        /// <summary>
        /// 获取或设置鼠标进入时的前景色
        /// </summary>
        public Color ForeEnter { get; set; } = Color.Blue;
        /// <summary>
        /// 获取或设置鼠标离开后的前景色
        /// </summary>
        public Color ForeLeave { get; set; } = Color.Black;

        protected override void OnMouseEnter(EventArgs e)
        {
            ForeColor = ForeEnter;//鼠标进入
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ForeColor = ForeLeave;//鼠标离开
            base.OnMouseLeave(e);
        }
    }
}
