/*
 * Exercises the settings popup that the main window's pryLabel4 opens: each test opens it through
 * OpenSettings, drives a page's controls with raised events, then checks the player's config
 * values and the form's playerSet. Closing the popup saves PlayerSet.pry, and a Form1 built
 * afterwards reads that file, so several tests prove persistence by creating a new window. X turns
 * a wanted value into a pixel on a progress bar, so Press and raised mouse moves can set speed and
 * quality precisely.
 */
using ControlPRY;
using DevComponents.DotNetBar.Controls;
using HZH_Controls.Controls;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Axplayer.Tests
{
    /// <summary>
    /// 设置弹窗：每一页的设置、关闭时保存、同时只开一个
    /// </summary>
    public class SettingsPopupTests : PlayerTestBase
    {
        private static EffectSet OpenSettings(Form1 form)
        {
            // OpenForm fails unless exactly one EffectSet is open after the click.
            Click(Field<Label>(form, "pryLabel4"));
            return OpenForm<EffectSet>();
        }

        private static void MouseClick(Control control)
        {
            // A left click at (1,1), a point inside any label of nonzero size.
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        /// <summary>
        /// 进度条上对应 value 的横坐标
        /// </summary>
        private static int X(PryProgressBar bar, float value)
        {
            // Inverts the bar's value mapping over the width minus a margin on each side; for
            // example, Width 200, margin 10, Min 0, Max 3 and value 2 give 10 + 180 × 2 / 3 = 130.
            return (int)Math.Round(bar.ProgressBarMargin + (bar.Width - 2 * bar.ProgressBarMargin) * (value - bar.Min) / (bar.Max - bar.Min));
        }

        [Fact]
        public void Popup_OpensOneAtATime_AndLosingFocusClosesItAndSavesTheSettings()
        {
            Form1 form = Show(new Form1());
            // The first click opens the popup; the click inside OpenSettings must not open a
            // second one, or Single fails.
            Click(Field<Label>(form, "pryLabel4"));
            EffectSet popup = OpenSettings(form);//第二次单击不再打开
            // IsCloseWindows is false while a popup is open and must turn true once it is gone.
            Assert.False(form.IsCloseWindows);

            // Losing focus alone must dispose the popup and write PlayerSet.pry.
            Raise(popup, "OnDeactivate", EventArgs.Empty);
            Pump();
            Assert.True(popup.IsDisposed);
            Assert.True(form.IsCloseWindows);
            Assert.True(PublicClass.FileExist("PlayerSet.pry"));
            Assert.NotNull(OpenSettings(form));
        }

        [Fact]
        public void StepButtons_SetTheStepThatFastForwardUses_AndTheNextStartReadsIt()
        {
            Form1 form = Show(new Form1(Video("a.mp4")));
            EffectSet popup = OpenSettings(form);
            Assert.True(Field<PryRadioButton>(popup, "pryRadioButton1").IsChecked);
            // Button 2 switches the step to 10 seconds and unchecks button 1, as the move from
            // 60000 to 70000 below shows.
            Click(Field<PryRadioButton>(popup, "pryRadioButton2"));
            Assert.False(Field<PryRadioButton>(popup, "pryRadioButton1").IsChecked);
            popup.Close();

            form.axPlayer1.Pause();
            form.axPlayer1.SetPosition(60000);
            Click(Field<Panel>(form, "panelFastForward"));
            Assert.Equal(70000, form.axPlayer1.GetPosition());
            // A new Form1 that is never shown must already read the saved step 10, so the settings
            // are read during construction.
            using (Form1 next = new Form1())
                Assert.Equal(10, next.playerSet.FastForwardAndQuickRetreat);
        }

        [Fact]
        public void SpeedBar_SetsThePlaySpeed_AndOnlyAKeptSpeedIsSaved()
        {
            Form1 form = Show(new Form1(Video("a.mp4")));
            EffectSet popup = OpenSettings(form);
            PryProgressBar bar = Field<PryProgressBar>(popup, "pryProgressBar1");
            Assert.Equal(3f, bar.Max);
            // In these asserts config 104 is the speed times 100: speed 2 gives about 200, 0.5
            // about 50, and 2.5 exactly "250".
            Press(bar, X(bar, 2f));
            Assert.InRange(int.Parse(form.axPlayer1.GetConfig(104)), 195, 205);
            // A move with the left button held drags the value to 0.5; a move with no button must
            // leave it unchanged.
            Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, X(bar, 0.5f), 5, 0));
            Assert.InRange(int.Parse(form.axPlayer1.GetConfig(104)), 45, 55);//拖动
            Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, X(bar, 2.5f), 5, 0));
            Assert.InRange(int.Parse(form.axPlayer1.GetConfig(104)), 45, 55);//只是经过：不变
            popup.Close();
            // The speed reaches the player but stays out of playerSet while ucCheckBox1 is
            // unchecked.
            Assert.Equal(1f, form.playerSet.PlayerSpeed);//没勾选“始终使用当前倍速”

            popup = OpenSettings(form);
            bar = Field<PryProgressBar>(popup, "pryProgressBar1");
            Press(bar, X(bar, 1.5f));
            // Checking ucCheckBox1 after setting 1.5 keeps that speed on close; the range allows
            // for pixel rounding.
            Click(Field<UCCheckBox>(popup, "ucCheckBox1"));
            popup.Close();
            Assert.True(form.playerSet.IsEnablePlayerSpeed);
            Assert.InRange(form.playerSet.PlayerSpeed, 1.45f, 1.55f);
        }

        [Fact]
        public void KeptSpeed_IsShownAndKeptWhileNothingPlays_AndAppliedOnTheNextOpen()
        {
            // With a kept speed saved and no source open, the popup must show 2.5, and closing it
            // must leave 2.5 in playerSet.
            PublicClass.Save(new PlayerSet { IsEnablePlayerSpeed = true, PlayerSpeed = 2.5f }, "PlayerSet.pry");
            Form1 form = Show(new Form1());
            EffectSet popup = OpenSettings(form);
            Assert.Equal(2.5f, Field<PryProgressBar>(popup, "pryProgressBar1").ProgressBarValue);
            popup.Close();
            Assert.Equal(2.5f, form.playerSet.PlayerSpeed);

            // The kept speed is applied when a source opens, so 2.5 reads back as "250".
            form.axPlayer1.Open(Video("a.mp4"));
            Assert.Equal("250", form.axPlayer1.GetConfig(104));
        }

        [Fact]
        public void PicturePage_RotatesFlipsAndEnhances()
        {
            Form1 form = Show(new Form1(Video("a.mp4")));
            EffectSet popup = OpenSettings(form);
            MouseClick(Field<PryLabel>(popup, "pryLabel2"));
            // Clockwise adds 90 and counterclockwise subtracts 90: 90 − 90 − 90 = −90, with no
            // wrap to 270.
            Assert.Equal("90", form.axPlayer1.GetConfig(304));//顺时针
            MouseClick(Field<PryLabel>(popup, "pryLabel3"));
            MouseClick(Field<PryLabel>(popup, "pryLabel3"));
            Assert.Equal("-90", form.axPlayer1.GetConfig(304));//逆时针，不回绕
            // pryLabel4 toggles config 303 between "1" and "0", and pryLabel5 sets config 302.
            MouseClick(Field<PryLabel>(popup, "pryLabel4"));
            Assert.Equal("1", form.axPlayer1.GetConfig(303));//垂直翻转
            MouseClick(Field<PryLabel>(popup, "pryLabel4"));
            Assert.Equal("0", form.axPlayer1.GetConfig(303));
            MouseClick(Field<PryLabel>(popup, "pryLabel5"));
            Assert.Equal("1", form.axPlayer1.GetConfig(302));//水平翻转
            Assert.Equal("0", form.axPlayer1.GetConfig(305));
            Click(Field<UCCheckBox>(popup, "ucCheckBox2"));
            Assert.Equal("1", form.axPlayer1.GetConfig(305));//画质增强
            popup.Close();

            // The next window opens a different file, so its enhancement value can only come from
            // the saved settings.
            using (Form1 next = Show(new Form1(Video("b.mp4"))))
                Assert.Equal("1", next.axPlayer1.GetConfig(305));//保存后，下次打开就增强
        }

        [Fact]
        public void ArPage_ModesWorkOnlyWhenEnabled_AndTheSettingTakesEffectAtTheNextStart()
        {
            Form1 form = Show(new Form1(Video("a.mp4")));
            EffectSet popup = OpenSettings(form);
            PryRadioButton none = Field<PryRadioButton>(popup, "pryRadioButton4");
            PryRadioButton rectangle = Field<PryRadioButton>(popup, "pryRadioButton5");
            PryRadioButton circle = Field<PryRadioButton>(popup, "pryRadioButton11");
            // AR modes stay disabled while ucCheckBox3 is off, and clicking a disabled button must
            // not check it.
            Assert.False(rectangle.Enabled);
            Click(rectangle);
            Assert.False(rectangle.IsChecked);//禁用时单击无效

            Click(Field<UCCheckBox>(popup, "ucCheckBox3"));
            Assert.True(rectangle.Enabled);
            Click(rectangle);
            // Rectangle sets config 2402 to "1", and circle sets it to "15".
            Assert.Equal("1", form.axPlayer1.GetConfig(2402));
            Click(circle);
            Assert.Equal("15", form.axPlayer1.GetConfig(2402));
            Assert.False(rectangle.IsChecked);//同组互斥
            Assert.True(Field<PryRadioButton>(popup, "pryRadioButton1").IsChecked);//别的组不受影响
            // Config 2401 follows the AR switch only after a restart, so it stays "0" in this
            // window while 2402 already changes.
            Assert.Equal("0", form.axPlayer1.GetConfig(2401));//重启后才生效
            popup.Close();

            popup = OpenSettings(form);
            Assert.True(Field<PryRadioButton>(popup, "pryRadioButton11").IsChecked);//再打开时显示选中的模式
            Assert.Equal("15", form.axPlayer1.GetConfig(2402));
            popup.Close();

            // The new window gets "1" for 2401 from the saved switch, so the modes are enabled,
            // but its engine starts with no mode and the popup shows none checked.
            using (Form1 next = Show(new Form1()))
            {
                Assert.Equal("1", next.axPlayer1.GetConfig(2401));
                popup = OpenSettings(next);
                Assert.True(Field<PryRadioButton>(popup, "pryRadioButton4").Enabled);
                Assert.True(Field<PryRadioButton>(popup, "pryRadioButton4").IsChecked);//新启动的引擎：无效果
            }
        }

        [Fact]
        public void ScreenshotPage_SavesFormatQualityAndFolders()
        {
            Form1 form = Show(new Form1());
            EffectSet popup = OpenSettings(form);
            ComboBoxEx format = Field<ComboBoxEx>(popup, "comboBoxEx1");
            Assert.Equal(".jpg", format.Text);
            // Combo index 2 is ".png" and is stored as index 3; the default is ".jpg".
            format.SelectedIndex = 2;
            Assert.Equal(".png", form.playerSet.ScreenshotOutputFormat);
            Assert.Equal(3, form.playerSet.ScreenshotOutputFormatIndex);
            PryProgressBar quality = Field<PryProgressBar>(popup, "pryProgressBar2");
            // Quality starts at 75; pressing at 40 must save a value in 38–42, and the slack
            // covers pixel rounding.
            Assert.Equal(75f, quality.ProgressBarValue);
            Press(quality, X(quality, 40f));
            // Setting Text alone must update the screenshot and GIF folders before the popup
            // closes and saves them.
            Field<TextBoxEx>(popup, "textBoxEx1").Text = Folder;
            Field<TextBoxEx>(popup, "textBoxEx3").Text = Path.Combine(Folder, "gif");
            popup.Close();

            // The new window must read all four values back from PlayerSet.pry.
            using (Form1 next = new Form1())
            {
                Assert.Equal(".png", next.playerSet.ScreenshotOutputFormat);
                Assert.InRange(next.playerSet.QualityScreenshot, 38, 42);
                Assert.Equal(Folder, next.playerSet.ScreenshotPath);
                Assert.Equal(Path.Combine(Folder, "gif"), next.playerSet.GifInterceptPath);
            }
        }
    }
}
