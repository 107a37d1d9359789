using ControlPRY;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Axplayer.Tests
{
    /// <summary>
    /// 公共类、助手类和进度条的规则
    /// </summary>
    public class HelperTests : PlayerTestBase
    {
        #region PublicClass

        [Fact]
        public void TimeConversion_SplitsMillisecondsIntoHoursMinutesAndRoundsSecondsUp()
        {
            Assert.Equal("1:2:4/0:1:2", PublicClass.TimeConversion(3723500, 61500));
            Assert.Equal("0:1:0/0:0:1", PublicClass.TimeConversion(60000, 1000));//整秒不进位
            Assert.Equal("0:0:0/0:0:0", PublicClass.TimeConversion(0, 0));
            Assert.Throws<OverflowException>(() => PublicClass.TimeConversion(1000, -1));
        }

        [Fact]
        public void SaveAndRead_RoundTripBesideTheProgram_AndAMissingFileReadsAsNull()
        {
            Assert.Null(PublicClass.Read("PlayerFileInformation.pry"));
            Assert.False(PublicClass.FileExist("PlayerFileInformation.pry"));
            PublicClass.Save(new PlayerFileInformation { FileName = "a.mp4", CurrentProgress = 42 }, "PlayerFileInformation.pry");
            Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "PlayerFileInformation.pry"));
            PublicClass.Save(null, "PlayerFileInformation.pry");//空对象不写，原文件不变
            PlayerFileInformation read = (PlayerFileInformation)PublicClass.Read("PlayerFileInformation.pry");
            Assert.Equal("a.mp4", read.FileName);
            Assert.Equal(42, read.CurrentProgress);
        }

        [Fact]
        public void TextIntercept_CutsAtTheLastMatch_OnlyWhenItIsNotAtTheStart()
        {
            Assert.Equal("10", PublicClass.TextIntercept("10秒", "秒"));
            Assert.Equal("a.mp4", PublicClass.TextIntercept("a.mp4.mp4", ".mp4"));
            Assert.Equal("", PublicClass.TextIntercept("秒10", "秒"));
            Assert.Equal("", PublicClass.TextIntercept("10", "秒"));
        }

        [Fact]
        public void FolderExist_CreatesTheFolderBesideTheProgram()
        {
            string path = PublicClass.FolderExist("video");
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + "video", path);
            Assert.True(Directory.Exists(path));
            Assert.Equal(path, PublicClass.FolderExist("video"));
        }

        [Fact]
        public void QueryFile_MapsNamesToPaths_ForMp4AviRmvbOnly_InTheFolderAndItsSubfolders()
        {
            string mp4 = Video("one.mp4");
            string rmvb = Video("two.rmvb");
            Video("three.mkv");
            Video("four.AVI");
            Video("five");
            string sub = Video(Path.Combine("sub", "deep", "six.mp4"));
            var list = PublicClass.QueryFile(Folder);
            Assert.Equal(new[] { mp4, rmvb, sub }, list.Values.OrderBy(p => p.Length));
            Assert.Equal(Path.ChangeExtension(mp4, null), list.First(p => p.Value == mp4).Key);//在 Linux 上名称带目录：按 '\' 截取
        }

        [Fact]
        public void WaitThreadEnd_WaitsForARunningOrSleepingThread_AndIgnoresNone()
        {
            PublicClass.WaitThreadEnd(null);
            bool done = false;
            Thread thread = new Thread(() => { SpinWait.SpinUntil(() => false, 300); done = true; });
            thread.Start();
            SpinWait.SpinUntil(() => thread.ThreadState == ThreadState.Running, 1000);
            PublicClass.WaitThreadEnd(thread);
            Assert.True(done);

            done = false;
            thread = new Thread(() => { Thread.Sleep(300); done = true; }) { IsBackground = true };
            thread.Start();
            SpinWait.SpinUntil(() => (thread.ThreadState & ThreadState.WaitSleepJoin) != 0, 1000);
            PublicClass.WaitThreadEnd(thread);
            Assert.True(done);//睡眠中的后台线程也等
        }

        [Fact]
        public void VolumeDrawing_AcceptsOnlyByteValues()
        {
            using (Form form = Show(new Form()))
            {
                Panel panel = new Panel { Size = new System.Drawing.Size(36, 36) };
                form.Controls.Add(panel);
                PublicClass.GraphicspanelVolumeButton(panel, 1, System.Drawing.Color.White);
                Assert.Throws<OverflowException>(() => PublicClass.GraphicspanelVolumeButton(panel, 256, System.Drawing.Color.White));
            }
        }

        #endregion

        #region Helper

        [Fact]
        public void DisplayAllFile_ListsTsFilesInNumberOrder()
        {
            Video("seg10.ts");
            Video("seg2.ts");
            Video("seg1.TS");
            Video("seg3.mp4");
            Video("seg12345678901.ts");//超出 int
            Video("segment.ts");//没有数字：算作0
            Assert.Equal(new[] { "segment.ts", "seg2.ts", "seg10.ts", "seg12345678901.ts" }, Helper.DisplayAllFile(Folder).Select(Path.GetFileName));
            Assert.Empty(Helper.DisplayAllFile(""));
        }

        [Fact]
        public void WriteText_ReplacesTheFile_AndMoveFileMovesIt()
        {
            string text = Path.Combine(Folder, "a.txt");
            Helper.WriteText(text, "a longer first text");
            Helper.WriteText(text, "second");
            Assert.Equal("second", File.ReadAllText(text));
            string moved = Path.Combine(Folder, "b.txt");
            Helper.MoveFile(text, moved);
            Assert.False(File.Exists(text));
            Assert.Equal("second", File.ReadAllText(moved));
        }

        [Fact]
        public void RunBat_RunsTheFileInTheFolderWithArgument10AndWaits()
        {
            string script = Path.Combine(Folder, "run.bat");
            File.WriteAllText(script, "#!/bin/sh\nsleep 0.3\necho \"$1\" > out.txt\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();//可执行
            Helper.RunBat(Folder, script);
            Assert.Equal("10", File.ReadAllText(Path.Combine(Folder, "out.txt")).Trim());
        }

        [Fact]
        public void GetTime_IsTheDateAndTimeDigits()
        {
            string time = Helper.GetTime();
            Assert.Matches(new Regex(@"^\d{12,17}$"), time);
            Assert.StartsWith(DateTime.Now.Year.ToString(), time);
        }

        #endregion

        [Fact]
        public void ProgressBar_KeepsItsValueWithinMinAndMax_AndTellsItInItsToolTip()
        {
            using (Form form = Show(new Form()))
            {
                PryProgressBar bar = new PryProgressBar { Width = 120, ProgressBarMargin = 10, Max = 3f, IsEnableToolTip = true, ToolTipText = "倍" };
                form.Controls.Add(bar);
                bar.ProgressBarValue = 5f;
                Assert.Equal(3f, bar.ProgressBarValue);
                Press(bar, 0);
                Assert.Equal(0f, bar.ProgressBarValue);//留白左边是下限
                Press(bar, 60);
                Assert.Equal(1.5f, bar.ProgressBarValue);
                Raise(bar, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal("1.5倍", Field<ToolTip>(bar, "toolTip").GetToolTip(bar));
                bar.Max = 1f;
                Assert.Equal(1f, bar.ProgressBarValue);
            }
        }
    }
}
