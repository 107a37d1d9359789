/*
 * Drives the main player window: two tests start the program through RunProgram and read values at
 * its first idle moment, and the rest build Form1 directly, fire its controls through the
 * base-class helpers and check the player's state, position, volume and config values. Settings
 * and resume data pass between windows through the .pry files that PublicClass saves and reads.
 * The base class deletes those files around each test, so each test starts from defaults unless it
 * saves a file first. The videos are empty files, yet the tests expect a 600000 ms duration.
 */
using ControlPRY;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Axplayer.Tests
{
    /// <summary>
    /// 主窗口：启动、控制栏、播放列表、续播、截图
    /// </summary>
    public class MainWindowTests : PlayerTestBase
    {
        #region 启动

        [Fact]
        public void Start_WithoutAFile_OpensAnEmptyWindowWithTheDefaultsOrTheSavedSettings()
        {
            // The base class deleted PlayerSet.pry before this test, so the expected tuple (state
            // 0, a 5-second step, "0" from config 2401) is the program's defaults.
            Assert.Equal(Tuple.Create(0, 5, "0"), RunProgram(new string[0], f => Tuple.Create(f.axPlayer1.GetState(), f.playerSet.FastForwardAndQuickRetreat, f.axPlayer1.GetConfig(2401))));

            // Saved before the start so the new window loads it; step 30 and IsEnabledAR true come
            // back as 30 and "1" from config 2401.
            PublicClass.Save(new PlayerSet { FastForwardAndQuickRetreat = 30, IsEnabledAR = true }, "PlayerSet.pry");
            Assert.Equal(Tuple.Create(0, 30, "1"), RunProgram(new string[0], f => Tuple.Create(f.axPlayer1.GetState(), f.playerSet.FastForwardAndQuickRetreat, f.axPlayer1.GetConfig(2401))));

            // 参数不是正好一个时也空着启动
            Assert.Equal(0, RunProgram(new[] { Video("a.mp4"), Video("b.mp4") }, f => f.axPlayer1.GetState()));
        }

        [Fact]
        public void Start_WithAFile_PlaysIt()
        {
            // Config 4 must return exactly the path given on the command line, and state 5 is the
            // value the control-bar test sees while playing.
            string file = Video("a.mp4");
            Assert.Equal(Tuple.Create(5, file), RunProgram(new[] { file }, f => Tuple.Create(f.axPlayer1.GetState(), f.axPlayer1.GetConfig(4))));
        }

        #endregion

        #region 控制栏

        [Fact]
        public void ControlBar_PausesPlaysStepsSeeksAndShowsTheTime()
        {
            Form1 form = Show(new Form1(Video("a.mp4")));
            Panel play = Field<Panel>(form, "panelPlayer");
            Click(play);
            Assert.Equal(3, form.axPlayer1.GetState());//播放中单击：暂停

            // Steps of 5 seconds: 60000 + 5000 = 65000, then two rewinds give 65000 − 2 × 5000 =
            // 55000.
            form.axPlayer1.SetPosition(60000);
            Click(Field<Panel>(form, "panelFastForward"));
            Assert.Equal(65000, form.axPlayer1.GetPosition());//默认步长5秒
            Click(Field<Panel>(form, "panelRewind"));
            Click(Field<Panel>(form, "panelRewind"));
            Assert.Equal(55000, form.axPlayer1.GetPosition());

            // The tick is raised by hand rather than waited for; the label shows duration, then
            // position, as unpadded h:m:s: 600000 ms is 0:10:0 and 55000 ms is 0:0:55.
            Raise(Field<System.Windows.Forms.Timer>(form, "timer1"), "OnTick", EventArgs.Empty);
            Assert.Equal("0:10:0/0:0:55", Field<Label>(form, "label1").Text);

            PryProgressBar bar = Field<PryProgressBar>(form, "pryProgressBar1");
            Assert.Equal(600000f, bar.Max);
            // Half the width maps to about 300000; the ±10000 range absorbs margins and pixel
            // rounding, and the next assert requires player and bar to agree exactly.
            Press(bar, bar.Width / 2);
            Assert.InRange(form.axPlayer1.GetPosition(), 290000, 310000);//单击进度条中间：跳到一半
            Assert.Equal((int)bar.ProgressBarValue, form.axPlayer1.GetPosition());

            Click(play);
            Assert.Equal(5, form.axPlayer1.GetState());//暂停时单击：播放
        }

        [Fact]
        public void Steps_StayWithinTheDuration()
        {
            Form1 form = Show(new Form1(Video("a.mp4")));
            form.axPlayer1.Pause();
            // 2000 − 5000 would be negative and must clamp to 0; 598000 + 5000 would pass the
            // 600000 end and must clamp to it.
            form.axPlayer1.SetPosition(2000);
            Click(Field<Panel>(form, "panelRewind"));
            Assert.Equal(0, form.axPlayer1.GetPosition());
            form.axPlayer1.SetPosition(598000);
            Click(Field<Panel>(form, "panelFastForward"));
            Assert.Equal(600000, form.axPlayer1.GetPosition());
        }

        [Fact]
        public void Volume_MutesAndRestoresTheEarlierVolume()
        {
            Form1 form = Show(new Form1(Video("a.mp4")));
            // The volume 70 must survive the mute so the second click restores it.
            form.axPlayer1.SetVolume(70);
            Panel volume = Field<Panel>(form, "panelVolume");
            Click(volume);
            Assert.Equal(0, form.axPlayer1.GetVolume());
            Click(volume);
            Assert.Equal(70, form.axPlayer1.GetVolume());
        }

        #endregion

        [Fact]
        public void Playlist_ListsTheVideosOfTheFolder_AndADoubleClickPlaysOne()
        {
            // Only a.mp4, b.avi, c.rmvb and sub/f.mp4 qualify; d.txt is excluded by extension. The
            // expected names carry no extension, so the items hold paths without extensions, and
            // sorting makes list order irrelevant.
            string first = Video("a.mp4");
            Video("b.avi");
            Video("c.rmvb");
            Video("d.txt");
            Video("E.MP4");//扩展名区分大小写
            Video(Path.Combine("sub", "f.mp4"));//子目录也列出
            Form1 form = Show(new Form1(first));
            ListBox list = Field<ListBox>(form, "listBox1");
            Assert.Equal(new[] { "a", "b", "c", "f" }, list.Items.Cast<string>().Select(Path.GetFileName).OrderBy(n => n));

            Click(Field<Panel>(form, "panelPlayerList"));
            Assert.True(list.Visible);
            // The item is found by search because list order is not fixed; the double-click must
            // open the real b.avi, with the extension restored.
            list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(k => k.EndsWith("b"));
            Raise(list, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(Path.Combine(Folder, "b.avi"), form.axPlayer1.GetConfig(4));
        }

        [Fact]
        public void Closing_SavesThePosition_AndOpeningTheSameSourceResumesThere()
        {
            string file = Video("a.mp4");
            Form1 form = Show(new Form1(file));
            // Pausing before the seek keeps the saved position at exactly 123000.
            form.axPlayer1.Pause();
            form.axPlayer1.SetPosition(123000);
            form.Close();
            PlayerFileInformation information = (PlayerFileInformation)PublicClass.Read("PlayerFileInformation.pry");
            Assert.Equal(file, information.FileName);
            Assert.Equal(123000, information.CurrentProgress);

            Form1 again = Show(new Form1(file));
            // The same source resumes at the saved 123000, and the upper bound allows for play
            // during startup; a different source opened later starts near 0.
            Assert.InRange(again.axPlayer1.GetPosition(), 123000, 125000);
            again.axPlayer1.Open(Video("b.mp4"));
            Assert.InRange(again.axPlayer1.GetPosition(), 0, 2000);//其它源从头播放

            // With the file deleted, the final assert passes only if closing a window that has no
            // source writes nothing.
            File.Delete(AppDomain.CurrentDomain.BaseDirectory + "PlayerFileInformation.pry");
            Show(new Form1()).Close();
            Assert.False(PublicClass.FileExist("PlayerFileInformation.pry"));//没有打开的源时不保存
        }

        [Fact]
        public void Screenshot_IsSavedInTheSetFormatAndQuality_IntoTheSetFolder()
        {
            Form1 form = Show(new Form1(Video("a.mp4")));
            Label shoot = Field<Label>(form, "pryLabel3");
            string folder = Directory.CreateDirectory(Path.Combine(Folder, "shots")).FullName;
            form.playerSet.ScreenshotPath = folder;
            // ".png" is paired with index 3, the pair the settings popup stores for its combo
            // index 2.
            form.playerSet.ScreenshotOutputFormat = ".png";
            form.playerSet.ScreenshotOutputFormatIndex = 3;
            Click(shoot);
            string png = Directory.GetFiles(folder).Single();
            Assert.Matches(new Regex(@"^\d+\.png$"), Path.GetFileName(png));
            using (Image image = Image.FromFile(png))
                Assert.Equal(ImageFormat.Png, image.RawFormat);

            form.playerSet.ScreenshotOutputFormat = ".jpg";
            form.playerSet.ScreenshotOutputFormatIndex = 2;
            long[] sizes = new long[2];
            int[] qualities = { 5, 95 };
            for (int i = 0; i < 2; i++)
            {
                Thread.Sleep(20);//名称精确到毫秒
                form.playerSet.QualityScreenshot = qualities[i];
                Click(shoot);
                string jpg = Directory.GetFiles(folder, "*.jpg").Single();
                sizes[i] = new FileInfo(jpg).Length;
                using (Image image = Image.FromFile(jpg))
                    Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
                // Renaming the shot away from .jpg lets the next Single() see only the new file.
                File.Move(jpg, Path.ChangeExtension(jpg, ".seen"));
            }
            Assert.True(sizes[0] < sizes[1]);//质量低的文件小

            // Both earlier shots are renamed, so any jpg after this click would be new.
            form.axPlayer1.Close();
            Click(shoot);
            Assert.Empty(Directory.GetFiles(folder, "*.jpg"));//没有打开的源时不截图
        }
    }
}
