/*
 * Starts the main player window and passes the argument to Form1 only when exactly one is given.
 * With none, or two or more, Form1 starts with no argument.
 */
using System;
using System.Windows.Forms;

namespace Axplayer
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length==1)//如果带了参数 启动播放程序
            {
                Application.Run(new Form1(args[0]));
            }
            else
            {
                Application.Run(new Form1());
            }
        }
    }
}
