namespace OnTime
{
    partial class OptionForm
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

        private void InitializeComponent()
        {
            this.groupBoxAlarm = new System.Windows.Forms.GroupBox();
            this.radioButtonAlarmOn = new System.Windows.Forms.RadioButton();
            this.radioButtonAlarmOff = new System.Windows.Forms.RadioButton();
            this.radioButtonAlarmManual = new System.Windows.Forms.RadioButton();
            this.groupBoxWindow = new System.Windows.Forms.GroupBox();
            this.checkBoxLocked = new System.Windows.Forms.CheckBox();
            this.checkBoxTopMost = new System.Windows.Forms.CheckBox();
            this.checkBoxRising = new System.Windows.Forms.CheckBox();
            this.labelOpacity = new System.Windows.Forms.Label();
            this.numericUpDownOpacity = new System.Windows.Forms.NumericUpDown();
            this.labelLocation = new System.Windows.Forms.Label();
            this.numericUpDownX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownY = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxAlarm.SuspendLayout();
            this.groupBoxWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAlarm
            // 
            this.groupBoxAlarm.Controls.Add(this.radioButtonAlarmOn);
            this.groupBoxAlarm.Controls.Add(this.radioButtonAlarmOff);
            this.groupBoxAlarm.Controls.Add(this.radioButtonAlarmManual);
            this.groupBoxAlarm.Location = new System.Drawing.Point(12, 12);
            this.groupBoxAlarm.Name = "groupBoxAlarm";
            this.groupBoxAlarm.Size = new System.Drawing.Size(200, 90);
            this.groupBoxAlarm.TabIndex = 0;
            this.groupBoxAlarm.TabStop = false;
            this.groupBoxAlarm.Text = "정각 알림";
            // 
            // radioButtonAlarmOn
            // 
            this.radioButtonAlarmOn.Location = new System.Drawing.Point(6, 20);
            this.radioButtonAlarmOn.Name = "radioButtonAlarmOn";
            this.radioButtonAlarmOn.Size = new System.Drawing.Size(180, 16);
            this.radioButtonAlarmOn.TabIndex = 0;
            this.radioButtonAlarmOn.Text = "항상 켜기";
            // 
            // radioButtonAlarmOff
            // 
            this.radioButtonAlarmOff.Checked = true;
            this.radioButtonAlarmOff.Location = new System.Drawing.Point(6, 42);
            this.radioButtonAlarmOff.Name = "radioButtonAlarmOff";
            this.radioButtonAlarmOff.Size = new System.Drawing.Size(180, 16);
            this.radioButtonAlarmOff.TabIndex = 1;
            this.radioButtonAlarmOff.TabStop = true;
            this.radioButtonAlarmOff.Text = "끄기";
            // 
            // radioButtonAlarmManual
            // 
            this.radioButtonAlarmManual.Location = new System.Drawing.Point(6, 64);
            this.radioButtonAlarmManual.Name = "radioButtonAlarmManual";
            this.radioButtonAlarmManual.Size = new System.Drawing.Size(180, 16);
            this.radioButtonAlarmManual.TabIndex = 2;
            this.radioButtonAlarmManual.Text = "On/Off 상자로 선택";
            // 
            // groupBoxWindow
            // 
            this.groupBoxWindow.Controls.Add(this.checkBoxLocked);
            this.groupBoxWindow.Controls.Add(this.checkBoxTopMost);
            this.groupBoxWindow.Controls.Add(this.checkBoxRising);
            this.groupBoxWindow.Controls.Add(this.labelOpacity);
            this.groupBoxWindow.Controls.Add(this.numericUpDownOpacity);
            this.groupBoxWindow.Controls.Add(this.labelLocation);
            this.groupBoxWindow.Controls.Add(this.numericUpDownX);
            this.groupBoxWindow.Controls.Add(this.numericUpDownY);
            this.groupBoxWindow.Location = new System.Drawing.Point(12, 108);
            this.groupBoxWindow.Name = "groupBoxWindow";
            this.groupBoxWindow.Size = new System.Drawing.Size(200, 148);
            this.groupBoxWindow.TabIndex = 1;
            this.groupBoxWindow.TabStop = false;
            this.groupBoxWindow.Text = "시계 창";
            // 
            // checkBoxLocked
            // 
            this.checkBoxLocked.Location = new System.Drawing.Point(6, 20);
            this.checkBoxLocked.Name = "checkBoxLocked";
            this.checkBoxLocked.Size = new System.Drawing.Size(180, 16);
            this.checkBoxLocked.TabIndex = 0;
            this.checkBoxLocked.Text = "위치 고정";
            // 
            // checkBoxTopMost
            // 
            this.checkBoxTopMost.Location = new System.Drawing.Point(6, 42);
            this.checkBoxTopMost.Name = "checkBoxTopMost";
            this.checkBoxTopMost.Size = new System.Drawing.Size(180, 16);
            this.checkBoxTopMost.TabIndex = 1;
            this.checkBoxTopMost.Text = "항상 위에 표시";
            // 
            // checkBoxRising
            // 
            this.checkBoxRising.Location = new System.Drawing.Point(6, 64);
            this.checkBoxRising.Name = "checkBoxRising";
            this.checkBoxRising.Size = new System.Drawing.Size(180, 16);
            this.checkBoxRising.TabIndex = 2;
            this.checkBoxRising.Text = "시작할 때 서서히 나타나기";
            // 
            // labelOpacity
            // 
            this.labelOpacity.AutoSize = true;
            this.labelOpacity.Location = new System.Drawing.Point(6, 92);
            this.labelOpacity.Name = "labelOpacity";
            this.labelOpacity.Size = new System.Drawing.Size(77, 12);
            this.labelOpacity.TabIndex = 3;
            this.labelOpacity.Text = "불투명도 (%)";
            // 
            // numericUpDownOpacity
            // 
            this.numericUpDownOpacity.Location = new System.Drawing.Point(120, 88);
            this.numericUpDownOpacity.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownOpacity.Name = "numericUpDownOpacity";
            this.numericUpDownOpacity.Size = new System.Drawing.Size(70, 21);
            this.numericUpDownOpacity.TabIndex = 4;
            this.numericUpDownOpacity.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new System.Drawing.Point(6, 120);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(65, 12);
            this.labelLocation.TabIndex = 5;
            this.labelLocation.Text = "위치 (X, Y)";
            // 
            // numericUpDownX
            // 
            this.numericUpDownX.Location = new System.Drawing.Point(80, 116);
            this.numericUpDownX.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDownX.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.numericUpDownX.Name = "numericUpDownX";
            this.numericUpDownX.Size = new System.Drawing.Size(53, 21);
            this.numericUpDownX.TabIndex = 6;
            // 
            // numericUpDownY
            // 
            this.numericUpDownY.Location = new System.Drawing.Point(137, 116);
            this.numericUpDownY.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDownY.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.numericUpDownY.Name = "numericUpDownY";
            this.numericUpDownY.Size = new System.Drawing.Size(53, 21);
            this.numericUpDownY.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(56, 266);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "확인";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(137, 266);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "취소";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // OptionForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(224, 301);
            this.Controls.Add(this.groupBoxAlarm);
            this.Controls.Add(this.groupBoxWindow);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "설정";
            this.Load += new System.EventHandler(this.OptionForm_Load);
            this.groupBoxAlarm.ResumeLayout(false);
            this.groupBoxWindow.ResumeLayout(false);
            this.groupBoxWindow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxAlarm;
        private System.Windows.Forms.RadioButton radioButtonAlarmOn;
        private System.Windows.Forms.RadioButton radioButtonAlarmOff;
        private System.Windows.Forms.RadioButton radioButtonAlarmManual;
        private System.Windows.Forms.GroupBox groupBoxWindow;
        private System.Windows.Forms.CheckBox checkBoxLocked;
        private System.Windows.Forms.CheckBox checkBoxTopMost;
        private System.Windows.Forms.CheckBox checkBoxRising;
        private System.Windows.Forms.Label labelOpacity;
        private System.Windows.Forms.NumericUpDown numericUpDownOpacity;
        private System.Windows.Forms.Label labelLocation;
        private System.Windows.Forms.NumericUpDown numericUpDownX;
        private System.Windows.Forms.NumericUpDown numericUpDownY;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
