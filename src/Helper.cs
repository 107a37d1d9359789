using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Axplayer
{
    /// <summary>
    /// 助手类
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// 对目录下文件列表进行排序，按数字排序
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static List<string> DisplayAllFile(string path)
        {
            // Returns only the names of the ".ts" files directly in the folder, without their
            // directory, sorted by the first run of digits in each name. An empty path gives an
            // empty list. Subfolders are not searched.
            List<string> FileList = new List<string>();//建立列表
            if (path.Length <= 0)
            {
                return FileList;
            }
            string[] files = Directory.GetFiles(path);//读取目录下文件集
            foreach (var item in files)
            {
                if (IsSuffixName(item))
                {
                    FileList.Add(GetTxt(item));//加入列表
                }
            }
            // Sorting by number puts "seg2.ts" before "seg10.ts", where a plain string sort would
            // not. A digit run of any length is read whole, and a name with no digits counts as 0.
            // Names with the same number keep no particular order between them.
            FileList = FileList.OrderBy(s => BigInteger.Parse("0" + Regex.Match(s,"\\d+").Value)).ToList();//对列表按数字排序，没有数字的算作0
            return FileList;//返回列表数据
        }

        /// <summary>
        /// 移动文件
        /// </summary>
        /// <param name="filename">源文件名</param>
        /// <param name="path">移动到的目标路径</param>
        public static void MoveFile(string filename, string path)
        {
            // Failure is reported to the user in a message box rather than by an exception, so
            // callers cannot tell whether the move happened.
            if (!File.Exists(filename))//如果源文件不存在
            {
                MessageBox.Show("源文件不存在，请重新导出！", "提示");
                return;
            }
            // File.Move refuses to overwrite, so this check turns that case into a message instead
            // of an IOException.
            if (File.Exists(path))//如果目标路径文件存在
            {
                MessageBox.Show("该文件在目标路径已存在，请重新导出！", "提示");
                return;
            }
            File.Move(filename, path);//移动文件
        }

        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="Path">源文件路径</param>
        /// <param name="Txt">需要写入的数据</param>
        public static void WriteText(string Path, string Txt)
        {
            // FileMode.Create truncates an existing file. The stream is not closed if Write
            // throws.
            FileStream fs = new FileStream(Path, FileMode.Create);//创建文件
            StreamWriter sw = new StreamWriter(fs);//创建写入流
            sw.Write(Txt);//写数据
            sw.Close();//关闭流
            fs.Close();//关闭源
        }

        /// <summary>
        /// 返回文件名
        /// </summary>
        /// <param name="FilePath">文件地址</param>
        /// <returns></returns>
        static string GetTxt(string FilePath)
        {
            string str = "";
            if (FilePath.Length != 0)
            {
                #region 获取文件名
                // This needs a dot after position 0, so a path that is only ".ts" gives an empty
                // result.
                if (FilePath.LastIndexOf(".") > 0)
                {
                    string suffixName = FilePath.Substring(FilePath.LastIndexOf(".") + 1, (FilePath.Length - FilePath.LastIndexOf(".") - 1));//获取文件后缀名
                    if (suffixName == "ts")
                    {
                        // Takes the text between the last backslash and the last dot and appends
                        // ".ts" again. For "C:\v\seg12.ts" the result is "seg12.ts". The extension
                        // match is case-sensitive, so ".TS" is skipped.
                        str = FilePath.Substring(FilePath.LastIndexOf("\\") + 1, FilePath.LastIndexOf(".") - (FilePath.LastIndexOf("\\") + 1)) + ".ts";
                    }
                }
                #endregion
            }
            return str;
        }
        //获取文件名，不带路径
        static string GetFileName(string FilePath)
        {
            string str = "";
            if (FilePath.Length != 0)
            {
                #region 获取文件名
                if (FilePath.LastIndexOf(".") > 0)
                {
                    string suffixName = FilePath.Substring(FilePath.LastIndexOf(".") + 1, (FilePath.Length - FilePath.LastIndexOf(".") - 1));//获取文件后缀名
                    if (suffixName == "ts")
                    {
                        // This is the same cut as GetTxt without the suffix: "C:\v\seg12.ts" gives
                        // "seg12".
                        str = FilePath.Substring(FilePath.LastIndexOf("\\") + 1, FilePath.LastIndexOf(".") - (FilePath.LastIndexOf("\\") + 1));
                    }
                }
                #endregion
            }
            return str;
        }

        /// <summary>
        /// 是否ts文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        static bool IsSuffixName(string path)
        {
            bool flag = false;
            if (path.Length != 0)
            {
                #region 获取文件名
                if (path.LastIndexOf(".") > 0)
                {
                    string suffixName = path.Substring(path.LastIndexOf(".") + 1, (path.Length - path.LastIndexOf(".") - 1));//获取文件后缀名
                    // This is an exact, case-sensitive comparison on the text after the last dot.
                    if (suffixName == "ts")
                    {
                        flag = true;
                    }
                }
                #endregion
            }
            return flag;
        }

        //根据传入的文件名和路径运行，文件必须后缀为.bat
        /// <summary>
        /// 运行Bat文件
        /// </summary>
        /// <param name="Path">路径</param>
        /// <param name="FileName">文件名</param>
        public static void RunBat(string Path,string FileName)
        {
            Process p = new Process();
            p.StartInfo.WorkingDirectory = Path;
            p.StartInfo.FileName = FileName;
            // The batch file always receives the single argument "10".
            p.StartInfo.Arguments = "10";
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();
            // Polling with DoEvents keeps the UI responsive while waiting, but it lets other UI
            // events, including a second call here, run during the wait.
            while (p.HasExited==false)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            p.Close();
        }
        /// <summary>
        /// 获取时间字符串 （年月日时分秒毫秒）
        /// </summary>
        /// <returns></returns>
        public static string GetTime()
        {
            // Each part is zero-padded, so the result is always 17 digits, for example
            // "20240111093005007". DateTime.Now is read once, so all parts are of one instant.
            DateTime now = DateTime.Now;//当前时间
            StringBuilder TimeText = new StringBuilder();
            TimeText.Append(now.Year.ToString("0000"));
            TimeText.Append(now.Month.ToString("00"));
            TimeText.Append(now.Day.ToString("00"));
            TimeText.Append(now.Hour.ToString("00"));
            TimeText.Append(now.Minute.ToString("00"));
            TimeText.Append(now.Second.ToString("00"));
            TimeText.Append(now.Millisecond.ToString("000"));
            return TimeText.ToString();
        }
    }
}
