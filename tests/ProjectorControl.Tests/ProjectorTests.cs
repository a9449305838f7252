using PJLinkProjector;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ProjectorControl.Tests.CTestUi;

namespace ProjectorControl.Tests
{
    public class ProjectorTests
    {
        /// <summary>
        /// The answer or error that the window shows for the last command is read from its
        /// TB_RxData box.
        /// </summary>
        private static string Message(CMainForm Main)
        {
            return Field<TextBox>(Main, "TB_RxData").Text;
        }

        [Fact]
        public void SelectingAProjectorAsksItsStateAndLightsTheAnswers()
        {
            Run(() =>
            {
                CPJLinkProjector Projector = StandIn();
                Projector.Power = true;
                Projector.Input = "31";
                Projector.VideoMute = true;
                CMainForm Main = StartWith(p => { Use(p[0], Projector); p[0].InputDataList[1] = "31"; });

                Click(Main, "B_PJSel1");
                // Sent while the state queries are still under way: it waits for them.
                Click(Main, "B_INFO電源");

                WaitFor(() => Message(Main) == "電源 ： ON");
                // Selecting sends three queries, POWR, INPT and AVMT, in that order. The power
                // query from B_INFO電源 must come fourth, after all three.
                Assert.Equal(new[] { "%1POWR ?", "%1INPT ?", "%1AVMT ?", "%1POWR ?" }, Lines(Projector));
                Assert.True(Lit(Main, "B_PJSel1"));
                Assert.True(Lit(Main, "B_Power"));
                Assert.True(Lit(Main, "B_Input2"));
                Assert.False(Lit(Main, "B_Input1"));
                Assert.True(Lit(Main, "B_映像ミュート"));
                Assert.False(Lit(Main, "B_音声ミュート"));
            });
        }

        [Fact]
        public void AllSendsToEveryProjectorInUseOnlyWhenThereAreTwo()
        {
            Run(() =>
            {
                CPJLinkProjector First = StandIn();
                CPJLinkProjector Second = StandIn();
                CMainForm Main = StartWith(p => Use(p[0], First));
                Click(Main, "B_PJSelAll");
                // With only one projector in use, All is refused: ActiveAll stays false and no
                // selection button lights.
                Assert.False(Main.Action.ActiveAll);
                Assert.False(Lit(Main, "B_PJSel1"));

                // Projectors 1 and 3 are in use and 2 is not, so All should light buttons 1 and 3
                // only.
                Main = StartWith(p => { Use(p[0], First); Use(p[2], Second); });
                Click(Main, "B_PJSelAll");
                Assert.True(Lit(Main, "B_PJSel1") && Lit(Main, "B_PJSel3"));
                Assert.False(Lit(Main, "B_PJSel2"));
                Click(Main, "B_Power");
                WaitFor(() => First.Power && Second.Power);
            });
        }

        [Fact]
        public void PowerTogglesAndTheButtonFollows()
        {
            Run(() =>
            {
                CPJLinkProjector Projector = StandIn();
                CMainForm Main = StartWith(p => Use(p[0], Projector));
                Click(Main, "B_PJSel1");
                // This waits for the three state queries from selecting, so that the Skip(3) below
                // leaves only the two power commands.
                WaitFor(() => Lines(Projector).Length == 3);

                Click(Main, "B_Power");
                WaitFor(() => Lit(Main, "B_Power"));
                Assert.True(Projector.Power);

                Click(Main, "B_Power");
                WaitFor(() => !Lit(Main, "B_Power"));
                Assert.False(Projector.Power);
                // The button toggles: the first press sends 1 and the second sends 0, each
                // matching the light the window then shows.
                Assert.Equal(new[] { "%1POWR 1", "%1POWR 0" }, Lines(Projector).Skip(3));
            });
        }

        [Fact]
        public void InputSendsItsCodeAndAnUnknownCodeChangesNothing()
        {
            Run(() =>
            {
                CPJLinkProjector Projector = StandIn();
                Projector.Power = true;
                CMainForm Main = StartWith(p => { Use(p[0], Projector); p[0].InputDataList[2] = "31"; p[0].InputDataList[3] = "21"; });
                Click(Main, "B_PJSel1");
                Assert.False(Field<Button>(Main, "B_Input1").Enabled);

                Click(Main, "B_Input3");
                WaitFor(() => Lit(Main, "B_Input3"));
                Assert.Equal("31", Projector.Input);

                Click(Main, "B_Input4");
                WaitFor(() => Lines(Projector).Last() == "%1INPT 21");
                Settle();
                Assert.Equal("31", Projector.Input);
                Assert.True(Lit(Main, "B_Input3"));
                Assert.False(Lit(Main, "B_Input4"));
            });
        }

        [Fact]
        public void MuteButtonsToggleVideoAudioAndBoth()
        {
            Run(() =>
            {
                CPJLinkProjector Projector = StandIn();
                Projector.Power = true;
                CMainForm Main = StartWith(p => Use(p[0], Projector));
                Click(Main, "B_PJSel1");

                // Each mute button toggles: video sends 11 then 10, and audio sends 21.
                Click(Main, "B_映像ミュート");
                WaitFor(() => Lit(Main, "B_映像ミュート"));
                Click(Main, "B_映像ミュート");
                WaitFor(() => !Lit(Main, "B_映像ミュート"));
                Click(Main, "B_音声ミュート");
                WaitFor(() => Lit(Main, "B_音声ミュート"));
                Assert.True(Projector.AudioMute && !Projector.VideoMute);

                // Both-mute sends 31 and also lights video mute. Its second press sends 30, which
                // clears both flags, including audio set earlier.
                Click(Main, "B_映像音声ミュート");
                WaitFor(() => Lit(Main, "B_映像音声ミュート") && Lit(Main, "B_映像ミュート"));
                Click(Main, "B_映像音声ミュート");
                WaitFor(() => !Lit(Main, "B_映像音声ミュート") && !Lit(Main, "B_音声ミュート"));
                Assert.False(Projector.AudioMute || Projector.VideoMute);
                Assert.Equal(new[] { "%1AVMT 11", "%1AVMT 10", "%1AVMT 21", "%1AVMT 31", "%1AVMT 30" }, Lines(Projector).Skip(3));
            });
        }

        [Fact]
        public void QueriesShowTheAnswerOrTheErrorInMessage()
        {
            Run(() =>
            {
                CPJLinkProjector Projector = StandIn();
                CMainForm Main = StartWith(p => Use(p[0], Projector));
                Click(Main, "B_PJSel1");
                Click(Main, "B_INFO入力切替");
                WaitFor(() => Message(Main) == "INPT ： 現在受け付けできません。");

                Projector.Power = true;
                Projector.Input = "32";
                var Expected = new[]
                {
                    ("B_INFO電源", "電源 ： ON"), ("B_INFO入力切替", "入力 ： DIGITAL 2"), ("B_INFOAVミュート", "ミュート ： 30"),
                    ("B_INFOエラー", "エラー ： 000000"), ("B_INFOランプ", "ランプ ： 1200 1"), ("B_INFO入力切替一覧", "入力一覧 ： 11 12 31 32 51"),
                    ("B_INFO名前", "名前 ： STANDIN" + Projector.Port), ("B_INFOメーカー", "メーカー ： STANDIN"),
                    ("B_INFO機種名", "機種名 ： PJLinkProjector"), ("B_INFOその他情報", "その他情報 ： stand-in projector"),
                };
                foreach (var (Button, Text) in Expected)
                {
                    Click(Main, Button);
                    WaitFor(() => Message(Main) == Text);
                }
            });
        }

        [Fact]
        public void PasswordMustMatchTheProjectors()
        {
            Run(() =>
            {
                CPJLinkProjector Projector = StandIn("secret");
                CMainForm Main = StartWith(p => { Use(p[0], Projector); p[0].Password = "secret"; Use(p[1], Projector); p[1].Password = "wrong"; });

                Click(Main, "B_PJSel2");
                Click(Main, "B_Power");
                // A wrong hash is answered with PJLINK ERRA before the line is recorded, so
                // Received stays empty and the power stays off.
                Settle(1500);
                Assert.Empty(Lines(Projector));
                Assert.False(Projector.Power);
                Assert.False(Lit(Main, "B_Power"));

                Click(Main, "B_PJSel1");
                Click(Main, "B_Power");
                WaitFor(() => Lit(Main, "B_Power"));
                Assert.True(Projector.Power);
            });
        }

        [Fact]
        public void NothingListeningIsReportedAndCommandsWorkOnceItListens()
        {
            Run(() =>
            {
                CPJLinkProjector Earlier = StandIn();
                CMainForm Main = StartWith(p => Use(p[0], Earlier));
                Earlier.Stop();

                Click(Main, "B_PJSel1");
                WaitFor(() => Message(Main) == "プロジェクタ 1 に接続できません。");

                CPJLinkProjector Projector = StandIn(null, Main.Action.ProjectorList[0].ProjectorData.PortNo);
                Click(Main, "B_Power");
                WaitFor(() => Lit(Main, "B_Power"));
                Assert.Equal(new[] { "%1POWR 1" }, Lines(Projector));
            });
        }

        [Fact]
        public void PowerWithNoProjectorSelectedSaysSo()
        {
            Run(() =>
            {
                CMainForm Main = StartMain();
                Click(Main, "B_Power");
                // Exactly one message box should open, and the CTestUi timer closes it and keeps
                // its text.
                Assert.Equal(new[] { "プロジェクターが選択されていません。" }, Messages);
            });
        }
    }
}
