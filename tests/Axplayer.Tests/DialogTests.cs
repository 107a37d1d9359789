using System.Windows.Forms;
using Xunit;

namespace Axplayer.Tests
{
    /// <summary>
    /// 网址对话框和无边框窗口
    /// </summary>
    public class DialogTests : PlayerTestBase
    {
        [Fact]
        public void UrlDialog_OpensTheAddressOnThePlayer_AndIgnoresABlankOne()
        {
            Form1 form = Show(new Form1());
            Click(Field<Label>(form, "pryLabel2"));
            InPut dialog = OpenForm<InPut>();
            TextBox box = Field<TextBox>(dialog, "textBox1");
            Button ok = Field<Button>(dialog, "button1");

            box.Text = "   ";
            ok.PerformClick();
            Pump();
            Assert.False(dialog.IsDisposed);//空白：不关闭，不打开
            Assert.Equal(0, form.axPlayer1.GetState());

            box.Text = " http://localhost/live.mp4 ";
            ok.PerformClick();
            Pump();
            Assert.True(dialog.IsDisposed);
            Assert.Equal("http://localhost/live.mp4", form.axPlayer1.GetConfig(4));
            Assert.Equal(5, form.axPlayer1.GetState());
        }

        [Fact]
        public void BorderlessFrame_ShowsTheButtonsItsFlagsAskFor_AndTheyWork()
        {
            Form1 form = Show(new Form1());
            Control bar = form.Controls["TitleBarPane"];
            Assert.Equal("播放器", bar.Controls[0].Text);
            Assert.NotNull(form.Controls["ZoomGrip"]);
            Assert.NotNull(bar.Controls["MinButton"]);
            Assert.NotNull(bar.Controls["MaxButton"]);

            Click(Field<Label>(form, "pryLabel2"));
            InPut dialog = OpenForm<InPut>();
            Control dialogBar = dialog.Controls["TitleBarPane"];
            Assert.Null(dialogBar.Controls["MinButton"]);//InPut 关掉了最小化、最大化和缩放
            Assert.Null(dialogBar.Controls["MaxButton"]);
            Assert.Null(dialog.Controls["ZoomGrip"]);
            Click(dialogBar.Controls["CloseButton"]);
            Assert.True(dialog.IsDisposed);
            Assert.False(form.IsDisposed);
        }
    }
}
