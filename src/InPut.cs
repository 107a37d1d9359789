/*
 * Shows a borderless dark dialog at 70% opacity that takes a web address, opens it in the owning
 * Form1's player and then closes. Load must run with a Form1 owner, because the click handler uses
 * the form it stores.
 */
using System;
using System.Windows.Forms;

namespace Axplayer
{
    //网址播放窗口
    public partial class InPut : Form
    {
        Form1 form;
        public InPut()
        {
            InitializeComponent();
        }
        private void InPut_Load(object sender, EventArgs e)
        {
            form = Owner as Form1;//获取主窗体
            #region 设置固定属性
            ControlPRY.BorderlessForm borderlessForm = new ControlPRY.BorderlessForm
            {
                ThisForm = this,
                IsDisplayMax = false,
                IsDisplayMin = false,
                IsZoom = false,
                TitleBarText = "InPut"
            };
            borderlessForm.Initialization();
            this.BackColor = System.Drawing.Color.FromArgb(70,70,70);
            Opacity = 0.7;
            #endregion
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is ignored and the dialog stays open. Surrounding
            // spaces are trimmed before the address is opened.
            if (!string.IsNullOrEmpty(textBox1.Text.Trim()))
            {
                form.axPlayer1.Open(textBox1.Text.Trim());//把网址链接打开
                this.Close();//退出窗体
            }
        }
    }
}
