/*
 * Dialog for viewing and editing the timed actions held in CAction.TimerControlDataList. Each grid
 * row carries its CTimerControlData object in a hidden column, so edits and deletions act on the
 * list entries directly, and every change redraws the grid from the list. Additions and edits go
 * through TimerControlSetting, and nothing is saved to disk here.
 */
using DllShare;
using System;

using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;

namespace ProjectorControl
{
    public class TimerControlList : Form
    {
        private CAction Action;

        private System.Windows.Forms.DataGridView DGV_ControlDataList;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_追加;
        private System.Windows.Forms.Button B_削除;
        private System.Windows.Forms.Button B_変更;
        private System.Windows.Forms.DataGridViewTextBoxColumn Object;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_時刻;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Projector1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_指示;
        private System.ComponentModel.IContainer components = null;

        public TimerControlList(CAction _Action)
        {
            InitializeComponent();
            Action = _Action;

        }

        #region 入出力データ表示
        private void TimerControlList_Shown(object sender, EventArgs e)
        {
            ViewControlDataList();
        }
        /// <summary>
        /// Rebuilds every row, so each entry's ProjectorIndex must be valid for
        /// Action.ProjectorList. Clearing CurrentCell leaves no row selected after the redraw.
        /// </summary>
        private void ViewControlDataList()
        {
            DGV_ControlDataList.Rows.Clear();

            foreach (var Data in Action.TimerControlDataList)
            {
                CProjectorData PD = Action.ProjectorList[Data.ProjectorIndex].ProjectorData;

                DGV_ControlDataList.Rows.Add(new object[]
                {   Data ,
                    Data.Time.ToShortTimeString(),
                    PD.Name,
                    Data.GetActionString(PD),
                });
            }
            DGV_ControlDataList.CurrentCell = null;
        }
        #endregion

        /// <summary>
        /// Only an OK result adds the dialog's TCD to the list.
        /// </summary>
        private void B_追加_Click(object sender, EventArgs e)
        {
            using (TimerControlSetting TCS = new TimerControlSetting(Action))
            {
                if (TCS.ShowDialog() == DialogResult.OK)
                {
                    Action.TimerControlDataList.Add(TCS.TCD);
                    ViewControlDataList();
                }
            }
        }

        /// <summary>
        /// Exactly one row must be selected. The selected entry object goes to TimerControlSetting
        /// and is not replaced in the list here, so OK is followed only by a redraw.
        /// </summary>
        private void B_変更_Click(object sender, EventArgs e)
        {
            if (DGV_ControlDataList.SelectedRows.Count > 0)
            {
                if (DGV_ControlDataList.SelectedRows.Count == 1)
                {
                    using (TimerControlSetting TCS = new TimerControlSetting(Action, (CTimerControlData)DGV_ControlDataList.SelectedRows[0].Cells["Object"].Value))
                    {
                        if (TCS.ShowDialog() == DialogResult.OK)
                        {
                            ViewControlDataList();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("変更する項目が複数選択されています。");
                }
            }
            else
            {
                MessageBox.Show("変更する項目が選択されていません。");
            }
        }

        /// <summary>
        /// Removes each selected entry by reference, and the grid is redrawn only after every
        /// removal, so the rows being looped over stay in place.
        /// </summary>
        private void B_削除_Click(object sender, EventArgs e)
        {
            if (DGV_ControlDataList.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow DGVR in DGV_ControlDataList.SelectedRows)
                {
                    Action.TimerControlDataList.Remove((CTimerControlData)DGVR.Cells["Object"].Value);
                }
                ViewControlDataList();
            }
            else
            {
                MessageBox.Show("削除する項目が選択されていません。");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout only: the hidden first column, Object, holds the entry, and the close button
        /// returns DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGV_ControlDataList = new System.Windows.Forms.DataGridView();
            this.Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_時刻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Projector1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_指示 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_追加 = new System.Windows.Forms.Button();
            this.B_削除 = new System.Windows.Forms.Button();
            this.B_変更 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ControlDataList)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_ControlDataList
            // 
            this.DGV_ControlDataList.AllowUserToAddRows = false;
            this.DGV_ControlDataList.AllowUserToDeleteRows = false;
            this.DGV_ControlDataList.BackgroundColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_ControlDataList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.DGV_ControlDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Object,
            this.C_時刻,
            this.C_Projector1,
            this.C_指示});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_ControlDataList.DefaultCellStyle = defaultCellStyle;
            this.DGV_ControlDataList.Location = new System.Drawing.Point(12, 12);
            this.DGV_ControlDataList.Name = "DGV_ControlDataList";
            this.DGV_ControlDataList.ReadOnly = true;
            this.DGV_ControlDataList.RowHeadersVisible = false;
            this.DGV_ControlDataList.RowTemplate.Height = 21;
            this.DGV_ControlDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_ControlDataList.Size = new System.Drawing.Size(531, 287);
            this.DGV_ControlDataList.TabIndex = 4;
            // 
            // Object
            // 
            this.Object.HeaderText = "";
            this.Object.Name = "Object";
            this.Object.ReadOnly = true;
            this.Object.Visible = false;
            // 
            // C_時刻
            // 
            this.C_時刻.HeaderText = "時刻";
            this.C_時刻.Name = "C_時刻";
            this.C_時刻.ReadOnly = true;
            // 
            // C_Projector1
            // 
            this.C_Projector1.HeaderText = "プロジェクタ";
            this.C_Projector1.Name = "C_Projector1";
            this.C_Projector1.ReadOnly = true;
            // 
            // C_指示
            // 
            this.C_指示.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.C_指示.HeaderText = "指示";
            this.C_指示.Name = "C_指示";
            this.C_指示.ReadOnly = true;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(549, 12);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 5;
            this.B_OK.Text = "閉じる";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_追加
            // 
            this.B_追加.Location = new System.Drawing.Point(549, 51);
            this.B_追加.Name = "B_追加";
            this.B_追加.Size = new System.Drawing.Size(75, 23);
            this.B_追加.TabIndex = 5;
            this.B_追加.Text = "追加";
            this.B_追加.UseVisualStyleBackColor = true;
            this.B_追加.Click += new System.EventHandler(this.B_追加_Click);
            // 
            // B_削除
            // 
            this.B_削除.Location = new System.Drawing.Point(549, 109);
            this.B_削除.Name = "B_削除";
            this.B_削除.Size = new System.Drawing.Size(75, 23);
            this.B_削除.TabIndex = 5;
            this.B_削除.Text = "削除";
            this.B_削除.UseVisualStyleBackColor = true;
            this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
            // 
            // B_変更
            // 
            this.B_変更.Location = new System.Drawing.Point(549, 80);
            this.B_変更.Name = "B_変更";
            this.B_変更.Size = new System.Drawing.Size(75, 23);
            this.B_変更.TabIndex = 6;
            this.B_変更.Text = "変更";
            this.B_変更.UseVisualStyleBackColor = true;
            this.B_変更.Click += new System.EventHandler(this.B_変更_Click);
            // 
            // TimerControlList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 308);
            this.ControlBox = false;
            this.Controls.Add(this.B_変更);
            this.Controls.Add(this.B_削除);
            this.Controls.Add(this.B_追加);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.DGV_ControlDataList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TimerControlList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "タイマーコントロール";
            this.Shown += new System.EventHandler(this.TimerControlList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ControlDataList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
