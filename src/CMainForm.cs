/*
 * Main window for four projector slots: it builds a CAction around itself, loads saved projector
 * and timer settings on Load, and turns button clicks into CAction calls for selection, power,
 * mute, input change and information queries. The yellow ButtonColor both shows state and drives
 * it, because the power and mute handlers read a button's current color to choose whether to
 * switch that feature on or off. ButtonView repaints the selection, input and info buttons from
 * the chosen projector's data after each selection change or settings edit, then passes that data
 * to ButtonStateView. StateView, RxDataSet and MessageSet are internal entry points that refresh
 * the highlights or the message box from data supplied by other code.
 */
using DllShare;
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProjectorControl
{
	public class CMainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static handle to the single form instance; the constructor assigns it before creating
		/// CAction, so it already refers to this form when CAction receives it.
		/// </summary>
		internal static CMainForm MainForm;

		/// <summary>
		/// Holds the four-slot ProjectorList, the selection state (ActiveProjector, ActiveAll) and
		/// the commands every button handler forwards to.
		/// </summary>
		internal CAction Action;
		/// <summary>
		/// Obtained in CMainForm_Load, so it is null until the form has loaded; the Help menu
		/// handlers pass it on.
		/// </summary>
		internal CShareData ShareData;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private MenuStrip MainMenu;
		private ToolStripMenuItem ファイルEToolStripMenuItem;
		private ToolStripMenuItem アプリケーションの終了ToolStripMenuItem;
		private GroupBox groupBox4;
		private TextBox TB_RxData;
		private ToolStripMenuItem 初期設定ToolStripMenuItem;
		private GroupBox groupBox5;
		private GroupBox groupBox6;
		private Button B_INFOその他情報;
		private Button B_INFO機種名;
		private Button B_INFOメーカー;
		private Button B_INFO名前;
		private Button B_INFO入力切替一覧;
		private Button B_INFOランプ;
		private Button B_INFOエラー;
		private Button B_INFOAVミュート;
		private Button B_INFO入力切替;
		private Button B_INFO電源;
		private ToolStripMenuItem ヘルプHToolStripMenuItem;
		private ToolStripMenuItem サポートページToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem バージョン情報ToolStripMenuItem;
		private ToolStripMenuItem 取扱説明書ToolStripMenuItem;
		private Button B_PJSel4;
		private Button B_PJSel3;
		private Button B_PJSel2;
		private Button B_PJSel1;
		/// <summary>
		/// Highlight color for power, mute, input and selection buttons; the Power and Mute
		/// handlers compare against it, so a button's color is the on/off state they toggle from.
		/// </summary>
		private readonly Color ButtonColor = Color.Yellow;
		private Button B_Power;
		private Button B_音声ミュート;
		private Button B_映像ミュート;
		private Button B_Input10;
		private Button B_Input9;
		private Button B_Input8;
		private Button B_Input7;
		private Button B_Input6;
		private Button B_Input5;
		private Button B_Input4;
		private Button B_Input3;
		private Button B_Input2;
		private Button B_Input1;
		private Button B_PJSelAll;
		private Button B_映像音声ミュート;
		private ToolStripMenuItem 不具合報告ToolStripMenuItem;
		private ToolStripMenuItem バージョンアップチェックToolStripMenuItem;
		private ToolStripMenuItem タイマー制御TToolStripMenuItem;
		private System.ComponentModel.IContainer components = null;

		public CMainForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			MainForm = this;

			// Action is created after InitializeComponent, so the controls exist by the time
			// CAction holds a reference to the form.
			Action = new CAction(MainForm);

		}

		private void CMainForm_Load(object sender, EventArgs e)
		{
			ShareData = Cバージョン情報.GetShareData();

			// OpenCheck runs before any settings are read, right after ShareData is fetched.
			ShareData.OpenCheck();

			// The DATA folder is created before the backup files are loaded or saved;
			// CreateDirectory does nothing if it already exists.
			Directory.CreateDirectory(CApp.GetUserAppDataPath() + @"\DATA");

			// Projector settings must be loaded before ButtonView, which reads names, Active flags
			// and input lists from Action.ProjectorList.
			CDataBackup.LoadFile(Action);

			CTimerDataBackup.LoadFile(Action);

			ButtonView();

			// The version check runs last, after the window state has been drawn.
			CAutoVersionCheck.Check(ShareData);
		}

		/// <summary>
		/// Opens the timer list on Action and writes the timer backup only when the dialog returns
		/// OK; the main buttons are not repainted here.
		/// </summary>
		private void タイマー制御TToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var dlg = new TimerControlList(Action))
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					CTimerDataBackup.SaveFile(Action);
				}
			}
		}

		/// <summary>
		/// The settings dialog edits Action.ProjectorList in place; the file is saved only on OK,
		/// but ButtonView runs either way so the buttons match whatever the list now holds.
		/// </summary>
		private void 初期設定ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var dlg = new CDataSetDlg(Action.ProjectorList))
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					CDataBackup.SaveFile(Action);
				}
			}
			ButtonView();
		}

		/// <summary>
		/// Rebuilds the whole button panel: selection buttons from all four slots, input buttons
		/// from the chosen projector's data, and info buttons from ActiveAll. It requires
		/// ProjectorList to have at least four entries.
		/// </summary>
		private void ButtonView()
		{
			CProjector proj = Action.GetActiveProjector();
			CProjectorData Data;

			if (proj != null)
			{
				Data = proj.ProjectorData;
			}
			else
			{
				// With no active projector a fresh CProjectorData fills in, so the input buttons
				// still get an enabled state and a label from its defaults.
				Data = new CProjectorData();
			}


			B_PJSel1.Enabled = Action.ProjectorList[0].ProjectorData.Active;
			B_PJSel2.Enabled = Action.ProjectorList[1].ProjectorData.Active;
			B_PJSel3.Enabled = Action.ProjectorList[2].ProjectorData.Active;
			B_PJSel4.Enabled = Action.ProjectorList[3].ProjectorData.Active;


			B_PJSel1.Text = Action.ProjectorList[0].ProjectorData.Name;
			B_PJSel2.Text = Action.ProjectorList[1].ProjectorData.Name;
			B_PJSel3.Text = Action.ProjectorList[2].ProjectorData.Name;
			B_PJSel4.Text = Action.ProjectorList[3].ProjectorData.Name;

			// An input button is enabled unless the first character of its InputDataList entry is
			// "0"; for example an entry "0..." disables it. Each of the first ten entries needs at
			// least one character, or Substring throws.
			B_Input1.Enabled = Data.InputDataList[0].Substring(0, 1) != "0";
			B_Input2.Enabled = Data.InputDataList[1].Substring(0, 1) != "0";
			B_Input3.Enabled = Data.InputDataList[2].Substring(0, 1) != "0";
			B_Input4.Enabled = Data.InputDataList[3].Substring(0, 1) != "0";
			B_Input5.Enabled = Data.InputDataList[4].Substring(0, 1) != "0";
			B_Input6.Enabled = Data.InputDataList[5].Substring(0, 1) != "0";
			B_Input7.Enabled = Data.InputDataList[6].Substring(0, 1) != "0";
			B_Input8.Enabled = Data.InputDataList[7].Substring(0, 1) != "0";
			B_Input9.Enabled = Data.InputDataList[8].Substring(0, 1) != "0";
			B_Input10.Enabled = Data.InputDataList[9].Substring(0, 1) != "0";


			B_Input1.Text = Data.GetInputButtonName(0);
			B_Input2.Text = Data.GetInputButtonName(1);
			B_Input3.Text = Data.GetInputButtonName(2);
			B_Input4.Text = Data.GetInputButtonName(3);
			B_Input5.Text = Data.GetInputButtonName(4);
			B_Input6.Text = Data.GetInputButtonName(5);
			B_Input7.Text = Data.GetInputButtonName(6);
			B_Input8.Text = Data.GetInputButtonName(7);
			B_Input9.Text = Data.GetInputButtonName(8);
			B_Input10.Text = Data.GetInputButtonName(9);

			// Information queries are disabled while all projectors are selected, so they can only
			// go to a single projector.
			bool enabledInfo = !Action.ActiveAll;

			B_INFO電源.Enabled = enabledInfo;
			B_INFO入力切替.Enabled = enabledInfo;
			B_INFOAVミュート.Enabled = enabledInfo;
			B_INFOエラー.Enabled = enabledInfo;
			B_INFOランプ.Enabled = enabledInfo;
			B_INFO入力切替一覧.Enabled = enabledInfo;
			B_INFO名前.Enabled = enabledInfo;
			B_INFOメーカー.Enabled = enabledInfo;
			B_INFO機種名.Enabled = enabledInfo;
			B_INFOその他情報.Enabled = enabledInfo;

			// In all-projector mode the mute, power and input highlights follow slot 0, and every
			// enabled selection button is highlighted; disabled selection buttons keep their
			// current color.
			if (Action.ActiveAll)
			{
				Data = Action.ProjectorList[0].ProjectorData;

				if (B_PJSel1.Enabled)
				{
					B_PJSel1.BackColor = ButtonColor;
				}

				if (B_PJSel2.Enabled)
				{
					B_PJSel2.BackColor = ButtonColor;
				}

				if (B_PJSel3.Enabled)
				{
					B_PJSel3.BackColor = ButtonColor;
				}

				if (B_PJSel4.Enabled)
				{
					B_PJSel4.BackColor = ButtonColor;
				}

			}
			else
			{
				// The range check keeps the index inside the four slots; outside it, Data stays as
				// chosen at the top of the method.
				if (Action.ActiveProjector >= 0 && Action.ActiveProjector < 4)
				{
					Data = Action.ProjectorList[Action.ActiveProjector].ProjectorData;
				}


				// Exactly one selection button is highlighted and the rest reset to the
				// visual-style background; any ActiveProjector outside 0 to 3 clears all four.
				switch (Action.ActiveProjector)
				{
					case 0:
						B_PJSel1.BackColor = ButtonColor;
						B_PJSel2.BackColor = Color.Empty;
						B_PJSel2.UseVisualStyleBackColor = true;
						B_PJSel3.BackColor = Color.Empty;
						B_PJSel3.UseVisualStyleBackColor = true;
						B_PJSel4.BackColor = Color.Empty;
						B_PJSel4.UseVisualStyleBackColor = true;
						break;
					case 1:
						B_PJSel1.BackColor = Color.Empty;
						B_PJSel1.UseVisualStyleBackColor = true;
						B_PJSel2.BackColor = ButtonColor;
						B_PJSel3.BackColor = Color.Empty;
						B_PJSel3.UseVisualStyleBackColor = true;
						B_PJSel4.BackColor = Color.Empty;
						B_PJSel4.UseVisualStyleBackColor = true;
						break;
					case 2:
						B_PJSel1.BackColor = Color.Empty;
						B_PJSel1.UseVisualStyleBackColor = true;
						B_PJSel2.BackColor = Color.Empty;
						B_PJSel2.UseVisualStyleBackColor = true;
						B_PJSel3.BackColor = ButtonColor;
						B_PJSel4.BackColor = Color.Empty;
						B_PJSel4.UseVisualStyleBackColor = true;
						break;
					case 3:
						B_PJSel1.BackColor = Color.Empty;
						B_PJSel1.UseVisualStyleBackColor = true;
						B_PJSel2.BackColor = Color.Empty;
						B_PJSel2.UseVisualStyleBackColor = true;
						B_PJSel3.BackColor = Color.Empty;
						B_PJSel3.UseVisualStyleBackColor = true;
						B_PJSel4.BackColor = ButtonColor;
						break;
					default:
						B_PJSel1.BackColor = Color.Empty;
						B_PJSel1.UseVisualStyleBackColor = true;
						B_PJSel2.BackColor = Color.Empty;
						B_PJSel2.UseVisualStyleBackColor = true;
						B_PJSel3.BackColor = Color.Empty;
						B_PJSel3.UseVisualStyleBackColor = true;
						B_PJSel4.BackColor = Color.Empty;
						B_PJSel4.UseVisualStyleBackColor = true;
						break;
				}
			}

			ButtonStateView(Data);
		}

		/// <summary>
		/// Paints power, mute and input highlights from one projector's data; a null Data leaves
		/// every button untouched.
		/// </summary>
		private void ButtonStateView(CProjectorData Data)
		{
			if (Data != null)
			{
				if (Data.Power)
				{
					B_Power.BackColor = ButtonColor;
				}
				else
				{
					B_Power.BackColor = Color.Empty;
					B_Power.UseVisualStyleBackColor = true;
				}

				// When both mutes are on, all three mute buttons are highlighted; otherwise the
				// combined button is cleared and the video and audio buttons follow their own
				// flags.
				if (Data.VideoMute && Data.AudioMute)
				{
					B_映像音声ミュート.BackColor = ButtonColor;
					B_映像ミュート.BackColor = ButtonColor;
					B_音声ミュート.BackColor = ButtonColor;
				}
				else
				{
					B_映像音声ミュート.BackColor = Color.Empty;
					B_映像音声ミュート.UseVisualStyleBackColor = true;

					if (Data.VideoMute)
					{
						B_映像ミュート.BackColor = ButtonColor;
					}
					else
					{
						B_映像ミュート.BackColor = Color.Empty;
						B_映像ミュート.UseVisualStyleBackColor = true;
					}

					if (Data.AudioMute)
					{
						B_音声ミュート.BackColor = ButtonColor;
					}
					else
					{
						B_音声ミュート.BackColor = Color.Empty;
						B_音声ミュート.UseVisualStyleBackColor = true;
					}
				}

				// All ten input buttons are reset before one is highlighted, so exactly the button
				// at InputNo is yellow; an InputNo outside 0 to 9 leaves none highlighted.
				B_Input1.BackColor = Color.Empty;
				B_Input1.UseVisualStyleBackColor = true;
				B_Input2.BackColor = Color.Empty;
				B_Input2.UseVisualStyleBackColor = true;
				B_Input3.BackColor = Color.Empty;
				B_Input3.UseVisualStyleBackColor = true;
				B_Input4.BackColor = Color.Empty;
				B_Input4.UseVisualStyleBackColor = true;
				B_Input5.BackColor = Color.Empty;
				B_Input5.UseVisualStyleBackColor = true;
				B_Input6.BackColor = Color.Empty;
				B_Input6.UseVisualStyleBackColor = true;
				B_Input7.BackColor = Color.Empty;
				B_Input7.UseVisualStyleBackColor = true;
				B_Input8.BackColor = Color.Empty;
				B_Input8.UseVisualStyleBackColor = true;
				B_Input9.BackColor = Color.Empty;
				B_Input9.UseVisualStyleBackColor = true;
				B_Input10.BackColor = Color.Empty;
				B_Input10.UseVisualStyleBackColor = true;

				switch (Data.InputNo)
				{
					case 0:
						B_Input1.BackColor = ButtonColor;
						break;
					case 1:
						B_Input2.BackColor = ButtonColor;
						break;
					case 2:
						B_Input3.BackColor = ButtonColor;
						break;
					case 3:
						B_Input4.BackColor = ButtonColor;
						break;
					case 4:
						B_Input5.BackColor = ButtonColor;
						break;
					case 5:
						B_Input6.BackColor = ButtonColor;
						break;
					case 6:
						B_Input7.BackColor = ButtonColor;
						break;
					case 7:
						B_Input8.BackColor = ButtonColor;
						break;
					case 8:
						B_Input9.BackColor = ButtonColor;
						break;
					case 9:
						B_Input10.BackColor = ButtonColor;
						break;
				}
			}
		}

		private void B_PJSel1_Click(object sender, EventArgs e)
		{
			// Each selection handler changes the active slot in Action and then repaints, since
			// the input labels and highlights depend on the newly chosen projector.
			Action.SelectProjector(0);
			ButtonView();
		}

		private void B_PJSel2_Click(object sender, EventArgs e)
		{
			Action.SelectProjector(1);
			ButtonView();
		}

		private void B_PJSel3_Click(object sender, EventArgs e)
		{
			Action.SelectProjector(2);
			ButtonView();
		}

		private void B_PJSel4_Click(object sender, EventArgs e)
		{
			Action.SelectProjector(3);
			ButtonView();
		}

		private void B_PJSelAll_Click(object sender, EventArgs e)
		{
			Action.SetAllProjector();
			ButtonView();
		}

		private void B_Power_Click(object sender, EventArgs e)
		{
			// Sends on when the button is not yellow and off when it is; for example, a cleared
			// Power button calls Power(true).
			Action.Power(B_Power.BackColor != ButtonColor);
		}

		private void B_映像ミュート_Click(object sender, EventArgs e)
		{
			// The video button passes "1", the audio button "2" and the combined button "3"; each
			// toggles from its own highlight, as with power.
			Action.Mute("1", B_映像ミュート.BackColor != ButtonColor);
		}

		private void B_音声ミュート_Click(object sender, EventArgs e)
		{
			Action.Mute("2", B_音声ミュート.BackColor != ButtonColor);
		}

		private void B_映像音声ミュート_Click(object sender, EventArgs e)
		{
			Action.Mute("3", B_映像音声ミュート.BackColor != ButtonColor);
		}

		private void B_Input1_Click(object sender, EventArgs e)
		{
			// Input buttons pass their zero-based index, so INPUT 1 sends 0 and INPUT 10 sends 9;
			// the highlight is left for a later state update.
			Action.InputSelect(0);
		}

		private void B_Input2_Click(object sender, EventArgs e)
		{
			Action.InputSelect(1);
		}

		private void B_Input3_Click(object sender, EventArgs e)
		{
			Action.InputSelect(2);
		}

		private void B_Input4_Click(object sender, EventArgs e)
		{
			Action.InputSelect(3);
		}

		private void B_Input5_Click(object sender, EventArgs e)
		{
			Action.InputSelect(4);
		}

		private void B_Input6_Click(object sender, EventArgs e)
		{
			Action.InputSelect(5);
		}

		private void B_Input7_Click(object sender, EventArgs e)
		{
			Action.InputSelect(6);
		}

		private void B_Input8_Click(object sender, EventArgs e)
		{
			Action.InputSelect(7);
		}

		private void B_Input9_Click(object sender, EventArgs e)
		{
			Action.InputSelect(8);
		}

		private void B_Input10_Click(object sender, EventArgs e)
		{
			Action.InputSelect(9);
		}

		private void B_INFO電源_Click(object sender, EventArgs e)
		{
			// Each info button passes a four-letter code to ReqInfo; RxDataSet uses the same codes
			// to label the reply.
			Action.ReqInfo("POWR");
		}

		private void B_INFO入力切替_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("INPT");
		}

		private void B_INFOAVミュート_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("AVMT");
		}

		private void B_INFOエラー_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("ERST");
		}

		private void B_INFOランプ_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("LAMP");
		}

		private void B_INFO入力切替一覧_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("INST");
		}

		private void B_INFO名前_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("NAME");
		}

		private void B_INFOメーカー_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("INF1");
		}

		private void B_INFO機種名_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("INF2");
		}

		private void B_INFOその他情報_Click(object sender, EventArgs e)
		{
			Action.ReqInfo("INFO");
		}

		/// <summary>
		/// Repaints the state buttons only when the given data belongs to the currently active
		/// projector, matched by Name; if there is no active projector nothing changes.
		/// </summary>
		internal void StateView(CProjectorData Data)
		{
			CProjector proj = Action.GetActiveProjector();

			if (proj != null)
			{
				if (Data.Name == proj.ProjectorData.Name)
				{
					ButtonStateView(Data);
				}
			}
		}

		/// <summary>
		/// Writes one reply into the message box. The box is always cleared first, and text is
		/// shown only when ViewReq is set and Separator is "=".
		/// </summary>
		internal void RxDataSet(CCommandData RxData)
		{
			TB_RxData.Text = "";

			if (RxData.ViewReq && RxData.Separator == "=")
			{
				switch (RxData.Parameter)
				{
					// A plain "OK" reply breaks out with the box left empty.
					case "OK":
						break;
					// ERR1 to ERR4 each show the command with a fixed message and return at once,
					// skipping the per-command formatting.
					case "ERR1":
						TB_RxData.Text += RxData.Command + " ： 未定義のコマンドです。";
						return;
					case "ERR2":
						TB_RxData.Text += RxData.Command + " ： パラメータが範囲外です。";
						return;
					case "ERR3":
						TB_RxData.Text += RxData.Command + " ： 現在受け付けできません。";
						return;
					case "ERR4":
						TB_RxData.Text += RxData.Command + " ： プロジェクター/ディスプレイが異常です。";
						return;
					default:
						switch (RxData.Command)
						{
							case "POWR":
								// Only "1" and "0" produce text; any other POWR parameter leaves
								// the box empty.
								switch (RxData.Parameter)
								{
									case "1":
										TB_RxData.Text += "電源 ： ON";
										break;
									case "0":
										TB_RxData.Text += "電源 ： OFF";
										break;
								}
								break;
							case "INPT":
								TB_RxData.Text += "入力 ： ";
								// The first character of the parameter selects a label and the
								// rest is appended; for example "31" shows "入力 ： DIGITAL 1", while
								// an unlisted first character such as "9" is shown as it is. The
								// parameter must have at least one character.
								TB_RxData.Text += RxData.Parameter.Substring(0, 1) switch
								{
									"1" => "RGB ",
									"2" => "VIDEO ",
									"3" => "DIGITAL ",
									"4" => "STRAGE ",
									"5" => "NETWORK ",
									_ => RxData.Parameter.Substring(0, 1) + " ",
								};
								TB_RxData.Text += RxData.Parameter.Substring(1);
								break;
							case "AVMT":
								// The remaining commands show their label and the raw parameter;
								// commands not listed here leave the box empty.
								TB_RxData.Text += "ミュート ： " + RxData.Parameter;
								break;
							case "ERST":
								TB_RxData.Text += "エラー ： " + RxData.Parameter;
								break;
							case "LAMP":
								TB_RxData.Text += "ランプ ： " + RxData.Parameter;
								break;
							case "INST":
								TB_RxData.Text += "入力一覧 ： " + RxData.Parameter;
								break;
							case "NAME":
								TB_RxData.Text += "名前 ： " + RxData.Parameter;
								break;
							case "INF1":
								TB_RxData.Text += "メーカー ： " + RxData.Parameter;
								break;
							case "INF2":
								TB_RxData.Text += "機種名 ： " + RxData.Parameter;
								break;
							case "INFO":
								TB_RxData.Text += "その他情報 ： " + RxData.Parameter;
								break;
						}
						break;
				}
			}
		}

		internal void MessageSet(string Text)
		{
			// Replaces the whole message box text, discarding any reply shown by RxDataSet.
			TB_RxData.Text = Text;
		}

		private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The version dialog receives ShareData, so it needs the form to have loaded first.
			using (Cバージョン情報 dlg = new Cバージョン情報(ShareData))
			{
				dlg.ShowDialog();
			}
		}

		private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CVersionDlg.ViewManual();
		}

		private void サポートページToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the support page given by CShareData.SupportWebAddress.
			CVersionDlg.OpenPage(CShareData.SupportWebAddress);
		}

		private void バージョンアップチェックToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CVersionCheckDlg.Check(ShareData);
		}

		private void 不具合報告ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CVersionDlg.ErrorReportReq(ShareData);
		}

		private void アプリケーションの終了ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Close lets the form's normal closing and disposal run instead of ending the process
			// directly.
			Close();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose call, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(CMainForm));
			groupBox1 = new GroupBox();
			B_PJSelAll = new Button();
			B_PJSel4 = new Button();
			B_PJSel1 = new Button();
			B_PJSel3 = new Button();
			B_PJSel2 = new Button();
			groupBox2 = new GroupBox();
			B_Power = new Button();
			groupBox3 = new GroupBox();
			B_Input10 = new Button();
			B_Input9 = new Button();
			B_Input8 = new Button();
			B_Input7 = new Button();
			B_Input6 = new Button();
			B_Input5 = new Button();
			B_Input4 = new Button();
			B_Input3 = new Button();
			B_Input2 = new Button();
			B_Input1 = new Button();
			MainMenu = new MenuStrip();
			ファイルEToolStripMenuItem = new ToolStripMenuItem();
			アプリケーションの終了ToolStripMenuItem = new ToolStripMenuItem();
			タイマー制御TToolStripMenuItem = new ToolStripMenuItem();
			初期設定ToolStripMenuItem = new ToolStripMenuItem();
			ヘルプHToolStripMenuItem = new ToolStripMenuItem();
			バージョン情報ToolStripMenuItem = new ToolStripMenuItem();
			取扱説明書ToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem1 = new ToolStripSeparator();
			サポートページToolStripMenuItem = new ToolStripMenuItem();
			バージョンアップチェックToolStripMenuItem = new ToolStripMenuItem();
			不具合報告ToolStripMenuItem = new ToolStripMenuItem();
			groupBox4 = new GroupBox();
			TB_RxData = new TextBox();
			groupBox5 = new GroupBox();
			B_INFOその他情報 = new Button();
			B_INFO機種名 = new Button();
			B_INFOメーカー = new Button();
			B_INFO名前 = new Button();
			B_INFO入力切替一覧 = new Button();
			B_INFOランプ = new Button();
			B_INFOエラー = new Button();
			B_INFOAVミュート = new Button();
			B_INFO入力切替 = new Button();
			B_INFO電源 = new Button();
			groupBox6 = new GroupBox();
			B_音声ミュート = new Button();
			B_映像音声ミュート = new Button();
			B_映像ミュート = new Button();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox3.SuspendLayout();
			MainMenu.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox5.SuspendLayout();
			groupBox6.SuspendLayout();
			SuspendLayout();
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(B_PJSelAll);
			groupBox1.Controls.Add(B_PJSel4);
			groupBox1.Controls.Add(B_PJSel1);
			groupBox1.Controls.Add(B_PJSel3);
			groupBox1.Controls.Add(B_PJSel2);
			groupBox1.Location = new Point(12, 41);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(542, 73);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "プロジェクタ選択";
			// 
			// B_PJSelAll
			// 
			B_PJSelAll.Location = new Point(487, 35);
			B_PJSelAll.Name = "B_PJSelAll";
			B_PJSelAll.Size = new Size(43, 23);
			B_PJSelAll.TabIndex = 15;
			B_PJSelAll.Text = "ALL";
			B_PJSelAll.UseVisualStyleBackColor = true;
			B_PJSelAll.Click += B_PJSelAll_Click;
			// 
			// B_PJSel4
			// 
			B_PJSel4.Location = new Point(324, 18);
			B_PJSel4.Name = "B_PJSel4";
			B_PJSel4.Size = new Size(100, 40);
			B_PJSel4.TabIndex = 14;
			B_PJSel4.Text = "プロジェクタ ４";
			B_PJSel4.UseVisualStyleBackColor = true;
			B_PJSel4.Click += B_PJSel4_Click;
			// 
			// B_PJSel1
			// 
			B_PJSel1.Location = new Point(6, 18);
			B_PJSel1.Name = "B_PJSel1";
			B_PJSel1.Size = new Size(100, 40);
			B_PJSel1.TabIndex = 8;
			B_PJSel1.Text = "プロジェクタ １";
			B_PJSel1.UseVisualStyleBackColor = true;
			B_PJSel1.Click += B_PJSel1_Click;
			// 
			// B_PJSel3
			// 
			B_PJSel3.Location = new Point(218, 18);
			B_PJSel3.Name = "B_PJSel3";
			B_PJSel3.Size = new Size(100, 40);
			B_PJSel3.TabIndex = 12;
			B_PJSel3.Text = "プロジェクタ ３";
			B_PJSel3.UseVisualStyleBackColor = true;
			B_PJSel3.Click += B_PJSel3_Click;
			// 
			// B_PJSel2
			// 
			B_PJSel2.Location = new Point(112, 18);
			B_PJSel2.Name = "B_PJSel2";
			B_PJSel2.Size = new Size(100, 40);
			B_PJSel2.TabIndex = 10;
			B_PJSel2.Text = "プロジェクタ ２";
			B_PJSel2.UseVisualStyleBackColor = true;
			B_PJSel2.Click += B_PJSel2_Click;
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(B_Power);
			groupBox2.Location = new Point(12, 120);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(115, 71);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			groupBox2.Text = "電源ON/OFF";
			// 
			// B_Power
			// 
			B_Power.Location = new Point(6, 18);
			B_Power.Name = "B_Power";
			B_Power.Size = new Size(100, 40);
			B_Power.TabIndex = 7;
			B_Power.Text = "電源";
			B_Power.UseVisualStyleBackColor = true;
			B_Power.Click += B_Power_Click;
			// 
			// groupBox3
			// 
			groupBox3.Controls.Add(B_Input10);
			groupBox3.Controls.Add(B_Input9);
			groupBox3.Controls.Add(B_Input8);
			groupBox3.Controls.Add(B_Input7);
			groupBox3.Controls.Add(B_Input6);
			groupBox3.Controls.Add(B_Input5);
			groupBox3.Controls.Add(B_Input4);
			groupBox3.Controls.Add(B_Input3);
			groupBox3.Controls.Add(B_Input2);
			groupBox3.Controls.Add(B_Input1);
			groupBox3.Location = new Point(12, 197);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(542, 117);
			groupBox3.TabIndex = 0;
			groupBox3.TabStop = false;
			groupBox3.Text = "入力選択";
			// 
			// B_Input10
			// 
			B_Input10.Location = new Point(430, 64);
			B_Input10.Name = "B_Input10";
			B_Input10.Size = new Size(100, 40);
			B_Input10.TabIndex = 16;
			B_Input10.Text = "INPUT 10";
			B_Input10.UseVisualStyleBackColor = true;
			B_Input10.Click += B_Input10_Click;
			// 
			// B_Input9
			// 
			B_Input9.Location = new Point(324, 64);
			B_Input9.Name = "B_Input9";
			B_Input9.Size = new Size(100, 40);
			B_Input9.TabIndex = 15;
			B_Input9.Text = "INPUT ９";
			B_Input9.UseVisualStyleBackColor = true;
			B_Input9.Click += B_Input9_Click;
			// 
			// B_Input8
			// 
			B_Input8.Location = new Point(218, 64);
			B_Input8.Name = "B_Input8";
			B_Input8.Size = new Size(100, 40);
			B_Input8.TabIndex = 14;
			B_Input8.Text = "INPUT ８";
			B_Input8.UseVisualStyleBackColor = true;
			B_Input8.Click += B_Input8_Click;
			// 
			// B_Input7
			// 
			B_Input7.Location = new Point(112, 64);
			B_Input7.Name = "B_Input7";
			B_Input7.Size = new Size(100, 40);
			B_Input7.TabIndex = 13;
			B_Input7.Text = "INPUT ７";
			B_Input7.UseVisualStyleBackColor = true;
			B_Input7.Click += B_Input7_Click;
			// 
			// B_Input6
			// 
			B_Input6.Location = new Point(6, 64);
			B_Input6.Name = "B_Input6";
			B_Input6.Size = new Size(100, 40);
			B_Input6.TabIndex = 12;
			B_Input6.Text = "INPUT ６";
			B_Input6.UseVisualStyleBackColor = true;
			B_Input6.Click += B_Input6_Click;
			// 
			// B_Input5
			// 
			B_Input5.Location = new Point(430, 18);
			B_Input5.Name = "B_Input5";
			B_Input5.Size = new Size(100, 40);
			B_Input5.TabIndex = 11;
			B_Input5.Text = "INPUT ５";
			B_Input5.UseVisualStyleBackColor = true;
			B_Input5.Click += B_Input5_Click;
			// 
			// B_Input4
			// 
			B_Input4.Location = new Point(324, 18);
			B_Input4.Name = "B_Input4";
			B_Input4.Size = new Size(100, 40);
			B_Input4.TabIndex = 10;
			B_Input4.Text = "INPUT ４";
			B_Input4.UseVisualStyleBackColor = true;
			B_Input4.Click += B_Input4_Click;
			// 
			// B_Input3
			// 
			B_Input3.Location = new Point(218, 18);
			B_Input3.Name = "B_Input3";
			B_Input3.Size = new Size(100, 40);
			B_Input3.TabIndex = 9;
			B_Input3.Text = "INPUT ３";
			B_Input3.UseVisualStyleBackColor = true;
			B_Input3.Click += B_Input3_Click;
			// 
			// B_Input2
			// 
			B_Input2.Location = new Point(112, 18);
			B_Input2.Name = "B_Input2";
			B_Input2.Size = new Size(100, 40);
			B_Input2.TabIndex = 8;
			B_Input2.Text = "INPUT ２";
			B_Input2.UseVisualStyleBackColor = true;
			B_Input2.Click += B_Input2_Click;
			// 
			// B_Input1
			// 
			B_Input1.Location = new Point(6, 18);
			B_Input1.Name = "B_Input1";
			B_Input1.Size = new Size(100, 40);
			B_Input1.TabIndex = 7;
			B_Input1.Text = "INPUT １";
			B_Input1.UseVisualStyleBackColor = true;
			B_Input1.Click += B_Input1_Click;
			// 
			// MainMenu
			// 
			MainMenu.Items.AddRange(new ToolStripItem[] { ファイルEToolStripMenuItem, タイマー制御TToolStripMenuItem, 初期設定ToolStripMenuItem, ヘルプHToolStripMenuItem });
			MainMenu.Location = new Point(0, 0);
			MainMenu.Name = "MainMenu";
			MainMenu.Size = new Size(565, 24);
			MainMenu.TabIndex = 2;
			MainMenu.Text = "MENU";
			// 
			// ファイルEToolStripMenuItem
			// 
			ファイルEToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { アプリケーションの終了ToolStripMenuItem });
			ファイルEToolStripMenuItem.Name = "ファイルEToolStripMenuItem";
			ファイルEToolStripMenuItem.Size = new Size(67, 20);
			ファイルEToolStripMenuItem.Text = "ファイル(&E)";
			// 
			// アプリケーションの終了ToolStripMenuItem
			// 
			アプリケーションの終了ToolStripMenuItem.Name = "アプリケーションの終了ToolStripMenuItem";
			アプリケーションの終了ToolStripMenuItem.Size = new Size(177, 22);
			アプリケーションの終了ToolStripMenuItem.Text = "アプリケーションの終了";
			アプリケーションの終了ToolStripMenuItem.Click += アプリケーションの終了ToolStripMenuItem_Click;
			// 
			// タイマー制御TToolStripMenuItem
			// 
			タイマー制御TToolStripMenuItem.Name = "タイマー制御TToolStripMenuItem";
			タイマー制御TToolStripMenuItem.Size = new Size(92, 20);
			タイマー制御TToolStripMenuItem.Text = "タイマー制御(&T)";
			タイマー制御TToolStripMenuItem.Click += タイマー制御TToolStripMenuItem_Click;
			// 
			// 初期設定ToolStripMenuItem
			// 
			初期設定ToolStripMenuItem.Name = "初期設定ToolStripMenuItem";
			初期設定ToolStripMenuItem.Size = new Size(78, 20);
			初期設定ToolStripMenuItem.Text = "初期設定(&I)";
			初期設定ToolStripMenuItem.Click += 初期設定ToolStripMenuItem_Click;
			// 
			// ヘルプHToolStripMenuItem
			// 
			ヘルプHToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { バージョン情報ToolStripMenuItem, 取扱説明書ToolStripMenuItem, toolStripMenuItem1, サポートページToolStripMenuItem, バージョンアップチェックToolStripMenuItem, 不具合報告ToolStripMenuItem });
			ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
			ヘルプHToolStripMenuItem.Size = new Size(65, 20);
			ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// バージョン情報ToolStripMenuItem
			// 
			バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			バージョン情報ToolStripMenuItem.Size = new Size(177, 22);
			バージョン情報ToolStripMenuItem.Text = "バージョン情報";
			バージョン情報ToolStripMenuItem.Click += バージョン情報ToolStripMenuItem_Click;
			// 
			// 取扱説明書ToolStripMenuItem
			// 
			取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
			取扱説明書ToolStripMenuItem.Size = new Size(177, 22);
			取扱説明書ToolStripMenuItem.Text = "取扱説明書";
			取扱説明書ToolStripMenuItem.Click += 取扱説明書ToolStripMenuItem_Click;
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new Size(174, 6);
			// 
			// サポートページToolStripMenuItem
			// 
			サポートページToolStripMenuItem.Name = "サポートページToolStripMenuItem";
			サポートページToolStripMenuItem.Size = new Size(177, 22);
			サポートページToolStripMenuItem.Text = "サポートページ";
			サポートページToolStripMenuItem.Click += サポートページToolStripMenuItem_Click;
			// 
			// バージョンアップチェックToolStripMenuItem
			// 
			バージョンアップチェックToolStripMenuItem.Name = "バージョンアップチェックToolStripMenuItem";
			バージョンアップチェックToolStripMenuItem.Size = new Size(177, 22);
			バージョンアップチェックToolStripMenuItem.Text = "バージョンアップチェック";
			バージョンアップチェックToolStripMenuItem.Click += バージョンアップチェックToolStripMenuItem_Click;
			// 
			// 不具合報告ToolStripMenuItem
			// 
			不具合報告ToolStripMenuItem.Name = "不具合報告ToolStripMenuItem";
			不具合報告ToolStripMenuItem.Size = new Size(177, 22);
			不具合報告ToolStripMenuItem.Text = "不具合報告";
			不具合報告ToolStripMenuItem.Click += 不具合報告ToolStripMenuItem_Click;
			// 
			// groupBox4
			// 
			groupBox4.Controls.Add(TB_RxData);
			groupBox4.Location = new Point(12, 406);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new Size(542, 200);
			groupBox4.TabIndex = 3;
			groupBox4.TabStop = false;
			groupBox4.Text = "メッセージ";
			// 
			// TB_RxData
			// 
			TB_RxData.Location = new Point(6, 18);
			TB_RxData.Multiline = true;
			TB_RxData.Name = "TB_RxData";
			TB_RxData.Size = new Size(524, 176);
			TB_RxData.TabIndex = 0;
			// 
			// groupBox5
			// 
			groupBox5.Controls.Add(B_INFOその他情報);
			groupBox5.Controls.Add(B_INFO機種名);
			groupBox5.Controls.Add(B_INFOメーカー);
			groupBox5.Controls.Add(B_INFO名前);
			groupBox5.Controls.Add(B_INFO入力切替一覧);
			groupBox5.Controls.Add(B_INFOランプ);
			groupBox5.Controls.Add(B_INFOエラー);
			groupBox5.Controls.Add(B_INFOAVミュート);
			groupBox5.Controls.Add(B_INFO入力切替);
			groupBox5.Controls.Add(B_INFO電源);
			groupBox5.Location = new Point(12, 320);
			groupBox5.Name = "groupBox5";
			groupBox5.Size = new Size(542, 80);
			groupBox5.TabIndex = 4;
			groupBox5.TabStop = false;
			groupBox5.Text = "問い合わせ";
			// 
			// B_INFOその他情報
			// 
			B_INFOその他情報.Location = new Point(430, 47);
			B_INFOその他情報.Name = "B_INFOその他情報";
			B_INFOその他情報.Size = new Size(100, 23);
			B_INFOその他情報.TabIndex = 0;
			B_INFOその他情報.Text = "その他情報";
			B_INFOその他情報.UseVisualStyleBackColor = true;
			B_INFOその他情報.Click += B_INFOその他情報_Click;
			// 
			// B_INFO機種名
			// 
			B_INFO機種名.Location = new Point(324, 47);
			B_INFO機種名.Name = "B_INFO機種名";
			B_INFO機種名.Size = new Size(100, 23);
			B_INFO機種名.TabIndex = 0;
			B_INFO機種名.Text = "機種名";
			B_INFO機種名.UseVisualStyleBackColor = true;
			B_INFO機種名.Click += B_INFO機種名_Click;
			// 
			// B_INFOメーカー
			// 
			B_INFOメーカー.Location = new Point(218, 47);
			B_INFOメーカー.Name = "B_INFOメーカー";
			B_INFOメーカー.Size = new Size(100, 23);
			B_INFOメーカー.TabIndex = 0;
			B_INFOメーカー.Text = "メーカー";
			B_INFOメーカー.UseVisualStyleBackColor = true;
			B_INFOメーカー.Click += B_INFOメーカー_Click;
			// 
			// B_INFO名前
			// 
			B_INFO名前.Location = new Point(112, 47);
			B_INFO名前.Name = "B_INFO名前";
			B_INFO名前.Size = new Size(100, 23);
			B_INFO名前.TabIndex = 0;
			B_INFO名前.Text = "名前";
			B_INFO名前.UseVisualStyleBackColor = true;
			B_INFO名前.Click += B_INFO名前_Click;
			// 
			// B_INFO入力切替一覧
			// 
			B_INFO入力切替一覧.Location = new Point(6, 47);
			B_INFO入力切替一覧.Name = "B_INFO入力切替一覧";
			B_INFO入力切替一覧.Size = new Size(100, 23);
			B_INFO入力切替一覧.TabIndex = 0;
			B_INFO入力切替一覧.Text = "入力切替一覧";
			B_INFO入力切替一覧.UseVisualStyleBackColor = true;
			B_INFO入力切替一覧.Click += B_INFO入力切替一覧_Click;
			// 
			// B_INFOランプ
			// 
			B_INFOランプ.Location = new Point(430, 18);
			B_INFOランプ.Name = "B_INFOランプ";
			B_INFOランプ.Size = new Size(100, 23);
			B_INFOランプ.TabIndex = 0;
			B_INFOランプ.Text = "ランプ";
			B_INFOランプ.UseVisualStyleBackColor = true;
			B_INFOランプ.Click += B_INFOランプ_Click;
			// 
			// B_INFOエラー
			// 
			B_INFOエラー.Location = new Point(324, 18);
			B_INFOエラー.Name = "B_INFOエラー";
			B_INFOエラー.Size = new Size(100, 23);
			B_INFOエラー.TabIndex = 0;
			B_INFOエラー.Text = "エラー";
			B_INFOエラー.UseVisualStyleBackColor = true;
			B_INFOエラー.Click += B_INFOエラー_Click;
			// 
			// B_INFOAVミュート
			// 
			B_INFOAVミュート.Location = new Point(218, 18);
			B_INFOAVミュート.Name = "B_INFOAVミュート";
			B_INFOAVミュート.Size = new Size(100, 23);
			B_INFOAVミュート.TabIndex = 0;
			B_INFOAVミュート.Text = "AVミュート";
			B_INFOAVミュート.UseVisualStyleBackColor = true;
			B_INFOAVミュート.Click += B_INFOAVミュート_Click;
			// 
			// B_INFO入力切替
			// 
			B_INFO入力切替.Location = new Point(112, 18);
			B_INFO入力切替.Name = "B_INFO入力切替";
			B_INFO入力切替.Size = new Size(100, 23);
			B_INFO入力切替.TabIndex = 0;
			B_INFO入力切替.Text = "入力切替";
			B_INFO入力切替.UseVisualStyleBackColor = true;
			B_INFO入力切替.Click += B_INFO入力切替_Click;
			// 
			// B_INFO電源
			// 
			B_INFO電源.Location = new Point(6, 18);
			B_INFO電源.Name = "B_INFO電源";
			B_INFO電源.Size = new Size(100, 23);
			B_INFO電源.TabIndex = 0;
			B_INFO電源.Text = "電源";
			B_INFO電源.UseVisualStyleBackColor = true;
			B_INFO電源.Click += B_INFO電源_Click;
			// 
			// groupBox6
			// 
			groupBox6.Controls.Add(B_音声ミュート);
			groupBox6.Controls.Add(B_映像音声ミュート);
			groupBox6.Controls.Add(B_映像ミュート);
			groupBox6.Location = new Point(328, 120);
			groupBox6.Name = "groupBox6";
			groupBox6.Size = new Size(226, 71);
			groupBox6.TabIndex = 5;
			groupBox6.TabStop = false;
			groupBox6.Text = "ミュート";
			// 
			// B_音声ミュート
			// 
			B_音声ミュート.Location = new Point(167, 33);
			B_音声ミュート.Name = "B_音声ミュート";
			B_音声ミュート.Size = new Size(47, 25);
			B_音声ミュート.TabIndex = 8;
			B_音声ミュート.Text = "音声";
			B_音声ミュート.UseVisualStyleBackColor = true;
			B_音声ミュート.Click += B_音声ミュート_Click;
			// 
			// B_映像音声ミュート
			// 
			B_映像音声ミュート.Location = new Point(8, 18);
			B_映像音声ミュート.Name = "B_映像音声ミュート";
			B_映像音声ミュート.Size = new Size(100, 40);
			B_映像音声ミュート.TabIndex = 7;
			B_映像音声ミュート.Text = "映像＋音声";
			B_映像音声ミュート.UseVisualStyleBackColor = true;
			B_映像音声ミュート.Click += B_映像音声ミュート_Click;
			// 
			// B_映像ミュート
			// 
			B_映像ミュート.Location = new Point(114, 33);
			B_映像ミュート.Name = "B_映像ミュート";
			B_映像ミュート.Size = new Size(47, 25);
			B_映像ミュート.TabIndex = 7;
			B_映像ミュート.Text = "映像";
			B_映像ミュート.UseVisualStyleBackColor = true;
			B_映像ミュート.Click += B_映像ミュート_Click;
			// 
			// CMainForm
			// 
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(565, 618);
			Controls.Add(groupBox6);
			Controls.Add(groupBox5);
			Controls.Add(groupBox4);
			Controls.Add(groupBox2);
			Controls.Add(groupBox3);
			Controls.Add(groupBox1);
			Controls.Add(MainMenu);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MainMenuStrip = MainMenu;
			Name = "CMainForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Projector Control ２";
			Load += CMainForm_Load;
			groupBox1.ResumeLayout(false);
			groupBox2.ResumeLayout(false);
			groupBox3.ResumeLayout(false);
			MainMenu.ResumeLayout(false);
			MainMenu.PerformLayout();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			groupBox5.ResumeLayout(false);
			groupBox6.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
