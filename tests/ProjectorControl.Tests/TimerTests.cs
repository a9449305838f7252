using DllShare;
using PJLinkProjector;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ProjectorControl.Tests.CTestUi;

namespace ProjectorControl.Tests
{
    public class TimerTests
    {
        /// <summary>
        /// Joins each row's cell values with "|", skipping the first column, so a row reads like
        /// "07:30|会議室|…".
        /// </summary>
        private static string[] Rows(TimerControlList List)
        {
            return Field<DataGridView>(List, "DGV_ControlDataList").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).ToArray();
        }

        /// <summary>
        /// Clears the selection first, so calling it with no indexes leaves nothing selected.
        /// </summary>
        private static void Select(TimerControlList List, params int[] Indexes)
        {
            DataGridView Grid = Field<DataGridView>(List, "DGV_ControlDataList");
            Grid.ClearSelection();
            foreach (int Index in Indexes)
            {
                Grid.Rows[Index].Selected = true;
            }
        }

        /// <summary>
        /// Opens the setting dialog through the given list button and runs Step on it.
        /// </summary>
        private static void Entry(TimerControlList List, string Button, Action<TimerControlSetting> Step)
        {
            WithDialog(() => Click(List, Button), Step);
        }

        [Fact]
        public void TimerListAddsChangesDeletesAndSavesEntries()
        {
            Run(() =>
            {
                CMainForm Main = StartWith(p => { p[1].Name = "会議室"; p[1].InputNameList[2] = "HDMI"; });
                string[] Added = null, Changed = null, Deleted = null;
                WithDialog<TimerControlList>(() => Click(Main, "タイマー制御TToolStripMenuItem"), List =>
                {
                    Entry(List, "B_追加", Setting =>
                    {
                        // Index 1 is the projector renamed "会議室", and input index 2 is the input
                        // named "HDMI" in StartWith.
                        Field<ComboBox>(Setting, "CB_Projector").SelectedIndex = 1;
                        Field<DateTimePicker>(Setting, "DTP_Time").Value = new DateTime(2000, 1, 1, 7, 30, 0);
                        Field<CheckBox>(Setting, "CB_電源").Checked = true;
                        Field<RadioButton>(Setting, "RB_電源ON").Checked = true;
                        Field<CheckBox>(Setting, "CB_入力切替").Checked = true;
                        Field<ComboBox>(Setting, "CB_InputSelect").SelectedIndex = 2;
                        Click(Setting, "B_OK");
                    });
                    // Leaves projector and time at their defaults, so the row shows "00:00" and
                    // the default name. Input switching is ticked but no input is picked, and the
                    // row shows no input part.
                    Entry(List, "B_追加", Setting =>
                    {
                        Field<CheckBox>(Setting, "CB_音声ミュート").Checked = true;
                        Field<RadioButton>(Setting, "RB_音声ミュートOFF").Checked = true;
                        Field<CheckBox>(Setting, "CB_入力切替").Checked = true;
                        Click(Setting, "B_OK");
                    });
                    Added = Rows(List);

                    // With nothing selected, change and delete each show a message. With two rows
                    // selected, change shows the "multiple" message; delete is not tried with two
                    // rows.
                    Select(List);
                    Click(List, "B_変更");
                    Click(List, "B_削除");
                    Select(List, 0, 1);
                    Click(List, "B_変更");

                    Select(List, 1);
                    // Adds AV mute ON to the second entry; its row text then lists it before the
                    // audio mute part.
                    Entry(List, "B_変更", Setting =>
                    {
                        Field<CheckBox>(Setting, "CB_AVミュート").Checked = true;
                        Field<RadioButton>(Setting, "RB_AVミュートON").Checked = true;
                        Click(Setting, "B_OK");
                    });
                    Changed = Rows(List);

                    Select(List, 0);
                    Click(List, "B_削除");
                    Deleted = Rows(List);
                    Click(List, "B_OK");
                });
                Assert.Equal(new[] { "07:30|会議室|電源 ON   入力 = HDMI   ", "00:00|プロジェクタ 1|音声ミュート OFF   " }, Added);
                Assert.Equal(new[] { "変更する項目が選択されていません。", "削除する項目が選択されていません。", "変更する項目が複数選択されています。" }, Messages);
                Assert.Equal("00:00|プロジェクタ 1|映像・音声ミュート ON   音声ミュート OFF   ", Changed[1]);
                Assert.Equal(new[] { Changed[1] }, Deleted);

                // Kept so it can be compared with the .xbak written when the list is saved again
                // after restart.
                string TimerFile = CApp.GetUserAppDataPath() + @"\DATA\TimerData.xml";
                string Saved = File.ReadAllText(TimerFile);
                Main.Close();
                Main = StartMain();
                CTimerControlData Read = Main.Action.TimerControlDataList.Single();
                // The single entry left after deleting holds two type codes, 2 and 4, matching the
                // two mute settings shown in the changed row.
                Assert.Equal(new[] { 2, 4 }, Read.TypeList.Select(t => t.Type));
                WithDialog<TimerControlList>(() => Click(Main, "タイマー制御TToolStripMenuItem"), List => Click(List, "B_OK"));
                Assert.Equal(Saved, File.ReadAllText(Path.ChangeExtension(TimerFile, ".xbak")));
            });
        }

        [Fact]
        public void TimedActionsRunAtTheirMinute()
        {
            Run(() =>
            {
                CPJLinkProjector Projector = StandIn();
                // The third argument 1 of the input type is paired with InputDataList[1], set to
                // "31", and INPT 31 is expected.
                CMainForm Main = StartWith(p => { Use(p[0], Projector); p[0].InputDataList[1] = "31"; });
                // The entry's time keeps only hour and minute, so it becomes due when the clock
                // reaches the next minute.
                DateTime Coming = DateTime.Now.AddMinutes(1);
                CTimerControlData Data = new CTimerControlData { Time = new DateTime(2000, 1, 1, Coming.Hour, Coming.Minute, 0) };
                Data.TypeList.Add(new CTimerControlType(0, true, 0));
                Data.TypeList.Add(new CTimerControlType(1, false, 1));
                Data.TypeList.Add(new CTimerControlType(3, true, 0));
                Data.TypeList.Add(new CTimerControlType(4, true, 0));
                Main.Action.TimerControlDataList.Add(Data);

                // Allows up to 65 seconds: at most one minute until the due minute, plus a margin
                // for sending. Afterwards the minute must still equal the due minute, so the
                // actions ran in that minute.
                WaitFor(() => Lines(Projector).Length == 4, 65000);
                Assert.Equal(Coming.Minute, DateTime.Now.Minute);
                // PJLink commands in entry order: power on, input 31, video mute on (AVMT 11),
                // audio mute on (AVMT 21).
                Assert.Equal(new[] { "%1POWR 1", "%1INPT 31", "%1AVMT 11", "%1AVMT 21" }, Lines(Projector));
                Assert.True(Projector.Power && Projector.VideoMute && Projector.AudioMute);
                Assert.Equal("31", Projector.Input);
            });
        }
    }
}
