/*
 * Shared fixture for the player tests: construction and Dispose wipe the files and folders the
 * program writes beside its executable, and each test gets its own temporary folder of empty video
 * files. The helpers reach forms' private controls by reflection, call their protected OnXxx
 * handlers directly and pump the message queue, so no real mouse input is needed. RunProgram runs
 * Program.Main on a separate STA thread and reads a result once the main window is idle.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Axplayer.Tests
{
    /// <summary>
    /// 测试基类：每个测试前后清理程序写在程序目录的文件和文件夹，测试后关闭打开的窗口，删除测试视频目录
    /// </summary>
    public abstract class PlayerTestBase : IDisposable
    {
        /// <summary>
        /// Each name may be a file or a folder, so Clean checks for both.
        /// </summary>
        private static readonly string[] Written = { "PlayerSet.pry", "PlayerFileInformation.pry", "image", "video", "Gif" };
        /// <summary>
        /// 测试视频目录（名称只有字母：Helper 按文件名里的第一段数字排序，在 Linux 上文件名带着目录）
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "axplayer" + new string(Guid.NewGuid().ToString("N").Select(c => (char)('a' + c % 26)).ToArray()));

        protected PlayerTestBase()
        {
            Clean();
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            // ToArray copies the list first because closing a form removes it from OpenForms
            // during the loop; the Pump lets the closes finish before the files are deleted.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            Pump();
            Clean();
            Directory.Delete(Folder, true);
        }

        private static void Clean()
        {
            foreach (string name in Written)
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + name;//与 PublicClass 的拼法相同
                if (File.Exists(path)) File.Delete(path);
                if (Directory.Exists(path)) Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// 在测试目录建一个（空的）视频文件
        /// </summary>
        protected string Video(string name)
        {
            string path = Path.Combine(Folder, name);
            // Creates any subfolder in the name, such as sub/f.mp4; the file is empty, so only its
            // name and extension matter.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
            return path;
        }

        protected static T Show<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        protected static void Pump()
        {
            // Repeated passes also run messages posted while earlier ones were handled.
            for (int i = 0; i < 3; i++) Application.DoEvents();
        }

        protected static T Field<T>(object owner, string name)
        {
            // Searches public and non-public instance fields of the runtime type; a wrong name
            // makes GetField return null and the call throw.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// 调用控件的 OnXxx，如同窗口系统送来这个事件
        /// </summary>
        protected static void Raise(object target, string method, EventArgs e)
        {
            // Only non-public instance methods are searched, which fits the protected OnXxx
            // handlers of WinForms controls.
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });
        }

        protected static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
            Pump();
        }

        /// <summary>
        /// 在横坐标 x 处左键单击（按下、抬起、单击）
        /// </summary>
        protected static void Press(Control control, int x)
        {
            // The point sits at half the height so only x decides the value; Click then pumps
            // messages.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, control.Height / 2, 0);
            Raise(control, "OnMouseDown", e);
            Raise(control, "OnMouseUp", e);
            Click(control);
        }

        protected static T OpenForm<T>() where T : Form
        {
            Pump();
            // Single fails the test when none or several such forms are open, which is how the
            // tests check that only one popup exists.
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// 像用户那样启动程序（Program.Main，在自己的界面线程上）；消息循环第一次空闲时（窗口已加载、显示）读出结果并关闭主窗口
        /// </summary>
        protected static T RunProgram<T>(string[] args, Func<Form1, T> read)
        {
            MethodInfo main = typeof(Form1).Assembly.GetType("Axplayer.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            T result = default(T);
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                EventHandler idle = null;
                // Fires on every idle until a Form1 is open, then unsubscribes before reading so
                // it runs once; closing the form ends Main's message loop, Invoke returns and the
                // thread ends.
                idle = (sender, e) =>
                {
                    Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                    if (form == null) return;
                    Application.Idle -= idle;
                    try { result = read(form); }
                    catch (Exception exception) { error = exception; }
                    form.Close();
                };
                Application.Idle += idle;
                main.Invoke(null, new object[] { args });
            });
            // WinForms needs a single-threaded apartment on the thread that runs its message loop.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;//主窗口没出现时不让测试进程挂住
            thread.Start();
            // Waits up to 20 seconds; result and error are read only after Join, so the thread's
            // writes are visible.
            Assert.True(thread.Join(20000));
            if (error != null) throw error;
            return result;
        }
    }
}
