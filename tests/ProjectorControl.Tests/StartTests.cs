/*
 * Starts the main form from saved settings where only the second projector is in use. It checks
 * that projector's button, the disabled first button, the top menu labels in order, and that no
 * message appears.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProjectorControl.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReadsBackTheSavedSettings()
        {
            CTestUi.Run(() =>
            {
                CMainForm Main = CTestUi.StartWith(p => { p[1].Active = true; p[1].Name = "会議室"; p[1].IpAddress = "127.0.0.1"; });
                Button Second = CTestUi.Field<Button>(Main, "B_PJSel2");
                Assert.Equal("会議室", Second.Text);
                Assert.True(Second.Enabled);
                Assert.False(CTestUi.Field<Button>(Main, "B_PJSel1").Enabled);
                // The labels are compared in menu order, including their access-key marks.
                Assert.Equal(new[] { "ファイル(&E)", "タイマー制御(&T)", "初期設定(&I)", "ヘルプ(&H)" },
                    Main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Empty(CTestUi.Messages);
            });
        }
    }
}
