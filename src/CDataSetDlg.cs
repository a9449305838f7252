/*
 * A modal settings dialog for four projectors that edits working copies of their data and writes
 * them back only when OK is clicked. The constructor fills EditDataList from the projector array.
 * Picking a projector in the combo box first saves the on-screen fields of the previous one with
 * GetEditData, then shows the new one with SetView. Each of the ten inputs is held as a name plus
 * a two-character code: the source type's index, then a 1-based number. GetType and GetNumber
 * decode that code, and GetEditData builds it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DllShare;
using System.Drawing;

namespace ProjectorControl
{

	public class CDataSetDlg : Form
	{
		/// <summary>
		/// Index of the projector now on screen; -1 means none has been selected yet, so there is
		/// nothing to save back.
		/// </summary>
		int ProjectorNo = -1;
		readonly CProjector[] ProjectorList;
		/// <summary>
		/// Working set that all edits go into; ProjectorList is not touched until OK is clicked.
		/// </summary>
		readonly CProjectorData[] EditDataList;

		public CDataSetDlg(CProjector[] _ProjectorList)
		{
			InitializeComponent();

			ProjectorList = _ProjectorList;
			// The count of four matches the four entries in CB_プロジェクタ, and the loop expects
			// ProjectorList to hold at least four projectors.
			EditDataList = new CProjectorData[4];
			for (int i = 0; i < 4; i++)
			{
				EditDataList[i] = CProjectorData.Copy(ProjectorList[i].ProjectorData);
			}
		}

		void B_OK_Click(object sender, EventArgs e)
		{
			// Save the projector still on screen, since its fields reach EditDataList only when
			// the selection changes.
			if (ProjectorNo >= 0)
			{
				GetEditData();
			}

			// Cancel has no Click handler, so only this path replaces each projector's data with
			// its edited entry.
			for (int i = 0; i < 4; i++)
			{
				ProjectorList[i].ProjectorData = EditDataList[i];
			}
		}

		void CB_プロジェクタ_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Re-selecting the same projector would save and reload the same fields, so it is
			// skipped.
			if (ProjectorNo != CB_プロジェクタ.SelectedIndex)
			{
				if (ProjectorNo >= 0)
				{
					// Save the outgoing projector's fields before ProjectorNo moves on, or those
					// edits would be lost.
					GetEditData();
				}

				ProjectorNo = CB_プロジェクタ.SelectedIndex;
				SetView();
			}
		}

		void SetView()
		{
			CProjectorData EditData = EditDataList[ProjectorNo];
			// An empty slot is shown as a fresh CProjectorData numbered from 1, so projector index
			// 2 is shown as number 3. Nothing is stored here; the slot is filled only when
			// GetEditData runs.
			if (EditData == null)
			{
				EditData = new CProjectorData(ProjectorNo + 1);
			}

			CB_使用.Checked = EditData.Active;

			TB_表示名称.Text = EditData.Name;
			TB_IPアドレス.Text = EditData.IpAddress;
			TB_ポート番号.Text = EditData.PortNo.ToString();
			TB_パスワード.Text = EditData.Password;

			TB_INPUT1_名称.Text = EditData.InputNameList[0];
			// The this. prefix selects the string overload below rather than object.GetType.
			CB_INPUT11.SelectedIndex = this.GetType(EditData.InputDataList[0]);
			CB_INPUT12.SelectedIndex = this.GetNumber(EditData.InputDataList[0]);

			TB_INPUT2_名称.Text = EditData.InputNameList[1];
			CB_INPUT21.SelectedIndex = this.GetType(EditData.InputDataList[1]);
			CB_INPUT22.SelectedIndex = this.GetNumber(EditData.InputDataList[1]);

			TB_INPUT3_名称.Text = EditData.InputNameList[2];
			CB_INPUT31.SelectedIndex = this.GetType(EditData.InputDataList[2]);
			CB_INPUT32.SelectedIndex = this.GetNumber(EditData.InputDataList[2]);

			TB_INPUT4_名称.Text = EditData.InputNameList[3];
			CB_INPUT41.SelectedIndex = this.GetType(EditData.InputDataList[3]);
			CB_INPUT42.SelectedIndex = this.GetNumber(EditData.InputDataList[3]);

			TB_INPUT5_名称.Text = EditData.InputNameList[4];
			CB_INPUT51.SelectedIndex = this.GetType(EditData.InputDataList[4]);
			CB_INPUT52.SelectedIndex = this.GetNumber(EditData.InputDataList[4]);

			TB_INPUT6_名称.Text = EditData.InputNameList[5];
			CB_INPUT61.SelectedIndex = this.GetType(EditData.InputDataList[5]);
			CB_INPUT62.SelectedIndex = this.GetNumber(EditData.InputDataList[5]);

			TB_INPUT7_名称.Text = EditData.InputNameList[6];
			CB_INPUT71.SelectedIndex = this.GetType(EditData.InputDataList[6]);
			CB_INPUT72.SelectedIndex = this.GetNumber(EditData.InputDataList[6]);

			TB_INPUT8_名称.Text = EditData.InputNameList[7];
			CB_INPUT81.SelectedIndex = this.GetType(EditData.InputDataList[7]);
			CB_INPUT82.SelectedIndex = this.GetNumber(EditData.InputDataList[7]);

			TB_INPUT9_名称.Text = EditData.InputNameList[8];
			CB_INPUT91.SelectedIndex = this.GetType(EditData.InputDataList[8]);
			CB_INPUT92.SelectedIndex = this.GetNumber(EditData.InputDataList[8]);

			TB_INPUT10_名称.Text = EditData.InputNameList[9];
			CB_INPUTA1.SelectedIndex = this.GetType(EditData.InputDataList[9]);
			CB_INPUTA2.SelectedIndex = this.GetNumber(EditData.InputDataList[9]);
		}

		/// <summary>
		/// Reads the first character of an input code as the source-type index, e.g. "23" gives 2.
		/// A null or empty code makes Substring throw, and the catch returns 0.
		/// </summary>
		int GetType(string Data)
		{
			int i;
			try
			{
				i = CFunction.ObjectToInt(Data.Substring(0, 1));
			}
			catch
			{
				i = 0;
			}

			return i;
		}

		/// <summary>
		/// Reads the second character and subtracts 1 to turn the stored 1-based number into a
		/// combo index, e.g. "23" gives index 2, which shows "3". A code shorter than two
		/// characters falls back to 0.
		/// </summary>
		int GetNumber(string Data)
		{
			int i;
			try
			{
				i = CFunction.ObjectToInt(Data.Substring(1, 1)) - 1;
			}
			catch
			{
				i = 0;
			}

			return i;
		}

		/// <summary>
		/// Rebuilds the current projector's data from the controls into a new object and replaces
		/// its slot, instead of changing the old entry in place.
		/// </summary>
		void GetEditData()
		{
			CProjectorData EditData = new CProjectorData(ProjectorNo + 1);
			EditData.Active = CB_使用.Checked;
			// An empty display name leaves Name as the constructor set it.
			if (!string.IsNullOrEmpty(TB_表示名称.Text))
			{
				EditData.Name = TB_表示名称.Text;
			}

			EditData.IpAddress = TB_IPアドレス.Text;
			EditData.PortNo = CFunction.ObjectToInt(TB_ポート番号.Text);
			// An enabled projector with no IP address, or a port that converts to 0, is switched
			// off with a message. Its other fields are still saved.
			if (EditData.Active)
			{
				if (string.IsNullOrEmpty(EditData.IpAddress))
				{
					MessageBox.Show("IPアドレスが設定されていません。");
					
					EditData.Active = false;
				}
				else
				{
					if (EditData.PortNo == 0)
					{
						MessageBox.Show("ポート番号が設定されていません。");

						EditData.Active = false;
					}
				}
			}

			EditData.Password = TB_パスワード.Text;

			EditData.InputNameList[0] = TB_INPUT1_名称.Text;
			// Builds the two-character code that GetType and GetNumber read back: type index 3
			// with number index 0 gives "3" then "1".
			EditData.InputDataList[0] = CFunction.ObjectToString(CB_INPUT11.SelectedIndex) + CFunction.ObjectToString(CB_INPUT12.SelectedIndex + 1);

			EditData.InputNameList[1] = TB_INPUT2_名称.Text;
			EditData.InputDataList[1] = CFunction.ObjectToString(CB_INPUT21.SelectedIndex) + CFunction.ObjectToString(CB_INPUT22.SelectedIndex + 1);

			EditData.InputNameList[2] = TB_INPUT3_名称.Text;
			EditData.InputDataList[2] = CFunction.ObjectToString(CB_INPUT31.SelectedIndex) + CFunction.ObjectToString(CB_INPUT32.SelectedIndex + 1);

			EditData.InputNameList[3] = TB_INPUT4_名称.Text;
			EditData.InputDataList[3] = CFunction.ObjectToString(CB_INPUT41.SelectedIndex) + CFunction.ObjectToString(CB_INPUT42.SelectedIndex + 1);

			EditData.InputNameList[4] = TB_INPUT5_名称.Text;
			EditData.InputDataList[4] = CFunction.ObjectToString(CB_INPUT51.SelectedIndex) + CFunction.ObjectToString(CB_INPUT52.SelectedIndex + 1);

			EditData.InputNameList[5] = TB_INPUT6_名称.Text;
			EditData.InputDataList[5] = CFunction.ObjectToString(CB_INPUT61.SelectedIndex) + CFunction.ObjectToString(CB_INPUT62.SelectedIndex + 1);

			EditData.InputNameList[6] = TB_INPUT7_名称.Text;
			EditData.InputDataList[6] = CFunction.ObjectToString(CB_INPUT71.SelectedIndex) + CFunction.ObjectToString(CB_INPUT72.SelectedIndex + 1);

			EditData.InputNameList[7] = TB_INPUT8_名称.Text;
			EditData.InputDataList[7] = CFunction.ObjectToString(CB_INPUT81.SelectedIndex) + CFunction.ObjectToString(CB_INPUT82.SelectedIndex + 1);

			EditData.InputNameList[8] = TB_INPUT9_名称.Text;
			EditData.InputDataList[8] = CFunction.ObjectToString(CB_INPUT91.SelectedIndex) + CFunction.ObjectToString(CB_INPUT92.SelectedIndex + 1);

			EditData.InputNameList[9] = TB_INPUT10_名称.Text;
			EditData.InputDataList[9] = CFunction.ObjectToString(CB_INPUTA1.SelectedIndex) + CFunction.ObjectToString(CB_INPUTA2.SelectedIndex + 1);

			// Storing by ProjectorNo ties this call to the projector whose fields are on screen,
			// so callers run it before changing ProjectorNo.
			EditDataList[ProjectorNo] = EditData;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when Dispose is called explicitly and the container
			// exists.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.TB_IPアドレス = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TB_ポート番号 = new System.Windows.Forms.TextBox();
			this.TB_パスワード = new System.Windows.Forms.TextBox();
			this.TB_INPUT1_名称 = new System.Windows.Forms.TextBox();
			this.TB_INPUT2_名称 = new System.Windows.Forms.TextBox();
			this.TB_INPUT3_名称 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.TB_INPUT4_名称 = new System.Windows.Forms.TextBox();
			this.TB_INPUT5_名称 = new System.Windows.Forms.TextBox();
			this.TB_INPUT6_名称 = new System.Windows.Forms.TextBox();
			this.TB_INPUT7_名称 = new System.Windows.Forms.TextBox();
			this.TB_INPUT8_名称 = new System.Windows.Forms.TextBox();
			this.TB_INPUT9_名称 = new System.Windows.Forms.TextBox();
			this.TB_INPUT10_名称 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.CB_プロジェクタ = new System.Windows.Forms.ComboBox();
			this.TB_表示名称 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.B_OK = new System.Windows.Forms.Button();
			this.CB_INPUT11 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT12 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT21 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT22 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT31 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT32 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT41 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT42 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT51 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT52 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT61 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT62 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT71 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT72 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT81 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT82 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT91 = new System.Windows.Forms.ComboBox();
			this.CB_INPUT92 = new System.Windows.Forms.ComboBox();
			this.CB_INPUTA1 = new System.Windows.Forms.ComboBox();
			this.CB_INPUTA2 = new System.Windows.Forms.ComboBox();
			this.CB_使用 = new System.Windows.Forms.CheckBox();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "プロジェクタ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 97);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "IPアドレス";
			// 
			// TB_IPアドレス
			// 
			this.TB_IPアドレス.Location = new System.Drawing.Point(103, 94);
			this.TB_IPアドレス.Name = "TB_IPアドレス";
			this.TB_IPアドレス.Size = new System.Drawing.Size(100, 19);
			this.TB_IPアドレス.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 122);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 12);
			this.label3.TabIndex = 3;
			this.label3.Text = "ポート番号";
			// 
			// TB_ポート番号
			// 
			this.TB_ポート番号.Location = new System.Drawing.Point(103, 119);
			this.TB_ポート番号.Name = "TB_ポート番号";
			this.TB_ポート番号.Size = new System.Drawing.Size(100, 19);
			this.TB_ポート番号.TabIndex = 4;
			// 
			// TB_パスワード
			// 
			this.TB_パスワード.Location = new System.Drawing.Point(103, 144);
			this.TB_パスワード.Name = "TB_パスワード";
			this.TB_パスワード.Size = new System.Drawing.Size(254, 19);
			this.TB_パスワード.TabIndex = 4;
			// 
			// TB_INPUT1_名称
			// 
			this.TB_INPUT1_名称.Location = new System.Drawing.Point(103, 199);
			this.TB_INPUT1_名称.Name = "TB_INPUT1_名称";
			this.TB_INPUT1_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT1_名称.TabIndex = 4;
			// 
			// TB_INPUT2_名称
			// 
			this.TB_INPUT2_名称.Location = new System.Drawing.Point(103, 224);
			this.TB_INPUT2_名称.Name = "TB_INPUT2_名称";
			this.TB_INPUT2_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT2_名称.TabIndex = 4;
			// 
			// TB_INPUT3_名称
			// 
			this.TB_INPUT3_名称.Location = new System.Drawing.Point(103, 249);
			this.TB_INPUT3_名称.Name = "TB_INPUT3_名称";
			this.TB_INPUT3_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT3_名称.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 147);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 12);
			this.label4.TabIndex = 3;
			this.label4.Text = "パスワード";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 202);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 12);
			this.label5.TabIndex = 3;
			this.label5.Text = "INPUT 1";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 227);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 12);
			this.label6.TabIndex = 3;
			this.label6.Text = "INPUT 2";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 252);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 12);
			this.label7.TabIndex = 3;
			this.label7.Text = "INPUT 3";
			// 
			// TB_INPUT4_名称
			// 
			this.TB_INPUT4_名称.Location = new System.Drawing.Point(103, 274);
			this.TB_INPUT4_名称.Name = "TB_INPUT4_名称";
			this.TB_INPUT4_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT4_名称.TabIndex = 4;
			// 
			// TB_INPUT5_名称
			// 
			this.TB_INPUT5_名称.Location = new System.Drawing.Point(103, 299);
			this.TB_INPUT5_名称.Name = "TB_INPUT5_名称";
			this.TB_INPUT5_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT5_名称.TabIndex = 4;
			// 
			// TB_INPUT6_名称
			// 
			this.TB_INPUT6_名称.Location = new System.Drawing.Point(103, 324);
			this.TB_INPUT6_名称.Name = "TB_INPUT6_名称";
			this.TB_INPUT6_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT6_名称.TabIndex = 4;
			// 
			// TB_INPUT7_名称
			// 
			this.TB_INPUT7_名称.Location = new System.Drawing.Point(103, 349);
			this.TB_INPUT7_名称.Name = "TB_INPUT7_名称";
			this.TB_INPUT7_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT7_名称.TabIndex = 4;
			// 
			// TB_INPUT8_名称
			// 
			this.TB_INPUT8_名称.Location = new System.Drawing.Point(103, 374);
			this.TB_INPUT8_名称.Name = "TB_INPUT8_名称";
			this.TB_INPUT8_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT8_名称.TabIndex = 4;
			// 
			// TB_INPUT9_名称
			// 
			this.TB_INPUT9_名称.Location = new System.Drawing.Point(103, 399);
			this.TB_INPUT9_名称.Name = "TB_INPUT9_名称";
			this.TB_INPUT9_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT9_名称.TabIndex = 4;
			// 
			// TB_INPUT10_名称
			// 
			this.TB_INPUT10_名称.Location = new System.Drawing.Point(103, 424);
			this.TB_INPUT10_名称.Name = "TB_INPUT10_名称";
			this.TB_INPUT10_名称.Size = new System.Drawing.Size(100, 19);
			this.TB_INPUT10_名称.TabIndex = 4;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 277);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 12);
			this.label8.TabIndex = 3;
			this.label8.Text = "INPUT 4";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 302);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 12);
			this.label9.TabIndex = 3;
			this.label9.Text = "INPUT 5";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 327);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(48, 12);
			this.label10.TabIndex = 3;
			this.label10.Text = "INPUT 6";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 352);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 12);
			this.label11.TabIndex = 3;
			this.label11.Text = "INPUT 7";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 377);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(48, 12);
			this.label12.TabIndex = 3;
			this.label12.Text = "INPUT 8";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 402);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 12);
			this.label13.TabIndex = 3;
			this.label13.Text = "INPUT 9";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(12, 427);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(54, 12);
			this.label14.TabIndex = 3;
			this.label14.Text = "INPUT 10";
			// 
			// CB_プロジェクタ
			// 
			this.CB_プロジェクタ.FormattingEnabled = true;
			this.CB_プロジェクタ.Items.AddRange(new object[] {
            "プロジェクタ １",
            "プロジェクタ ２",
            "プロジェクタ ３",
            "プロジェクタ ４"});
			this.CB_プロジェクタ.Location = new System.Drawing.Point(103, 14);
			this.CB_プロジェクタ.Name = "CB_プロジェクタ";
			this.CB_プロジェクタ.Size = new System.Drawing.Size(100, 20);
			this.CB_プロジェクタ.TabIndex = 5;
			this.CB_プロジェクタ.SelectedIndexChanged += new System.EventHandler(this.CB_プロジェクタ_SelectedIndexChanged);
			// 
			// TB_表示名称
			// 
			this.TB_表示名称.Location = new System.Drawing.Point(103, 69);
			this.TB_表示名称.Name = "TB_表示名称";
			this.TB_表示名称.Size = new System.Drawing.Size(100, 19);
			this.TB_表示名称.TabIndex = 2;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(10, 72);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(53, 12);
			this.label15.TabIndex = 0;
			this.label15.Text = "表示名称";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(101, 184);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(53, 12);
			this.label16.TabIndex = 0;
			this.label16.Text = "表示名称";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(209, 184);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(41, 12);
			this.label17.TabIndex = 0;
			this.label17.Text = "設定値";
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(282, 12);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 23);
			this.B_OK.TabIndex = 6;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// CB_INPUT11
			// 
			this.CB_INPUT11.FormattingEnabled = true;
			this.CB_INPUT11.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT11.Location = new System.Drawing.Point(209, 199);
			this.CB_INPUT11.Name = "CB_INPUT11";
			this.CB_INPUT11.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT11.TabIndex = 7;
			// 
			// CB_INPUT12
			// 
			this.CB_INPUT12.FormattingEnabled = true;
			this.CB_INPUT12.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT12.Location = new System.Drawing.Point(315, 199);
			this.CB_INPUT12.Name = "CB_INPUT12";
			this.CB_INPUT12.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT12.TabIndex = 8;
			// 
			// CB_INPUT21
			// 
			this.CB_INPUT21.FormattingEnabled = true;
			this.CB_INPUT21.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT21.Location = new System.Drawing.Point(209, 224);
			this.CB_INPUT21.Name = "CB_INPUT21";
			this.CB_INPUT21.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT21.TabIndex = 7;
			// 
			// CB_INPUT22
			// 
			this.CB_INPUT22.FormattingEnabled = true;
			this.CB_INPUT22.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT22.Location = new System.Drawing.Point(315, 224);
			this.CB_INPUT22.Name = "CB_INPUT22";
			this.CB_INPUT22.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT22.TabIndex = 8;
			// 
			// CB_INPUT31
			// 
			this.CB_INPUT31.FormattingEnabled = true;
			this.CB_INPUT31.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT31.Location = new System.Drawing.Point(209, 249);
			this.CB_INPUT31.Name = "CB_INPUT31";
			this.CB_INPUT31.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT31.TabIndex = 7;
			// 
			// CB_INPUT32
			// 
			this.CB_INPUT32.FormattingEnabled = true;
			this.CB_INPUT32.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT32.Location = new System.Drawing.Point(315, 249);
			this.CB_INPUT32.Name = "CB_INPUT32";
			this.CB_INPUT32.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT32.TabIndex = 8;
			// 
			// CB_INPUT41
			// 
			this.CB_INPUT41.FormattingEnabled = true;
			this.CB_INPUT41.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT41.Location = new System.Drawing.Point(209, 274);
			this.CB_INPUT41.Name = "CB_INPUT41";
			this.CB_INPUT41.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT41.TabIndex = 7;
			// 
			// CB_INPUT42
			// 
			this.CB_INPUT42.FormattingEnabled = true;
			this.CB_INPUT42.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT42.Location = new System.Drawing.Point(315, 274);
			this.CB_INPUT42.Name = "CB_INPUT42";
			this.CB_INPUT42.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT42.TabIndex = 8;
			// 
			// CB_INPUT51
			// 
			this.CB_INPUT51.FormattingEnabled = true;
			this.CB_INPUT51.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT51.Location = new System.Drawing.Point(209, 299);
			this.CB_INPUT51.Name = "CB_INPUT51";
			this.CB_INPUT51.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT51.TabIndex = 7;
			// 
			// CB_INPUT52
			// 
			this.CB_INPUT52.FormattingEnabled = true;
			this.CB_INPUT52.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT52.Location = new System.Drawing.Point(315, 299);
			this.CB_INPUT52.Name = "CB_INPUT52";
			this.CB_INPUT52.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT52.TabIndex = 8;
			// 
			// CB_INPUT61
			// 
			this.CB_INPUT61.FormattingEnabled = true;
			this.CB_INPUT61.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT61.Location = new System.Drawing.Point(209, 324);
			this.CB_INPUT61.Name = "CB_INPUT61";
			this.CB_INPUT61.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT61.TabIndex = 7;
			// 
			// CB_INPUT62
			// 
			this.CB_INPUT62.FormattingEnabled = true;
			this.CB_INPUT62.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT62.Location = new System.Drawing.Point(315, 324);
			this.CB_INPUT62.Name = "CB_INPUT62";
			this.CB_INPUT62.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT62.TabIndex = 8;
			// 
			// CB_INPUT71
			// 
			this.CB_INPUT71.FormattingEnabled = true;
			this.CB_INPUT71.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT71.Location = new System.Drawing.Point(209, 349);
			this.CB_INPUT71.Name = "CB_INPUT71";
			this.CB_INPUT71.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT71.TabIndex = 7;
			// 
			// CB_INPUT72
			// 
			this.CB_INPUT72.FormattingEnabled = true;
			this.CB_INPUT72.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT72.Location = new System.Drawing.Point(315, 349);
			this.CB_INPUT72.Name = "CB_INPUT72";
			this.CB_INPUT72.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT72.TabIndex = 8;
			// 
			// CB_INPUT81
			// 
			this.CB_INPUT81.FormattingEnabled = true;
			this.CB_INPUT81.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT81.Location = new System.Drawing.Point(209, 374);
			this.CB_INPUT81.Name = "CB_INPUT81";
			this.CB_INPUT81.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT81.TabIndex = 7;
			// 
			// CB_INPUT82
			// 
			this.CB_INPUT82.FormattingEnabled = true;
			this.CB_INPUT82.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT82.Location = new System.Drawing.Point(315, 374);
			this.CB_INPUT82.Name = "CB_INPUT82";
			this.CB_INPUT82.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT82.TabIndex = 8;
			// 
			// CB_INPUT91
			// 
			this.CB_INPUT91.FormattingEnabled = true;
			this.CB_INPUT91.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUT91.Location = new System.Drawing.Point(209, 399);
			this.CB_INPUT91.Name = "CB_INPUT91";
			this.CB_INPUT91.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUT91.TabIndex = 7;
			// 
			// CB_INPUT92
			// 
			this.CB_INPUT92.FormattingEnabled = true;
			this.CB_INPUT92.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUT92.Location = new System.Drawing.Point(315, 399);
			this.CB_INPUT92.Name = "CB_INPUT92";
			this.CB_INPUT92.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUT92.TabIndex = 8;
			// 
			// CB_INPUTA1
			// 
			this.CB_INPUTA1.FormattingEnabled = true;
			this.CB_INPUTA1.Items.AddRange(new object[] {
            "0 未使用",
            "1 RGB",
            "2 VIDEO",
            "3 DIGITAL",
            "4 STRAGE",
            "5 NETWORK"});
			this.CB_INPUTA1.Location = new System.Drawing.Point(209, 424);
			this.CB_INPUTA1.Name = "CB_INPUTA1";
			this.CB_INPUTA1.Size = new System.Drawing.Size(100, 20);
			this.CB_INPUTA1.TabIndex = 7;
			// 
			// CB_INPUTA2
			// 
			this.CB_INPUTA2.FormattingEnabled = true;
			this.CB_INPUTA2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.CB_INPUTA2.Location = new System.Drawing.Point(315, 424);
			this.CB_INPUTA2.Name = "CB_INPUTA2";
			this.CB_INPUTA2.Size = new System.Drawing.Size(42, 20);
			this.CB_INPUTA2.TabIndex = 8;
			// 
			// CB_使用
			// 
			this.CB_使用.AutoSize = true;
			this.CB_使用.Location = new System.Drawing.Point(103, 45);
			this.CB_使用.Name = "CB_使用";
			this.CB_使用.Size = new System.Drawing.Size(67, 16);
			this.CB_使用.TabIndex = 9;
			this.CB_使用.Text = "使用する";
			this.CB_使用.UseVisualStyleBackColor = true;
			// 
			// B_Cancel
			// 
			this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Cancel.Location = new System.Drawing.Point(282, 41);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(75, 23);
			this.B_Cancel.TabIndex = 10;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// CDataSetDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(369, 455);
			this.ControlBox = false;
			this.Controls.Add(this.B_Cancel);
			this.Controls.Add(this.CB_使用);
			this.Controls.Add(this.CB_INPUTA2);
			this.Controls.Add(this.CB_INPUT92);
			this.Controls.Add(this.CB_INPUT82);
			this.Controls.Add(this.CB_INPUT72);
			this.Controls.Add(this.CB_INPUT62);
			this.Controls.Add(this.CB_INPUT52);
			this.Controls.Add(this.CB_INPUT42);
			this.Controls.Add(this.CB_INPUT32);
			this.Controls.Add(this.CB_INPUT22);
			this.Controls.Add(this.CB_INPUTA1);
			this.Controls.Add(this.CB_INPUT91);
			this.Controls.Add(this.CB_INPUT12);
			this.Controls.Add(this.CB_INPUT81);
			this.Controls.Add(this.CB_INPUT71);
			this.Controls.Add(this.CB_INPUT61);
			this.Controls.Add(this.CB_INPUT51);
			this.Controls.Add(this.CB_INPUT41);
			this.Controls.Add(this.CB_INPUT31);
			this.Controls.Add(this.CB_INPUT21);
			this.Controls.Add(this.CB_INPUT11);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.CB_プロジェクタ);
			this.Controls.Add(this.TB_INPUT10_名称);
			this.Controls.Add(this.TB_INPUT9_名称);
			this.Controls.Add(this.TB_INPUT8_名称);
			this.Controls.Add(this.TB_INPUT7_名称);
			this.Controls.Add(this.TB_INPUT6_名称);
			this.Controls.Add(this.TB_INPUT5_名称);
			this.Controls.Add(this.TB_INPUT4_名称);
			this.Controls.Add(this.TB_INPUT3_名称);
			this.Controls.Add(this.TB_INPUT2_名称);
			this.Controls.Add(this.TB_INPUT1_名称);
			this.Controls.Add(this.TB_パスワード);
			this.Controls.Add(this.TB_ポート番号);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.TB_表示名称);
			this.Controls.Add(this.TB_IPアドレス);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CDataSetDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "プロジェクタの設定";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TB_IPアドレス;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TB_ポート番号;
		private System.Windows.Forms.TextBox TB_パスワード;
		private System.Windows.Forms.TextBox TB_INPUT1_名称;
		private System.Windows.Forms.TextBox TB_INPUT2_名称;
		private System.Windows.Forms.TextBox TB_INPUT3_名称;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox TB_INPUT4_名称;
		private System.Windows.Forms.TextBox TB_INPUT5_名称;
		private System.Windows.Forms.TextBox TB_INPUT6_名称;
		private System.Windows.Forms.TextBox TB_INPUT7_名称;
		private System.Windows.Forms.TextBox TB_INPUT8_名称;
		private System.Windows.Forms.TextBox TB_INPUT9_名称;
		private System.Windows.Forms.TextBox TB_INPUT10_名称;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// Its four items give ProjectorNo its range of 0 to 3.
		/// </summary>
		private System.Windows.Forms.ComboBox CB_プロジェクタ;
		private System.Windows.Forms.TextBox TB_表示名称;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// B_OK has DialogResult.OK, so the dialog closes after B_OK_Click has written the edits
		/// back.
		/// </summary>
		private System.Windows.Forms.Button B_OK;
		/// <summary>
		/// Each INPUTn1 box lists six source types, whose indexes 0 to 5 are stored as the first
		/// character. Each INPUTn2 box lists 1 to 9, so its index plus one stays a single digit.
		/// </summary>
		private System.Windows.Forms.ComboBox CB_INPUT11;
		private System.Windows.Forms.ComboBox CB_INPUT12;
		private System.Windows.Forms.ComboBox CB_INPUT21;
		private System.Windows.Forms.ComboBox CB_INPUT22;
		private System.Windows.Forms.ComboBox CB_INPUT31;
		private System.Windows.Forms.ComboBox CB_INPUT32;
		private System.Windows.Forms.ComboBox CB_INPUT41;
		private System.Windows.Forms.ComboBox CB_INPUT42;
		private System.Windows.Forms.ComboBox CB_INPUT51;
		private System.Windows.Forms.ComboBox CB_INPUT52;
		private System.Windows.Forms.ComboBox CB_INPUT61;
		private System.Windows.Forms.ComboBox CB_INPUT62;
		private System.Windows.Forms.ComboBox CB_INPUT71;
		private System.Windows.Forms.ComboBox CB_INPUT72;
		private System.Windows.Forms.ComboBox CB_INPUT81;
		private System.Windows.Forms.ComboBox CB_INPUT82;
		private System.Windows.Forms.ComboBox CB_INPUT91;
		private System.Windows.Forms.ComboBox CB_INPUT92;
		private System.Windows.Forms.ComboBox CB_INPUTA1;
		private System.Windows.Forms.ComboBox CB_INPUTA2;
		private System.Windows.Forms.CheckBox CB_使用;
		/// <summary>
		/// DialogResult.Cancel closes the dialog and discards EditDataList.
		/// </summary>
		private System.Windows.Forms.Button B_Cancel;
		// 必要なデザイナ変数です。
		private System.ComponentModel.IContainer components = null;
	}
}
