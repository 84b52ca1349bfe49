namespace ConfiguteTool.DevSetFrmCS
{
    partial class FrmAlarmType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbxhtexdOutIndex = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.edthtexdMusicName = new System.Windows.Forms.TextBox();
            this.lblhtexdOutIndex = new System.Windows.Forms.Label();
            this.lblhtexdAlarmTimes = new System.Windows.Forms.Label();
            this.numhtexdAlarmTimes = new System.Windows.Forms.NumericUpDown();
            this.lblhtexdAlarmType = new System.Windows.Forms.Label();
            this.cbxhtexdAlarmType = new System.Windows.Forms.ComboBox();
            this.edthtexdAlarmTypeName = new System.Windows.Forms.TextBox();
            this.lblhtexdAlarmTypeName = new System.Windows.Forms.Label();
            this.lblhtexdMusicName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numhtexdAlarmTimes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(223, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxhtexdOutIndex
            // 
            this.cbxhtexdOutIndex.FormattingEnabled = true;
            this.cbxhtexdOutIndex.Items.AddRange(new object[] {
            "无",
            "输出口1",
            "输出口2",
            "输出口3(扩展)",
            "输出口4(扩展)",
            "输出口5(扩展)",
            "输出口6(扩展)"});
            this.cbxhtexdOutIndex.Location = new System.Drawing.Point(206, 117);
            this.cbxhtexdOutIndex.Name = "cbxhtexdOutIndex";
            this.cbxhtexdOutIndex.Size = new System.Drawing.Size(128, 20);
            this.cbxhtexdOutIndex.TabIndex = 24;
            // 
            // btnOK
            // 
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(137, 201);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // edthtexdMusicName
            // 
            this.edthtexdMusicName.Location = new System.Drawing.Point(204, 86);
            this.edthtexdMusicName.Name = "edthtexdMusicName";
            this.edthtexdMusicName.Size = new System.Drawing.Size(130, 21);
            this.edthtexdMusicName.TabIndex = 22;
            // 
            // lblhtexdOutIndex
            // 
            this.lblhtexdOutIndex.AutoSize = true;
            this.lblhtexdOutIndex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblhtexdOutIndex.Location = new System.Drawing.Point(109, 125);
            this.lblhtexdOutIndex.Name = "lblhtexdOutIndex";
            this.lblhtexdOutIndex.Size = new System.Drawing.Size(101, 12);
            this.lblhtexdOutIndex.TabIndex = 16;
            this.lblhtexdOutIndex.Text = "目标设备输出口：";
            // 
            // lblhtexdAlarmTimes
            // 
            this.lblhtexdAlarmTimes.AutoSize = true;
            this.lblhtexdAlarmTimes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblhtexdAlarmTimes.Location = new System.Drawing.Point(109, 160);
            this.lblhtexdAlarmTimes.Name = "lblhtexdAlarmTimes";
            this.lblhtexdAlarmTimes.Size = new System.Drawing.Size(113, 12);
            this.lblhtexdAlarmTimes.TabIndex = 14;
            this.lblhtexdAlarmTimes.Text = "目标设备报警时长：";
            // 
            // numhtexdAlarmTimes
            // 
            this.numhtexdAlarmTimes.Location = new System.Drawing.Point(223, 154);
            this.numhtexdAlarmTimes.Name = "numhtexdAlarmTimes";
            this.numhtexdAlarmTimes.Size = new System.Drawing.Size(87, 21);
            this.numhtexdAlarmTimes.TabIndex = 15;
            // 
            // lblhtexdAlarmType
            // 
            this.lblhtexdAlarmType.AutoSize = true;
            this.lblhtexdAlarmType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblhtexdAlarmType.Location = new System.Drawing.Point(106, 27);
            this.lblhtexdAlarmType.Name = "lblhtexdAlarmType";
            this.lblhtexdAlarmType.Size = new System.Drawing.Size(65, 12);
            this.lblhtexdAlarmType.TabIndex = 19;
            this.lblhtexdAlarmType.Text = "报警类型：";
            // 
            // cbxhtexdAlarmType
            // 
            this.cbxhtexdAlarmType.FormattingEnabled = true;
            this.cbxhtexdAlarmType.Items.AddRange(new object[] {
            "自定义",
            "四色灯报警"});
            this.cbxhtexdAlarmType.Location = new System.Drawing.Point(204, 24);
            this.cbxhtexdAlarmType.Name = "cbxhtexdAlarmType";
            this.cbxhtexdAlarmType.Size = new System.Drawing.Size(130, 20);
            this.cbxhtexdAlarmType.TabIndex = 20;
            // 
            // edthtexdAlarmTypeName
            // 
            this.edthtexdAlarmTypeName.Location = new System.Drawing.Point(204, 56);
            this.edthtexdAlarmTypeName.Name = "edthtexdAlarmTypeName";
            this.edthtexdAlarmTypeName.Size = new System.Drawing.Size(130, 21);
            this.edthtexdAlarmTypeName.TabIndex = 21;
            // 
            // lblhtexdAlarmTypeName
            // 
            this.lblhtexdAlarmTypeName.AutoSize = true;
            this.lblhtexdAlarmTypeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblhtexdAlarmTypeName.Location = new System.Drawing.Point(109, 59);
            this.lblhtexdAlarmTypeName.Name = "lblhtexdAlarmTypeName";
            this.lblhtexdAlarmTypeName.Size = new System.Drawing.Size(89, 12);
            this.lblhtexdAlarmTypeName.TabIndex = 18;
            this.lblhtexdAlarmTypeName.Text = "报警类型名称：";
            // 
            // lblhtexdMusicName
            // 
            this.lblhtexdMusicName.AutoSize = true;
            this.lblhtexdMusicName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblhtexdMusicName.Location = new System.Drawing.Point(109, 95);
            this.lblhtexdMusicName.Name = "lblhtexdMusicName";
            this.lblhtexdMusicName.Size = new System.Drawing.Size(89, 12);
            this.lblhtexdMusicName.TabIndex = 17;
            this.lblhtexdMusicName.Text = "振铃音乐名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(316, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "(s)";
            // 
            // FrmAlarmType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 289);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbxhtexdOutIndex);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.edthtexdMusicName);
            this.Controls.Add(this.lblhtexdOutIndex);
            this.Controls.Add(this.lblhtexdAlarmTimes);
            this.Controls.Add(this.numhtexdAlarmTimes);
            this.Controls.Add(this.lblhtexdAlarmType);
            this.Controls.Add(this.cbxhtexdAlarmType);
            this.Controls.Add(this.edthtexdAlarmTypeName);
            this.Controls.Add(this.lblhtexdAlarmTypeName);
            this.Controls.Add(this.lblhtexdMusicName);
            this.Name = "FrmAlarmType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报警类型";
            this.Load += new System.EventHandler(this.FrmAlarmType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numhtexdAlarmTimes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cbxhtexdOutIndex;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox edthtexdMusicName;
        private System.Windows.Forms.Label lblhtexdOutIndex;
        private System.Windows.Forms.Label lblhtexdAlarmTimes;
        private System.Windows.Forms.NumericUpDown numhtexdAlarmTimes;
        private System.Windows.Forms.Label lblhtexdAlarmType;
        private System.Windows.Forms.ComboBox cbxhtexdAlarmType;
        private System.Windows.Forms.TextBox edthtexdAlarmTypeName;
        private System.Windows.Forms.Label lblhtexdAlarmTypeName;
        private System.Windows.Forms.Label lblhtexdMusicName;
        private System.Windows.Forms.Label label1;

        





    }
}
