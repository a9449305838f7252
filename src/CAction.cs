/*
 * Controls up to four projectors. The constructor creates them and starts a one-second timer.
 * Power, input and mute commands go either to every projector whose data is marked Active or to
 * the single selected one. SetAllProjector and SelectProjector set the ActiveAll and
 * ActiveProjector selection, and GetActiveList and GetActiveProjector read it. Separately, the
 * timer checks TimerControlDataList once per minute and runs each matching entry on the projector
 * that entry names, whatever the selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ProjectorControl
{
    /// <summary>
    /// アクションクラス
    /// </summary>
    public class CAction
    {
        /// <summary>
        /// プロジェクターリスト
        /// </summary>
        internal CProjector[] ProjectorList = new CProjector[4];//4 is Projector Max Count

        /// <summary>
        /// 全選択フラグ
        /// </summary>
        internal bool ActiveAll = false;

        /// <summary>
        /// 個別選択No
        /// </summary>
        internal int ActiveProjector = -1;

        /// <summary>
        /// コントロールタイマー
        /// </summary>
        private System.Timers.Timer ControlTimer;

        /// <summary>
        /// 表示時刻（分）
        /// </summary>
        private int NowTimeMinute = -1;

        /// <summary>
        /// タイマーデータリスト
        /// </summary>
        public List<CTimerControlData> TimerControlDataList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MainForm">メインフォーム</param>
        public CAction(CMainForm MainForm)
        {
            // Creates exactly four projectors numbered 1 to 4 but stored at indexes 0 to 3, so
            // every other index used in this class is zero-based.
            for (int i = 0; i < 4;i++ )
            {
                ProjectorList[i] = new CProjector(MainForm, i + 1);
            }
            //タイマーデータリスト
            this.TimerControlDataList = new List<CTimerControlData>();

            // The timer list is created first because the first Elapsed event reads it. With no
            // SynchronizingObject set, Elapsed is raised on a thread-pool thread rather than the
            // form's thread.
            ControlTimer = new System.Timers.Timer( 1000 ); //1秒
            ControlTimer.Elapsed += new System.Timers.ElapsedEventHandler(ControlTimer_Tick);
            ControlTimer.AutoReset = true;//AutoReset を true に設定し、最初の Interval が経過した後、Elapsed イベントを繰り返し発生させます。
            ControlTimer.Enabled = true;  //Enabled プロパティを true に設定し、Interval プロパティに設定された時間だけ経過した後に Elapsed イベントを発生させます。
        }

        /// <summary>
        /// 全プロジェクタ選択
        /// </summary>
        internal void SetAllProjector()
        {
            // Switches to all mode only when two or more projectors are Active. With 0 or 1
            // Active, ActiveAll keeps its previous value.
            int OnCount = 0;
            foreach (CProjector Data in ProjectorList)
            {
                if (Data.ProjectorData.Active == true)
                {
                    OnCount++;
                }
            }
            if (OnCount >= 2)
            {
                this.ActiveAll = true;
            }
        }

        /// <summary>
        /// プロジェクタ選択
        /// </summary>
        /// <param name="ProjectorNo"></param>
        internal void SelectProjector(int ProjectorNo)
        {
            // ProjectorNo is a zero-based index, so only 0 to 3 are valid. Any other value throws
            // at the ReqState call after both fields have already changed.
            ActiveAll = false;
            ActiveProjector = ProjectorNo;
            ProjectorList[ActiveProjector].ReqState();
        }

        /// <summary>
        /// 電源オン・オフ操作
        /// </summary>
        /// <param name="On">オンならtrue</param>
        internal void Power(bool On)
        {
            // With nothing selected, GetActiveList has already shown its message and returns an
            // empty list, so no command is sent.
            foreach (CProjector Data in GetActiveList())
            {
                Data.SendPower(On);
            }
        }

        /// <summary>
        /// 入力切り替え
        /// </summary>
        /// <param name="SelectNo">入力ソースナンバー</param>
        internal void InputSelect(int SelectNo)
        {
            // Source numbers outside 0 to 9 return before GetActiveList runs, so they produce no
            // message box.
            if ((SelectNo < 0) || (SelectNo > 9))
            {
                return;
            }
            foreach (CProjector Data in GetActiveList())
            {
                Data.SendInputSelect(SelectNo);
            }
        }

        /// <summary>
        /// ミュート
        /// </summary>
        /// <param name="Type">タイプ</param>
        /// <param name="On">オンならtrue</param>
        internal void Mute(string Type, bool On)
        {
            foreach (CProjector Data in GetActiveList())
            {
                Data.SendMute(Type, On);
            }
        }

        /// <summary>
        /// 個別情報
        /// </summary>
        /// <param name="Command">コマンド</param>
        internal void ReqInfo(string Command)
        {
            // Always targets the projector at ActiveProjector, even in all mode. It passes " " and
            // "?" as the next two arguments and true for the last.
            ProjectorList[this.ActiveProjector].SendCommand(Command, " ", "?", true);
        }

        /// <summary>
        /// 動作対象プロジェクターリスト取得
        /// </summary>
        /// <returns>リスト</returns>
        private List<CProjector> GetActiveList()
        {
            List<CProjector> Result = new List<CProjector>();
            // In all mode the targets are every Active projector, for example projectors 1 and 3.
            // Otherwise the target is the selected projector, or nothing while ActiveProjector is
            // still -1.
            if (this.ActiveAll)
            {
                foreach (CProjector Data in ProjectorList)
                {
                    if (Data.ProjectorData.Active)
                    {
                        Result.Add(Data);
                    }
                }
            }
            else
            {
                if (this.ActiveProjector >= 0)
                {
                    Result.Add(ProjectorList[this.ActiveProjector]);
                }
            }
            if (Result.Count == 0)
            {
                MessageBox.Show("プロジェクターが選択されていません。");
            }
            return Result;
        }

        /// <summary>
        /// 動作対象プロジェクター取得（設定一括用）
        /// </summary>
        /// <returns></returns>
        internal CProjector GetActiveProjector()
        {
            // In all mode the first projector stands in for the group, whether or not it is
            // Active. Null means there is no selection, and callers must check for it.
            if (this.ActiveAll)
            {
                return this.ProjectorList[0];
            }
            else
            {
                if (this.ActiveProjector >= 0)
                {
                    return this.ProjectorList[this.ActiveProjector];
                }
            }
            return null;
        }

        /// <summary>
        /// タイマーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlTimer_Tick(object sender, EventArgs e)
        {
            // NowTimeMinute starts at -1, so the first tick always runs the check. Later ticks run
            // it only when the minute value changes, even though the timer ticks about 60 times a
            // minute.
            DateTime NowTime = DateTime.Now;
            //分に1回判定
            if (NowTimeMinute != NowTime.Minute)
            {
                NowTimeMinute = NowTime.Minute;
                // Entries match on hour and minute only, ignoring date and seconds. An entry at
                // 7:30 fires once a day, on the first tick between 7:30:00 and 7:30:59. Several
                // entries with the same time all run, in list order.
                List<CTimerControlData> ControlDataList = this.TimerControlDataList.FindAll(x => ((x.Time.Hour == NowTime.Hour) && (x.Time.Minute == NowTime.Minute)));
                foreach (CTimerControlData ControlData in ControlDataList)
                {
                    TimerAction(ControlData);
                }
            }
        }

        /// <summary>
        /// タイマー実行処理
        /// </summary>
        private void TimerAction(CTimerControlData Data)
        {
            // ProjectorIndex is zero-based into the four-element array.
            CProjector Projector = ProjectorList[Data.ProjectorIndex];

            // Steps run in TypeList order. A Type outside 0 to 4 matches no case and is skipped.
            foreach (CTimerControlType TypeData in Data.TypeList)
            {
                switch (TypeData.Type)
                {
                    case 0: //電源オン・オフ
                        Projector.SendPower(TypeData.OnOff);
                        break;
                    case 1: //入力切替
                        Projector.SendInputSelect(TypeData.InputSelect);
                        break;
                    case 2: //AVミュート
                        Projector.SendMute("3" , TypeData.OnOff);
                        break;
                    case 3: //映像ミュート
                        Projector.SendMute("1", TypeData.OnOff);
                        break;
                    case 4: //音声ミュート
                        Projector.SendMute("2", TypeData.OnOff);
                        break;
                }
            }
        }
    }
}
