namespace ProjectorControl
{
    partial class TimerControlSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.CB_電源 = new System.Windows.Forms.CheckBox();
            this.RB_電源ON = new System.Windows.Forms.RadioButton();
            this.BG_電源 = new System.Windows.Forms.GroupBox();
            this.RB_電源OFF = new System.Windows.Forms.RadioButton();
            this.GB_ミュート = new System.Windows.Forms.GroupBox();
            this.RB_AVミュートOFF = new System.Windows.Forms.RadioButton();
            this.RB_AVミュートON = new System.Windows.Forms.RadioButton();
            this.CB_AVミュート = new System.Windows.Forms.CheckBox();
            this.GB_InputSelect = new System.Windows.Forms.GroupBox();
            this.CB_InputSelect = new System.Windows.Forms.ComboBox();
            this.CB_入力切替 = new System.Windows.Forms.CheckBox();
            this.GB_映像ミュート = new System.Windows.Forms.GroupBox();
            this.RB_映像ミュートOFF = new System.Windows.Forms.RadioButton();
            this.RB_映像ミュートON = new System.Windows.Forms.RadioButton();
            this.CB_映像ミュート = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RB_音声ミュートOFF = new System.Windows.Forms.RadioButton();
            this.RB_音声ミュートON = new System.Windows.Forms.RadioButton();
            this.CB_音声ミュート = new System.Windows.Forms.CheckBox();
            this.CB_Projector = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DTP_Time = new System.Windows.Forms.DateTimePicker();
            this.BG_電源.SuspendLayout();
            this.GB_ミュート.SuspendLayout();
            this.GB_InputSelect.SuspendLayout();
            this.GB_映像ミュート.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(217, 3);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 0;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(217, 32);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(75, 23);
            this.B_Cancel.TabIndex = 1;
            this.B_Cancel.Text = "キャンセル";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // CB_電源
            // 
            this.CB_電源.AutoSize = true;
            this.CB_電源.Location = new System.Drawing.Point(6, 18);
            this.CB_電源.Name = "CB_電源";
            this.CB_電源.Size = new System.Drawing.Size(72, 16);
            this.CB_電源.TabIndex = 3;
            this.CB_電源.Text = "電源制御";
            this.CB_電源.UseVisualStyleBackColor = true;
            this.CB_電源.CheckedChanged += new System.EventHandler(this.CB_電源_CheckedChanged);
            // 
            // RB_電源ON
            // 
            this.RB_電源ON.AutoSize = true;
            this.RB_電源ON.Location = new System.Drawing.Point(143, 17);
            this.RB_電源ON.Name = "RB_電源ON";
            this.RB_電源ON.Size = new System.Drawing.Size(39, 16);
            this.RB_電源ON.TabIndex = 4;
            this.RB_電源ON.TabStop = true;
            this.RB_電源ON.Text = "ON";
            this.RB_電源ON.UseVisualStyleBackColor = true;
            // 
            // BG_電源
            // 
            this.BG_電源.Controls.Add(this.RB_電源OFF);
            this.BG_電源.Controls.Add(this.CB_電源);
            this.BG_電源.Controls.Add(this.RB_電源ON);
            this.BG_電源.Location = new System.Drawing.Point(12, 70);
            this.BG_電源.Name = "BG_電源";
            this.BG_電源.Size = new System.Drawing.Size(280, 40);
            this.BG_電源.TabIndex = 5;
            this.BG_電源.TabStop = false;
            // 
            // RB_電源OFF
            // 
            this.RB_電源OFF.AutoSize = true;
            this.RB_電源OFF.Location = new System.Drawing.Point(203, 16);
            this.RB_電源OFF.Name = "RB_電源OFF";
            this.RB_電源OFF.Size = new System.Drawing.Size(45, 16);
            this.RB_電源OFF.TabIndex = 5;
            this.RB_電源OFF.TabStop = true;
            this.RB_電源OFF.Text = "OFF";
            this.RB_電源OFF.UseVisualStyleBackColor = true;
            // 
            // GB_ミュート
            // 
            this.GB_ミュート.Controls.Add(this.RB_AVミュートOFF);
            this.GB_ミュート.Controls.Add(this.RB_AVミュートON);
            this.GB_ミュート.Controls.Add(this.CB_AVミュート);
            this.GB_ミュート.Location = new System.Drawing.Point(12, 162);
            this.GB_ミュート.Name = "GB_ミュート";
            this.GB_ミュート.Size = new System.Drawing.Size(280, 40);
            this.GB_ミュート.TabIndex = 6;
            this.GB_ミュート.TabStop = false;
            // 
            // RB_AVミュートOFF
            // 
            this.RB_AVミュートOFF.AutoSize = true;
            this.RB_AVミュートOFF.Location = new System.Drawing.Point(203, 18);
            this.RB_AVミュートOFF.Name = "RB_AVミュートOFF";
            this.RB_AVミュートOFF.Size = new System.Drawing.Size(45, 16);
            this.RB_AVミュートOFF.TabIndex = 2;
            this.RB_AVミュートOFF.TabStop = true;
            this.RB_AVミュートOFF.Text = "OFF";
            this.RB_AVミュートOFF.UseVisualStyleBackColor = true;
            // 
            // RB_AVミュートON
            // 
            this.RB_AVミュートON.AutoSize = true;
            this.RB_AVミュートON.Location = new System.Drawing.Point(143, 17);
            this.RB_AVミュートON.Name = "RB_AVミュートON";
            this.RB_AVミュートON.Size = new System.Drawing.Size(39, 16);
            this.RB_AVミュートON.TabIndex = 1;
            this.RB_AVミュートON.TabStop = true;
            this.RB_AVミュートON.Text = "ON";
            this.RB_AVミュートON.UseVisualStyleBackColor = true;
            // 
            // CB_AVミュート
            // 
            this.CB_AVミュート.AutoSize = true;
            this.CB_AVミュート.Location = new System.Drawing.Point(6, 18);
            this.CB_AVミュート.Name = "CB_AVミュート";
            this.CB_AVミュート.Size = new System.Drawing.Size(111, 16);
            this.CB_AVミュート.TabIndex = 0;
            this.CB_AVミュート.Text = "映像・音声ミュート";
            this.CB_AVミュート.UseVisualStyleBackColor = true;
            this.CB_AVミュート.CheckedChanged += new System.EventHandler(this.CB_AVミュート_CheckedChanged);
            // 
            // GB_InputSelect
            // 
            this.GB_InputSelect.Controls.Add(this.CB_InputSelect);
            this.GB_InputSelect.Controls.Add(this.CB_入力切替);
            this.GB_InputSelect.Location = new System.Drawing.Point(11, 116);
            this.GB_InputSelect.Name = "GB_InputSelect";
            this.GB_InputSelect.Size = new System.Drawing.Size(280, 40);
            this.GB_InputSelect.TabIndex = 7;
            this.GB_InputSelect.TabStop = false;
            // 
            // CB_InputSelect
            // 
            this.CB_InputSelect.FormattingEnabled = true;
            this.CB_InputSelect.Items.AddRange(new object[] {
            "INPUT 1",
            "INPUT 2",
            "INPUT 3",
            "INPUT 4",
            "INPUT 5",
            "INPUT 6",
            "INPUT 7",
            "INPUT 8",
            "INPUT 9",
            "INPUT 10"});
            this.CB_InputSelect.Location = new System.Drawing.Point(143, 17);
            this.CB_InputSelect.Name = "CB_InputSelect";
            this.CB_InputSelect.Size = new System.Drawing.Size(121, 20);
            this.CB_InputSelect.TabIndex = 1;
            // 
            // CB_入力切替
            // 
            this.CB_入力切替.AutoSize = true;
            this.CB_入力切替.Location = new System.Drawing.Point(7, 19);
            this.CB_入力切替.Name = "CB_入力切替";
            this.CB_入力切替.Size = new System.Drawing.Size(72, 16);
            this.CB_入力切替.TabIndex = 0;
            this.CB_入力切替.Text = "入力切替";
            this.CB_入力切替.UseVisualStyleBackColor = true;
            this.CB_入力切替.CheckedChanged += new System.EventHandler(this.CB_入力切替_CheckedChanged);
            // 
            // GB_映像ミュート
            // 
            this.GB_映像ミュート.Controls.Add(this.RB_映像ミュートOFF);
            this.GB_映像ミュート.Controls.Add(this.RB_映像ミュートON);
            this.GB_映像ミュート.Controls.Add(this.CB_映像ミュート);
            this.GB_映像ミュート.Location = new System.Drawing.Point(12, 208);
            this.GB_映像ミュート.Name = "GB_映像ミュート";
            this.GB_映像ミュート.Size = new System.Drawing.Size(280, 40);
            this.GB_映像ミュート.TabIndex = 8;
            this.GB_映像ミュート.TabStop = false;
            // 
            // RB_映像ミュートOFF
            // 
            this.RB_映像ミュートOFF.AutoSize = true;
            this.RB_映像ミュートOFF.Location = new System.Drawing.Point(203, 18);
            this.RB_映像ミュートOFF.Name = "RB_映像ミュートOFF";
            this.RB_映像ミュートOFF.Size = new System.Drawing.Size(45, 16);
            this.RB_映像ミュートOFF.TabIndex = 2;
            this.RB_映像ミュートOFF.TabStop = true;
            this.RB_映像ミュートOFF.Text = "OFF";
            this.RB_映像ミュートOFF.UseVisualStyleBackColor = true;
            // 
            // RB_映像ミュートON
            // 
            this.RB_映像ミュートON.AutoSize = true;
            this.RB_映像ミュートON.Location = new System.Drawing.Point(143, 18);
            this.RB_映像ミュートON.Name = "RB_映像ミュートON";
            this.RB_映像ミュートON.Size = new System.Drawing.Size(39, 16);
            this.RB_映像ミュートON.TabIndex = 1;
            this.RB_映像ミュートON.TabStop = true;
            this.RB_映像ミュートON.Text = "ON";
            this.RB_映像ミュートON.UseVisualStyleBackColor = true;
            // 
            // CB_映像ミュート
            // 
            this.CB_映像ミュート.AutoSize = true;
            this.CB_映像ミュート.Location = new System.Drawing.Point(7, 19);
            this.CB_映像ミュート.Name = "CB_映像ミュート";
            this.CB_映像ミュート.Size = new System.Drawing.Size(81, 16);
            this.CB_映像ミュート.TabIndex = 0;
            this.CB_映像ミュート.Text = "映像ミュート";
            this.CB_映像ミュート.UseVisualStyleBackColor = true;
            this.CB_映像ミュート.CheckedChanged += new System.EventHandler(this.CB_映像ミュート_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RB_音声ミュートOFF);
            this.groupBox1.Controls.Add(this.RB_音声ミュートON);
            this.groupBox1.Controls.Add(this.CB_音声ミュート);
            this.groupBox1.Location = new System.Drawing.Point(12, 254);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 40);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // RB_音声ミュートOFF
            // 
            this.RB_音声ミュートOFF.AutoSize = true;
            this.RB_音声ミュートOFF.Location = new System.Drawing.Point(203, 18);
            this.RB_音声ミュートOFF.Name = "RB_音声ミュートOFF";
            this.RB_音声ミュートOFF.Size = new System.Drawing.Size(45, 16);
            this.RB_音声ミュートOFF.TabIndex = 2;
            this.RB_音声ミュートOFF.TabStop = true;
            this.RB_音声ミュートOFF.Text = "OFF";
            this.RB_音声ミュートOFF.UseVisualStyleBackColor = true;
            // 
            // RB_音声ミュートON
            // 
            this.RB_音声ミュートON.AutoSize = true;
            this.RB_音声ミュートON.Location = new System.Drawing.Point(143, 18);
            this.RB_音声ミュートON.Name = "RB_音声ミュートON";
            this.RB_音声ミュートON.Size = new System.Drawing.Size(39, 16);
            this.RB_音声ミュートON.TabIndex = 1;
            this.RB_音声ミュートON.TabStop = true;
            this.RB_音声ミュートON.Text = "ON";
            this.RB_音声ミュートON.UseVisualStyleBackColor = true;
            // 
            // CB_音声ミュート
            // 
            this.CB_音声ミュート.AutoSize = true;
            this.CB_音声ミュート.Location = new System.Drawing.Point(7, 19);
            this.CB_音声ミュート.Name = "CB_音声ミュート";
            this.CB_音声ミュート.Size = new System.Drawing.Size(81, 16);
            this.CB_音声ミュート.TabIndex = 0;
            this.CB_音声ミュート.Text = "音声ミュート";
            this.CB_音声ミュート.UseVisualStyleBackColor = true;
            this.CB_音声ミュート.CheckedChanged += new System.EventHandler(this.CB_音声ミュート_CheckedChanged);
            // 
            // CB_Projector
            // 
            this.CB_Projector.FormattingEnabled = true;
            this.CB_Projector.Items.AddRange(new object[] {
            "p 1",
            "p 2"});
            this.CB_Projector.Location = new System.Drawing.Point(72, 6);
            this.CB_Projector.Name = "CB_Projector";
            this.CB_Projector.Size = new System.Drawing.Size(98, 20);
            this.CB_Projector.TabIndex = 10;
            this.CB_Projector.SelectedIndexChanged += new System.EventHandler(this.CB_Projector_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "プロジェクタ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "時刻";
            // 
            // DTP_Time
            // 
            this.DTP_Time.CustomFormat = "HH:mm";
            this.DTP_Time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Time.Location = new System.Drawing.Point(72, 36);
            this.DTP_Time.Name = "DTP_Time";
            this.DTP_Time.ShowUpDown = true;
            this.DTP_Time.Size = new System.Drawing.Size(98, 19);
            this.DTP_Time.TabIndex = 2;
            // 
            // TimerControlSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 303);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CB_Projector);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GB_映像ミュート);
            this.Controls.Add(this.GB_InputSelect);
            this.Controls.Add(this.GB_ミュート);
            this.Controls.Add(this.BG_電源);
            this.Controls.Add(this.DTP_Time);
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TimerControlSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "タイマーコントロール 設定/変更";
            this.Load += new System.EventHandler(this.TimerControlSetting_Load);
            this.BG_電源.ResumeLayout(false);
            this.BG_電源.PerformLayout();
            this.GB_ミュート.ResumeLayout(false);
            this.GB_ミュート.PerformLayout();
            this.GB_InputSelect.ResumeLayout(false);
            this.GB_InputSelect.PerformLayout();
            this.GB_映像ミュート.ResumeLayout(false);
            this.GB_映像ミュート.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.CheckBox CB_電源;
        private System.Windows.Forms.RadioButton RB_電源ON;
        private System.Windows.Forms.GroupBox BG_電源;
        private System.Windows.Forms.RadioButton RB_電源OFF;
        private System.Windows.Forms.GroupBox GB_ミュート;
        private System.Windows.Forms.CheckBox CB_AVミュート;
        private System.Windows.Forms.RadioButton RB_AVミュートOFF;
        private System.Windows.Forms.RadioButton RB_AVミュートON;
        private System.Windows.Forms.GroupBox GB_InputSelect;
        private System.Windows.Forms.CheckBox CB_入力切替;
        private System.Windows.Forms.ComboBox CB_InputSelect;
        private System.Windows.Forms.GroupBox GB_映像ミュート;
        private System.Windows.Forms.RadioButton RB_映像ミュートOFF;
        private System.Windows.Forms.RadioButton RB_映像ミュートON;
        private System.Windows.Forms.CheckBox CB_映像ミュート;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RB_音声ミュートOFF;
        private System.Windows.Forms.RadioButton RB_音声ミュートON;
        private System.Windows.Forms.CheckBox CB_音声ミュート;
        private System.Windows.Forms.ComboBox CB_Projector;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DTP_Time;
    }
}
