using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Axplayer
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class PublicClass
    {
        #region 播放器类

        #region 公共静态方法
        /// <summary>
        /// 时间转换:传入总时间，和当前时间算法
        /// </summary>
        /// <param name="TotalTime"></param>
        /// <param name="CurrentTime"></param>
        /// <returns></returns>
        public static string TimeConversion(int TotalTime, int CurrentTime)
        {

            // Both inputs are milliseconds. Seconds are rounded up, so 61,500 ms becomes "0:1:2".
            // A remainder of 59,001 ms or more shows 60 seconds instead of carrying over. The
            // result is unpadded, in the form "H:M:S/H:M:S". Negative input throws an
            // OverflowException in Convert.ToUInt32.
            uint TotalHour = Convert.ToUInt32(TotalTime / 3600000);
            uint TotalMinute = Convert.ToUInt32(TotalTime - TotalHour * 3600000) / 60000;
            uint TotalSecond = Convert.ToUInt32(Math.Ceiling(Convert.ToDouble(TotalTime - TotalHour * 3600000 - TotalMinute * 60000) / 1000));//总共时间

            uint CurrentHour = Convert.ToUInt32(CurrentTime / 3600000);
            uint CurrentMinute = Convert.ToUInt32(CurrentTime - CurrentHour * 3600000) / 60000;
            uint CurrentSecond = Convert.ToUInt32(Math.Ceiling(Convert.ToDouble(CurrentTime - CurrentHour * 3600000 - CurrentMinute * 60000) / 1000));//当前时间

            return string.Format("{0}:{1}:{2}/{3}:{4}:{5}", TotalHour, TotalMinute, TotalSecond, CurrentHour, CurrentMinute, CurrentSecond);
        }

        /// <summary>
        /// 等待线程结束
        /// </summary>
        public static void WaitThreadEnd(System.Threading.Thread ThreadName)
        {
            if (ThreadName == null)
                return;

            try
            {
                // Join waits for any started thread that has not ended, running, sleeping or
                // waiting. A thread not yet started is not waited for, and any exception here is
                // swallowed.
                if (ThreadName.IsAlive)
                    ThreadName.Join();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 读文件
        /// </summary>
        /// <param name="FileName">文件名和扩展名</param>
        /// <returns>从文件读取一个类</returns>
        public static object Read(string FileName)
        {
            object aClass = null;//建立类
            // FileName is appended to BaseDirectory, which ends with a separator, so FileName must
            // not start with one.
            string aPath = AppDomain.CurrentDomain.BaseDirectory + FileName;//获取程序目录下的文件路径

            // A missing file gives null, so callers must supply defaults. A corrupt or
            // incompatible file throws, and the stream is closed all the same.
            if (FileExist(FileName))//判断文件是否存在
            {
                using (FileStream fileStream = new FileStream(aPath, FileMode.Open))//创建FileStream
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();//二进制转换
                    aClass = binaryFormatter.Deserialize(fileStream);
                    fileStream.Close();
                }
            }
            return aClass;//返回类
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="ObjectClass">设置类</param>
        /// <param name="FileName">名称和拓展名</param>
        public static void Save(Object ObjectClass, string FileName)
        {
            // A null object writes nothing and leaves any existing file untouched. Otherwise the
            // file is overwritten, and a failed Serialize leaves it truncated, but closed.
            string aPath = AppDomain.CurrentDomain.BaseDirectory + FileName;//获取程序目录下的文件路径

            if (ObjectClass != null)
            {
                using (FileStream fileStream = new FileStream(aPath, FileMode.Create))//创建FileStream
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();//二进制转换
                    binaryFormatter.Serialize(fileStream, ObjectClass);
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// 文件是否存在
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <returns>文件是否存在</returns>
        public static bool FileExist(string FileName)
        {
            string aPath = AppDomain.CurrentDomain.BaseDirectory + FileName;//获取程序目录下的文件路径
            return File.Exists(aPath);
        }

        /// <summary>
        /// 截取文本
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="StartText">开始和结尾检索文本</param>
        /// <returns></returns>
        public static string TextIntercept(string text,string StartText)
        {
            string str = "";
            // With text "a.mp4.mp4" and StartText ".mp4", the result is "a.mp4", because the cut is
            // at the last occurrence. It must be past index 0, so a string that is only StartText,
            // or has it only at the start, gives an empty result.
            if (text.LastIndexOf(StartText) > 0)
            {
                str = text.Substring(0, text.LastIndexOf(StartText));//获取文件名称
            }
            return str;
        }

        /// <summary>
        /// 检查文件夹是否存在，如果不存在则自动创建一个文件夹
        /// </summary>
        /// <param name="FolderName">文件夹名称</param>
        /// <returns>返回文件夹路径</returns>
        public static string FolderExist(string FolderName)
        {
            string aPath = AppDomain.CurrentDomain.BaseDirectory + FolderName;//获取程序目录下的文件夹路径
            if (!Directory.Exists(aPath))
                Directory.CreateDirectory(aPath);
            return aPath;

        }

        /// <summary>
        /// 查询文件名，返回字典类型
        /// </summary>
        /// <param name="Path">文件路径</param>
        /// <returns></returns>
        public static Dictionary<string, string> QueryFile(String Path)
        {
            // Maps each file name, without its extension, to its full path for .mp4, .avi and
            // .rmvb files, with a case-sensitive extension match.
            Dictionary<string, string> EpisodeList = new Dictionary<string, string>();//章节列表
            //创建目标路径对象
            DirectoryInfo folder = new DirectoryInfo(Path);
            //DirectoryInfo是一个对象列表集合，获取文件类集
            FileSystemInfo[] files = folder.GetFileSystemInfos();

            //循环集合当中每一个元素
            foreach (FileSystemInfo file in files)
            {
                // Files in subfolders, at any depth, are added to the same dictionary.
                if (file is DirectoryInfo)//如果是一个文件夹
                {
                    foreach (KeyValuePair<string, string> item in QueryFile(file.FullName))//获取该路径下类表
                        EpisodeList[item.Key] = item.Value;//加入列表
                }
                else
                {
                    #region 获取文件名
                    //不是文件夹，肯定是文件，文件名和完整路径
                    string txt = file.FullName;
                    string FileName = "";
                    // A file with no dot in its name keeps an empty name, and its suffix is not a
                    // video's, so it is not added.
                    if (txt.LastIndexOf(".") > txt.LastIndexOf("\\"))
                    {
                        FileName = txt.Substring(txt.LastIndexOf("\\") + 1, txt.LastIndexOf(".") - (txt.LastIndexOf("\\") + 1));//获取文件名
                    }
                    #endregion
                    string suffixName = txt.Substring(txt.LastIndexOf(".") + 1, txt.Length - txt.LastIndexOf(".") - 1);//获取文件后缀名
                    if (suffixName == "mp4" || suffixName == "avi" || suffixName == "rmvb")
                    {
                        // Two files that share a name with different extensions, for example
                        // "ep1.mp4" and "ep1.avi", keep one entry: the one found last.
                        EpisodeList[FileName] = txt;//将文件名和路径加入列表
                    }
                }
            }
            return EpisodeList;
        }
        #endregion

        #region  GDI画图

        /// <summary>
        /// Radiocontrol 控件画图   播放 暂停 播放 快进 快退 列表 全屏
        /// </summary>
        /// <param name="control">当前类型</param>
        /// <param name="PlayerStyle">播放样式</param>
        /// <param name="BackColor">颜色</param>
        public static void GraphicsPlayerButton(Control control,int PlayerStyle, Color BackColor)
        {
            Graphics g = control.CreateGraphics();
            g.Clear(control.BackColor);//设置背景颜色
            g.SmoothingMode = SmoothingMode.AntiAlias;//设置平滑度
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;//设置插值模式
            g.CompositingQuality = CompositingQuality.HighQuality; //设置合成质量
            // The coordinates assume a control of about 36×36 pixels.
            Rectangle outerCircle = new Rectangle(2, 2, 30, 30);//画出外圈
            Pen roundBigPen = new Pen(BackColor, 2);//画笔设置                                          
            g.DrawEllipse(roundBigPen, outerCircle);//绘制外圆
            Brush brush = new SolidBrush(BackColor);//画刷
            // Styles 4 and 5 draw the pause bars. Styles 0, 2 and 3 draw the play triangle. Any
            // other value draws only the circle.
            if (PlayerStyle == 4 | PlayerStyle == 5)
            {
                Rectangle recet1 = new Rectangle(11, 9, 2, 16);
                g.DrawRectangle(roundBigPen, recet1);
                g.FillRectangle(brush, recet1);
                Rectangle recet2 = new Rectangle(22, 9, 2, 16);
                g.DrawRectangle(roundBigPen, recet2);
                g.FillRectangle(brush, recet2);
            }
            if (PlayerStyle == 0 | PlayerStyle == 2 | PlayerStyle == 3)
            {
                Point[] points = { new Point(13, 10), new Point(13, 25), new Point(26, 18) };
                g.DrawPolygon(roundBigPen, points);
                g.FillPolygon(brush, points);
            }
            g.Dispose(); roundBigPen.Dispose(); brush.Dispose();//释放画图资源
        }

        /// <summary>
        /// Radiocontrol 控件画图   快退
        /// </summary>
        /// <param name="control">当前类型</param>
        /// <param name="BackColor">颜色</param>
        public static void GraphicsRewindButton(Control control, Color BackColor)
        {
            Graphics g = control.CreateGraphics();
            g.Clear(control.BackColor);//设置背景颜色
            g.SmoothingMode = SmoothingMode.AntiAlias;//设置平滑度
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;//设置插值模式
            g.CompositingQuality = CompositingQuality.HighQuality; //设置合成质量
            Pen roundBigPen = new Pen(BackColor, 2);//画笔设置
            Brush brush = new SolidBrush(BackColor);//画刷
            Rectangle recet1 = new Rectangle(0, 9, 1, 16);
            g.DrawRectangle(roundBigPen, recet1);
            g.FillRectangle(brush, recet1);
            Point[] points1 = { new Point(7, 16), new Point(15, 23), new Point(15, 10) };
            g.DrawPolygon(roundBigPen, points1);
            g.FillPolygon(brush, points1);
            g.Dispose(); roundBigPen.Dispose(); brush.Dispose();//释放画图资源
        }

        /// <summary>
        ///  Radiocontrol 控件画图 快进
        /// </summary>
        /// <param name="control">当前类型</param>
        /// <param name="BackColor">颜色</param>
        public static void GraphicsFastForwartButton(Control control, Color BackColor)
        {
            Graphics g = control.CreateGraphics();
            g.Clear(control.BackColor);//设置背景颜色
            g.SmoothingMode = SmoothingMode.AntiAlias;//设置平滑度
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;//设置插值模式
            g.CompositingQuality = CompositingQuality.HighQuality; //设置合成质量
            Pen roundBigPen = new Pen(BackColor, 2);//画笔设置
            Brush brush = new SolidBrush(BackColor);//画刷
            Rectangle recet2 = new Rectangle(33, 9, 1, 16);
            g.DrawRectangle(roundBigPen, recet2);
            g.FillRectangle(brush, recet2);

            Point[] points2 = { new Point(27, 16), new Point(20, 23), new Point(20, 10) };
            g.DrawPolygon(roundBigPen, points2);
            g.FillPolygon(brush, points2);
            g.Dispose(); roundBigPen.Dispose(); brush.Dispose();//释放画图资源
        }

        /// <summary>
        /// Radiocontrol 控件画图   播放列表
        /// </summary>
        /// <param name="control">当前类型</param>
        /// <param name="BackColor">颜色</param>
        public static void GraphicsPlayerListButton(Control control, Color BackColor)
        {
            Graphics g = control.CreateGraphics();
            g.Clear(control.BackColor);//设置背景颜色
            g.SmoothingMode = SmoothingMode.AntiAlias;//设置平滑度
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;//设置插值模式
            g.CompositingQuality = CompositingQuality.HighQuality; //设置合成质量
            Pen roundBigPen = new Pen(BackColor, 1);//画笔设置
            Brush brush = new SolidBrush(BackColor);//画刷
            Rectangle recet1 = new Rectangle(0, 9, 14, 1);
            g.DrawRectangle(roundBigPen, recet1);
            g.FillRectangle(brush, recet1);
            Rectangle recet2 = new Rectangle(0, 16, 14, 1);
            g.DrawRectangle(roundBigPen, recet2);
            g.FillRectangle(brush, recet2);
            Rectangle recet3 = new Rectangle(0, 23, 14, 1);
            g.DrawRectangle(roundBigPen, recet3);
            g.FillRectangle(brush, recet3);

            Rectangle recet4 = new Rectangle(17, 9, 2, 1);
            g.DrawRectangle(roundBigPen, recet4);
            g.FillRectangle(brush, recet4);
            Rectangle recet5 = new Rectangle(17, 16, 2, 1);
            g.DrawRectangle(roundBigPen, recet5);
            g.FillRectangle(brush, recet5);
            Rectangle recet6 = new Rectangle(17, 23, 2, 1);
            g.DrawRectangle(roundBigPen, recet6);
            g.FillRectangle(brush, recet6);
            g.Dispose(); roundBigPen.Dispose(); brush.Dispose();//释放画图资源
        }

        /// <summary>
        /// Radiocontrol 控件画图   声音控制图
        /// </summary>
        /// <param name="control">当前类型</param>
        /// <param name="SoundSilent">0静音  1 开启</param>
        /// <param name="BackColor">颜色</param>
        public static void GraphicspanelVolumeButton(Control control, int SoundSilent, Color BackColor)
        {
            Graphics g = control.CreateGraphics();
            g.Clear(control.BackColor);//设置背景颜色
            g.SmoothingMode = SmoothingMode.AntiAlias;//设置平滑度
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;//设置插值模式
            g.CompositingQuality = CompositingQuality.HighQuality; //设置合成质量
            Pen roundBigPen = new Pen(BackColor, 2);//画笔设置
            Brush brush = new SolidBrush(BackColor);//画刷


            int DisplayMargin = 9;//边距
            // With the 36-pixel size and a margin of 9, the width is (36 - 18) / 3 = 6. The
            // speaker body sits at (9, 15), size 6×6, and the cone spans x 15 to 21.
            int RectangleWidth = (36 - DisplayMargin * 2) / 3;//矩形的宽度

            using (Pen pen = new Pen(brush, 1)) g.DrawRectangle(pen, new Rectangle(new Point(DisplayMargin, DisplayMargin + RectangleWidth), new Size(RectangleWidth, RectangleWidth)));//画左边矩形
            g.FillRectangle(brush, new Rectangle(new Point(DisplayMargin, DisplayMargin + RectangleWidth), new Size(RectangleWidth, RectangleWidth)));//填充左边矩形

            Point[] points1 = { new Point(DisplayMargin + RectangleWidth, DisplayMargin + RectangleWidth), new Point(DisplayMargin + RectangleWidth * 2, DisplayMargin), new Point(DisplayMargin + RectangleWidth * 2, 36 - DisplayMargin), new Point(DisplayMargin + RectangleWidth, DisplayMargin + RectangleWidth * 2) };
            g.DrawPolygon(roundBigPen, points1);//三角形外框
            g.FillPolygon(brush, points1);

            // Convert.ToByte throws for values outside 0 to 255. Values other than 0 and 1 draw
            // only the speaker. Judging by the drawing, 0 draws a sound arc and 1 draws an X.
            if (Convert.ToByte(SoundSilent) == 0)//静音弧度
            {
                g.DrawArc(roundBigPen, DisplayMargin + RectangleWidth * 2, DisplayMargin + 4, RectangleWidth + 2, 36 - DisplayMargin * 2 - 6, 270, 180);//大矩形外框
            }
            else if (Convert.ToByte(SoundSilent) == 1)//声音大小
            {
                using (Pen pen = new Pen(brush, 1.5f)) g.DrawLine(pen, 5 + DisplayMargin + RectangleWidth * 2, DisplayMargin + RectangleWidth, 10 + DisplayMargin + RectangleWidth * 2, DisplayMargin + RectangleWidth * 2);
                using (Pen pen = new Pen(brush, 1.5f)) g.DrawLine(pen, 10 + DisplayMargin + RectangleWidth * 2, DisplayMargin + RectangleWidth, 5 + DisplayMargin + RectangleWidth * 2, DisplayMargin + RectangleWidth * 2);
            }
            g.Dispose(); roundBigPen.Dispose(); brush.Dispose();//释放画图资源
        }

        /// <summary>
        /// 仅仅 画线框
        /// </summary>
        /// <param name="control"></param>
        /// <param name="rectangle"></param>
        /// <param name="BackColor"></param>
        public static void GDIBackground(Control control, Rectangle rectangle, Color BackColor)
        {
            Graphics g = control.CreateGraphics();
            g.Clear(control.BackColor);//设置背景颜色
            g.SmoothingMode = SmoothingMode.AntiAlias;//设置平滑度
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;//设置插值模式
            g.CompositingQuality = CompositingQuality.HighQuality; //设置合成质量
            Pen roundBigPen = new Pen(BackColor, 1);//画笔设置
            Brush brush = new SolidBrush(BackColor);//画刷
            // The rectangle is both outlined and filled in the same color, so it appears as a
            // solid block.
            g.DrawRectangle(roundBigPen, rectangle);
            g.FillRectangle(brush, rectangle);
            g.Dispose(); roundBigPen.Dispose(); brush.Dispose();//释放画图资源
        }
        #endregion
        #endregion
    }
}
