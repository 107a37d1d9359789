// DevComponents DotNetBar 控件库的小型替代品（replacement）：原库这里拿不到。
// 只有设置弹窗 EffectSet 用到的成员，按调用方写成：选项卡控件（标签条、切换页面、配色）、
// 渐变背景带边框的页面面板、标签、自绘下拉框和下拉项。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    #region 枚举

    public enum eTabStripStyle { OneNote }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eDotNetBarStyle { StyleManagerControlled, VS2005 }
    public enum eBorderType { None, SingleLine }
    [Flags]
    public enum eBorderSide { Left = 1, Right = 2, Bottom = 8 }
    public enum eTabItemColor { Teal }
    public enum eCornerType { Square }

    #endregion

    #region 样式

    /// <summary>
    /// 颜色值
    /// </summary>
    public class ElementColor
    {
        public Color Color { get; set; }
    }

    /// <summary>
    /// 背景样式：渐变色、边框、圆角
    /// </summary>
    public class ElementStyle
    {
        public ElementColor BackColor1 { get; } = new ElementColor();//渐变起始色
        public ElementColor BackColor2 { get; } = new ElementColor();//渐变结束色
        public int GradientAngle { get; set; }//渐变角度
        public eBorderType Border { get; set; }//边框类型
        public ElementColor BorderColor { get; } = new ElementColor();//边框颜色
        public eBorderSide BorderSide { get; set; }//画边框的边
        public eCornerType CornerType { get; set; }//圆角类型
    }

    /// <summary>
    /// 渐变中的一个颜色和位置
    /// </summary>
    public class BackgroundColorBlend
    {
        public Color Color { get; }
        public float Position { get; }
        public BackgroundColorBlend(Color color, float position)
        {
            Color = color;
            Position = position;
        }
    }

    /// <summary>
    /// 选项卡配色
    /// </summary>
    public class TabColorScheme
    {
        public Color TabBackground { get; set; } = SystemColors.Control;//标签条背景
        public List<BackgroundColorBlend> TabItemBackgroundColorBlend { get; } = new List<BackgroundColorBlend>();//普通标签
        public List<BackgroundColorBlend> TabItemHotBackgroundColorBlend { get; } = new List<BackgroundColorBlend>();//鼠标下的标签
        public List<BackgroundColorBlend> TabItemSelectedBackgroundColorBlend { get; } = new List<BackgroundColorBlend>();//选中的标签
    }

    #endregion

    #region 选项卡

    /// <summary>
    /// 选项卡：顶部标签条，点击标签切换显示它的面板
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        const int StripHeight = 35;//标签条高度，面板从这里往下
        int selectedTabIndex;
        int hotIndex = -1;//鼠标下的标签

        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        public List<TabItem> Tabs { get; } = new List<TabItem>();
        public Font SelectedTabFont { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public TabControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// 选中的标签索引；选中后显示它的面板，隐藏其它面板
        /// </summary>
        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                selectedTabIndex = value;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (Tabs[i].AttachedControl == null) continue;
                    Tabs[i].AttachedControl.Visible = i == value;
                    if (i == value) Tabs[i].AttachedControl.BringToFront();
                }
                Invalidate();
            }
        }

        /// <summary>
        /// 面板停靠在标签条下面
        /// </summary>
        public override Rectangle DisplayRectangle => new Rectangle(0, StripHeight, Width, Math.Max(0, Height - StripHeight));

        public void BeginInit() { }

        public void EndInit()
        {
            SelectedTabIndex = selectedTabIndex;//标签都加好后应用选中项
        }

        /// <summary>
        /// 各标签头的位置
        /// </summary>
        Rectangle[] HeaderBounds()
        {
            Rectangle[] bounds = new Rectangle[Tabs.Count];
            int x = 0;
            for (int i = 0; i < Tabs.Count; i++)
            {
                int width = TextRenderer.MeasureText(Tabs[i].Text ?? "", HeaderFont(i)).Width + 16;
                bounds[i] = new Rectangle(x, 2, width, StripHeight - 2);
                x += width + 2;
            }
            return bounds;
        }

        /// <summary>
        /// 标签头的字体：选中的用 SelectedTabFont
        /// </summary>
        Font HeaderFont(int index) => index == selectedTabIndex && SelectedTabFont != null ? SelectedTabFont : Font;

        int HeaderAt(Point point) => Array.FindIndex(HeaderBounds(), r => r.Contains(point));

        protected override void OnMouseDown(MouseEventArgs e)
        {
            int index = HeaderAt(e.Location);
            if (e.Button == MouseButtons.Left && index >= 0) SelectedTabIndex = index;//点击标签切换
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int index = HeaderAt(e.Location);
            if (index != hotIndex)
            {
                hotIndex = index;
                Invalidate(new Rectangle(0, 0, Width, StripHeight));
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hotIndex = -1;
            Invalidate(new Rectangle(0, 0, Width, StripHeight));
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush back = new SolidBrush(ColorScheme.TabBackground))
                g.FillRectangle(back, 0, 0, Width, StripHeight);
            Rectangle[] bounds = HeaderBounds();
            for (int i = 0; i < Tabs.Count; i++)
            {
                List<BackgroundColorBlend> blend = i == selectedTabIndex ? ColorScheme.TabItemSelectedBackgroundColorBlend
                    : i == hotIndex ? ColorScheme.TabItemHotBackgroundColorBlend : ColorScheme.TabItemBackgroundColorBlend;
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds[i], Color.White, Color.White, LinearGradientMode.Vertical))
                {
                    if (blend.Count >= 2)
                        brush.InterpolationColors = new ColorBlend { Colors = blend.Select(b => b.Color).ToArray(), Positions = blend.Select(b => b.Position).ToArray() };
                    g.FillRectangle(brush, bounds[i]);
                }
                g.DrawRectangle(Pens.SteelBlue, bounds[i]);
                TextRenderer.DrawText(g, Tabs[i].Text, HeaderFont(i), bounds[i], Tabs[i].TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// 选项卡的标签
    /// </summary>
    public class TabItem : Component
    {
        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        public Control AttachedControl { get; set; }//标签对应的面板
        public string Text { get; set; }
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public Color TextColor { get; set; } = Color.Black;
    }

    /// <summary>
    /// 选项卡页面：渐变背景和边框
    /// </summary>
    public class TabControlPanel : Panel
    {
        public TabItem TabItem { get; set; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();

        public TabControlPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Width <= 0 || Height <= 0) return;
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, Style.BackColor1.Color, Style.BackColor2.Color, Style.GradientAngle))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            if (Style.Border == eBorderType.None) return;
            using (Pen pen = new Pen(Style.BorderColor.Color))
            {
                int right = Width - 1, bottom = Height - 1;
                if (Style.BorderSide.HasFlag(eBorderSide.Left)) e.Graphics.DrawLine(pen, 0, 0, 0, bottom);
                if (Style.BorderSide.HasFlag(eBorderSide.Right)) e.Graphics.DrawLine(pen, right, 0, right, bottom);
                if (Style.BorderSide.HasFlag(eBorderSide.Bottom)) e.Graphics.DrawLine(pen, 0, bottom, right, bottom);
            }
        }
    }

    /// <summary>
    /// 标签
    /// </summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    #endregion
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// 下拉框：自绘每一项的文字
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Editors.ComboItem item = Items[e.Index] as Editors.ComboItem;
                using (StringFormat format = new StringFormat())
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                {
                    format.Alignment = item?.TextAlignment ?? StringAlignment.Near;
                    format.LineAlignment = item?.TextLineAlignment ?? StringAlignment.Center;
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, brush, e.Bounds, format);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.Editors
{
    /// <summary>
    /// 下拉项
    /// </summary>
    public class ComboItem : Component
    {
        public string Text { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }

        public override string ToString() => Text;
    }
}
