/*
 * Drives the projector setup dialog from the main form's menu and checks the results in the
 * projector list, the main form's buttons and the SetupData files. The first test edits, saves and
 * cancels. The second puts projectors in use with no address or with no port. The third damages
 * the saved file so that reading falls back to the .xbak copy, and then to defaults. Each test
 * runs inside Run, and the texts the program shows are read back from Messages.
 */
using DllShare;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ProjectorControl.Tests.CTestUi;

namespace ProjectorControl.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Builds the path in the DATA folder under the user's app data path, joined with a
        /// backslash, where the program keeps SetupData and TimerData files.
        /// </summary>
        private static string DataFile(string Name)
        {
            return CApp.GetUserAppDataPath() + @"\DATA\" + Name;
        }

        /// <summary>
        /// Opens the setup dialog through its menu item and runs Step on it, so each step must end
        /// by clicking OK or Cancel.
        /// </summary>
        private static void Settings(CMainForm Main, System.Action<CDataSetDlg> Step)
        {
            WithDialog(() => Click(Main, "初期設定ToolStripMenuItem"), Step);
        }

        [Fact]
        public void SettingsAreEditedSavedAndShownAndCancelKeepsThem()
        {
            Run(() =>
            {
                CMainForm Main = StartMain();
                // Stays null unless the step below runs, so the later assertion also shows the
                // dialog was opened.
                string KeptOnSwitch = null;
                Settings(Main, Dlg =>
                {
                    ComboBox Projector = Field<ComboBox>(Dlg, "CB_プロジェクタ");
                    Projector.SelectedIndex = 0;
                    Field<CheckBox>(Dlg, "CB_使用").Checked = true;
                    Field<TextBox>(Dlg, "TB_表示名称").Text = "会議室";
                    Field<TextBox>(Dlg, "TB_IPアドレス").Text = "127.0.0.1";
                    Field<TextBox>(Dlg, "TB_ポート番号").Text = "14352";
                    Field<TextBox>(Dlg, "TB_パスワード").Text = "secret";
                    Field<TextBox>(Dlg, "TB_INPUT2_名称").Text = "HDMI";
                    // With index 3 here and index 1 on the next combo, the assertion below expects
                    // "32" stored in InputDataList[1].
                    Field<ComboBox>(Dlg, "CB_INPUT21").SelectedIndex = 3;
                    Field<ComboBox>(Dlg, "CB_INPUT22").SelectedIndex = 1;
                    // Switches to the second projector and back, so the name typed for the first
                    // must survive the switch, while the second projector keeps "ROOM2".
                    Projector.SelectedIndex = 1;
                    Field<TextBox>(Dlg, "TB_表示名称").Text = "ROOM2";
                    Projector.SelectedIndex = 0;
                    KeptOnSwitch = Field<TextBox>(Dlg, "TB_表示名称").Text;
                    Click(Dlg, "B_OK");
                });
                Assert.Equal("会議室", KeptOnSwitch);
                CProjectorData First = Main.Action.ProjectorList[0].ProjectorData;
                Assert.True(First.Active);
                // A tuple compares address, port, password and the combined input code in one
                // assertion.
                Assert.Equal(("127.0.0.1", 14352, "secret", "32"), (First.IpAddress, First.PortNo, First.Password, First.InputDataList[1]));
                Assert.Equal("ROOM2", Main.Action.ProjectorList[1].ProjectorData.Name);
                Assert.True(File.Exists(DataFile("SetupData.xml")));
                // No .xbak exists after the first save, because there was no earlier file to keep.
                Assert.False(File.Exists(DataFile("SetupData.xbak")));

                Button Select = Field<Button>(Main, "B_PJSel1");
                Assert.Equal("会議室", Select.Text);
                Assert.True(Select.Enabled);
                // The second projector was renamed but never marked in use, so its button stays
                // disabled.
                Assert.False(Field<Button>(Main, "B_PJSel2").Enabled);
                Click(Main, "B_PJSel1");
                Assert.Equal("HDMI", Field<Button>(Main, "B_Input2").Text);
                Assert.True(Field<Button>(Main, "B_Input2").Enabled);
                // Only the second input got a name, so only its button is enabled after choosing
                // the projector.
                Assert.False(Field<Button>(Main, "B_Input1").Enabled);

                // Kept so that the Cancel step below can be shown to leave the file unchanged.
                string Saved = File.ReadAllText(DataFile("SetupData.xml"));
                Settings(Main, Dlg =>
                {
                    Field<ComboBox>(Dlg, "CB_プロジェクタ").SelectedIndex = 0;
                    Field<TextBox>(Dlg, "TB_表示名称").Text = "変更";
                    Click(Dlg, "B_Cancel");
                });
                Assert.Equal("会議室", Main.Action.ProjectorList[0].ProjectorData.Name);
                Assert.Equal("会議室", Select.Text);
                Assert.Equal(Saved, File.ReadAllText(DataFile("SetupData.xml")));

                // Saving again with no edits moves the earlier file to .xbak, so the backup equals
                // the text saved before.
                Settings(Main, Dlg => Click(Dlg, "B_OK"));
                Assert.Equal(Saved, File.ReadAllText(DataFile("SetupData.xbak")));
                // The whole run must show no message at all.
                Assert.Empty(Messages);
            });
        }

        [Fact]
        public void InUseWithoutAddressOrPortSaysSoAndStaysOutOfUse()
        {
            Run(() =>
            {
                CMainForm Main = StartMain();
                Settings(Main, Dlg =>
                {
                    ComboBox Projector = Field<ComboBox>(Dlg, "CB_プロジェクタ");
                    Projector.SelectedIndex = 0;
                    Field<CheckBox>(Dlg, "CB_使用").Checked = true;
                    // The first projector is in use with no address entered, and the second has an
                    // address but an empty port.
                    Projector.SelectedIndex = 1;
                    Field<CheckBox>(Dlg, "CB_使用").Checked = true;
                    Field<TextBox>(Dlg, "TB_IPアドレス").Text = "127.0.0.1";
                    Field<TextBox>(Dlg, "TB_ポート番号").Text = "";
                    Click(Dlg, "B_OK");
                });
                // One message is expected for each missing value, in this order, and the save
                // leaves both projectors out of use.
                Assert.Equal(new[] { "IPアドレスが設定されていません。", "ポート番号が設定されていません。" }, Messages);
                Assert.False(Main.Action.ProjectorList[0].ProjectorData.Active);
                Assert.False(Main.Action.ProjectorList[1].ProjectorData.Active);
                Assert.False(Field<Button>(Main, "B_PJSel2").Enabled);
            });
        }

        [Fact]
        public void DamagedSettingsAreReadFromTheBackup()
        {
            Run(() =>
            {
                // Two saves in a row leave "バックアップ" in the .xbak and "最新" in SetupData.xml.
                StartWith(p => p[0].Name = "バックアップ").Close();
                StartWith(p => p[0].Name = "最新").Close();
                // Leaves SetupData.xml as unparsable XML, so startup must use the backup.
                File.WriteAllText(DataFile("SetupData.xml"), "<ArrayOfCProjectorData><broken");

                CMainForm Main = StartMain();
                Assert.Equal(new[] { "SetupDataファイルを読み込めませんでした。バックアップから読み込みます。" }, Messages);
                Assert.Equal("バックアップ", Field<Button>(Main, "B_PJSel1").Text);
                Main.Close();

                // Both files are damaged now, and Messages is cleared first because it keeps
                // earlier texts.
                File.WriteAllText(DataFile("SetupData.xml"), "broken");
                File.WriteAllText(DataFile("SetupData.xbak"), "broken too");
                Messages.Clear();
                Main = StartMain();
                // One message for each unreadable file; the button then shows the default name
                // "プロジェクタ 1".
                Assert.Equal(2, Messages.Count);
                Assert.Equal("プロジェクタ 1", Field<Button>(Main, "B_PJSel1").Text);
            });
        }
    }
}
