// 视频引擎控件 AxAPlayer3Lib.AxPlayer 的替身（stand-in）。真引擎是 Windows 的 COM 渲染器，这里不能运行，也不重建。
// 它不解码任何东西：记住打开的源，按引擎的编号切换状态，位置随时钟（乘以倍速）前进，保存配置表，
// 把源名、时间、音量和生效的画面设置画在暗色画面上；截图（配置 702）把这幅画面存成图片文件。
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace AxAPlayer3Lib
{
    /// <summary>
    /// 状态改变事件参数
    /// </summary>
    public class _IPlayerEvents_OnStateChangedEvent
    {
        public int nOldState;//旧状态
        public int nNewState;//新状态
        public _IPlayerEvents_OnStateChangedEvent(int nOldState, int nNewState)
        {
            this.nOldState = nOldState;
            this.nNewState = nNewState;
        }
    }

    /// <summary>
    /// 状态改变事件委托
    /// </summary>
    public delegate void _IPlayerEvents_OnStateChangedEventHandler(object sender, _IPlayerEvents_OnStateChangedEvent e);

    /// <summary>
    /// 视频引擎替身：状态 0就绪 1打开中 2暂停中 3已暂停 4开始播放 5播放中 6关闭中
    /// </summary>
    public class AxPlayer : Control
    {
        const int Duration = 10 * 60 * 1000;//名义时长：10分钟（不解码，每个源都一样）
        readonly Dictionary<int, string> config = new Dictionary<int, string>
        {
            { 104, "100" }, { 302, "0" }, { 303, "0" }, { 304, "0" }, { 305, "0" },
            { 701, "1" }, { 707, "1" }, { 708, "80" }, { 2401, "0" }, { 2402, "0" }
        };//引擎默认配置
        readonly Stopwatch clock = new Stopwatch();//播放时走的时钟
        readonly Timer timer = new Timer { Interval = 200 };//播放时刷新画面、检查结束
        string source = "";//打开的源
        int state;//状态
        int position;//时钟上次清零时的位置（毫秒）
        int volume = 50;//音量

        public event _IPlayerEvents_OnStateChangedEventHandler OnStateChanged;//状态改变
        public event EventHandler OnOpenSucceeded;//打开成功

        public AxPlayer()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            timer.Tick += (s, e) => { GetPosition(); Invalidate(); };
        }

        #region 播放控制

        public int Open(string strUrl)
        {
            Close();
            source = strUrl;//记住源
            SetState(1);//打开中
            SetState(5);//播放中
            OnOpenSucceeded?.Invoke(this, EventArgs.Empty);
            return 0;
        }

        public int Close()
        {
            source = "";
            clock.Reset();
            position = 0;
            SetState(0);//就绪
            return 0;
        }

        public int Play()
        {
            if (source.Length == 0) return -1;//没有打开的源
            if (Current >= Duration) SetPosition(0);//停在结尾时从头播放
            SetState(5);
            return 0;
        }

        public int Pause()
        {
            if (state != 5) return -1;
            SetState(3);
            return 0;
        }

        public int GetState()
        {
            GetPosition();//到结尾时转为就绪
            return state;
        }

        public int GetDuration() => source.Length == 0 ? 0 : Duration;

        public int GetPosition()
        {
            if (state == 5 && Current >= Duration) SetState(0);//播放到结尾：停在结尾，就绪
            return Current;
        }

        public int SetPosition(int nPosition)
        {
            if (source.Length == 0) return -1;
            position = Math.Max(0, Math.Min(Duration, nPosition));//限制在 0..时长
            clock.Reset();
            if (state == 5) clock.Start();
            Invalidate();
            return 0;
        }

        public int GetVolume() => volume;

        public int SetVolume(int nVolume)
        {
            volume = nVolume;
            Invalidate();
            return 0;
        }

        #endregion

        #region 配置

        public string GetConfig(int nConfigId)
        {
            if (nConfigId == 4) return source;//当前打开的源
            return config.TryGetValue(nConfigId, out string value) ? value : "";
        }

        public int SetConfig(int nConfigId, string strValue)
        {
            if (nConfigId == 702) return Snapshot(strValue);//截图到文件
            if (nConfigId == 104) Fold();//改倍速前先结算已播放的时间
            config[nConfigId] = strValue;
            Invalidate();
            return 0;
        }

        /// <summary>
        /// 把当前画面按 707 的格式（1 bmp 2 jpg 3 png 4 gif）、708 的 JPEG 质量存到 path
        /// </summary>
        int Snapshot(string path)
        {
            if (source.Length == 0 || config[701] != "1") return -1;//没有画面或截图不可用
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) Render(g);
                ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif };
                int.TryParse(config[707], out int format);
                if (format == 2)
                {
                    EncoderParameters parameters = new EncoderParameters(1);
                    parameters.Param[0] = new EncoderParameter(Encoder.Quality, long.Parse(config[708]));
                    bitmap.Save(path, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), parameters);
                }
                else
                    bitmap.Save(path, formats[format >= 1 && format <= 4 ? format - 1 : 0]);
            }
            return 0;
        }

        #endregion

        #region 内部

        double Speed => double.TryParse(config[104], out double speed) ? speed / 100 : 1;//倍速

        int Current => Math.Min(Duration, position + (int)(clock.ElapsedMilliseconds * Speed));//当前位置

        void Fold()
        {
            position = Current;
            clock.Reset();
            if (state == 5) clock.Start();
        }

        void SetState(int newState)
        {
            Fold();
            int oldState = state;
            state = newState;
            if (newState == 5) clock.Start(); else clock.Stop();
            timer.Enabled = newState == 5;
            Invalidate();
            if (oldState != newState) OnStateChanged?.Invoke(this, new _IPlayerEvents_OnStateChangedEvent(oldState, newState));
        }

        static string Time(int ms) => string.Format("{0}:{1:00}", ms / 60000, ms / 1000 % 60);

        /// <summary>
        /// 画出替身的画面：一个随旋转/翻转变化的箭头，和各项状态文字
        /// </summary>
        void Render(Graphics g)
        {
            g.Clear(Color.FromArgb(24, 24, 24));
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var saved = g.Save();
            g.TranslateTransform(Width / 2f, Height / 3f);
            int.TryParse(config[304], out int rotation);
            g.RotateTransform(rotation);
            g.ScaleTransform(config[302] == "1" ? -1 : 1, config[303] == "1" ? -1 : 1);
            using (SolidBrush arrow = new SolidBrush(config[305] == "1" ? Color.Gold : Color.SteelBlue))//画质增强时更亮
                g.FillPolygon(arrow, new[] { new Point(-30, 20), new Point(-30, -10), new Point(-45, -10), new Point(0, -40), new Point(20, -10), new Point(5, -10), new Point(5, 20) });
            g.Restore(saved);
            string text = string.Join("\n",
                source.Length == 0 ? "（未打开）" : source,
                Time(Current) + " / " + Time(GetDuration()) + "    状态 " + state,
                "音量 " + volume + "    倍速 " + Speed + "x",
                "旋转 " + config[304] + "°  水平翻转 " + config[302] + "  垂直翻转 " + config[303] + "  画质增强 " + config[305],
                "VR " + config[2401] + "  模式 " + config[2402]);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
                g.DrawString(text, Font, Brushes.Gainsboro, new RectangleF(0, Height / 2f, Width, Height / 2f), format);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Render(e.Graphics);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
