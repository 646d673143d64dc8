using System;
using System.Drawing;
using System.Windows.Forms;

namespace MeterView_LL {
    public partial class MVLL_Main : System.Windows.Forms.Form {
        private void InitializeComponentPart9() {
            txtRlyPreset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRlyPreset1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtRlyPreset1.Location = new System.Drawing.Point(2, 26);
            txtRlyPreset1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtRlyPreset1.Name = "txtRlyPreset1";
            txtRlyPreset1.Size = new System.Drawing.Size(96, 26);
            txtRlyPreset1.TabIndex = 40;
            txtRlyPreset1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRlyPreset1_KeyPress);
            txtRlyPreset1.Leave += new System.EventHandler(this.txtRlyPreset1_Leave);
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label167.Location = new System.Drawing.Point(100, 132);
            label167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(30, 17);
            label167.TabIndex = 38;
            label167.Text = "sec";
            // 
            // label168
            // 
            label168.AutoSize = true;
            label168.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label168.Location = new System.Drawing.Point(0, 104);
            label168.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(94, 20);
            label168.TabIndex = 36;
            label168.Text = "batch delay";
            // 
            // txtBatchDelay1
            // 
            txtBatchDelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBatchDelay1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtBatchDelay1.Location = new System.Drawing.Point(2, 126);
            txtBatchDelay1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtBatchDelay1.Name = "txtBatchDelay1";
            txtBatchDelay1.Size = new System.Drawing.Size(96, 26);
            txtBatchDelay1.TabIndex = 37;
            txtBatchDelay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBatchDelay1_KeyPress);
            txtBatchDelay1.Leave += new System.EventHandler(this.txtBatchDelay1_Leave);
            // 
            // panRly1Timer
            // 
            panRly1Timer.Controls.Add(label136);
            panRly1Timer.Controls.Add(label138);
            panRly1Timer.Controls.Add(txtROutTimerOn1);
            panRly1Timer.Controls.Add(label140);
            panRly1Timer.Controls.Add(txtROutTimerOff1);
            panRly1Timer.Controls.Add(label139);
            panRly1Timer.Location = new System.Drawing.Point(18, 188);
            panRly1Timer.Name = "panRly1Timer";
            panRly1Timer.Size = new System.Drawing.Size(158, 111);
            panRly1Timer.TabIndex = 83;
            panRly1Timer.Visible = false;
            // 
            // label136
            // 
            label136.AutoSize = true;
            label136.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label136.Location = new System.Drawing.Point(1, 56);
            label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(64, 20);
            label136.TabIndex = 66;
            label136.Text = "on time";
            // 
            // label138
            // 
            label138.AutoSize = true;
            label138.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label138.Location = new System.Drawing.Point(100, 29);
            label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label138.Name = "label138";
            label138.Size = new System.Drawing.Size(30, 17);
            label138.TabIndex = 71;
            label138.Text = "sec";
            // 
            // txtROutTimerOn1
            // 
            txtROutTimerOn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtROutTimerOn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtROutTimerOn1.Location = new System.Drawing.Point(2, 78);
            txtROutTimerOn1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtROutTimerOn1.Name = "txtROutTimerOn1";
            txtROutTimerOn1.Size = new System.Drawing.Size(96, 26);
            txtROutTimerOn1.TabIndex = 67;
            txtROutTimerOn1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutTimerOn1_KeyPress);
            txtROutTimerOn1.Leave += new System.EventHandler(this.txtROutTimerOn1_Leave);
            // 
            // label140
            // 
            label140.AutoSize = true;
            label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label140.Location = new System.Drawing.Point(1, 1);
            label140.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(65, 20);
            label140.TabIndex = 68;
            label140.Text = "off time";
            // 
            // txtROutTimerOff1
            // 
            txtROutTimerOff1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtROutTimerOff1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtROutTimerOff1.Location = new System.Drawing.Point(2, 23);
            txtROutTimerOff1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtROutTimerOff1.Name = "txtROutTimerOff1";
            txtROutTimerOff1.Size = new System.Drawing.Size(96, 26);
            txtROutTimerOff1.TabIndex = 69;
            txtROutTimerOff1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutTimerOff1_KeyPress);
            txtROutTimerOff1.Leave += new System.EventHandler(this.txtROutTimerOff1_Leave);
            // 
            // label139
            // 
            label139.AutoSize = true;
            label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label139.Location = new System.Drawing.Point(100, 84);
            label139.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label139.Name = "label139";
            label139.Size = new System.Drawing.Size(30, 17);
            label139.TabIndex = 70;
            label139.Text = "sec";
            // 
            // panRly1Delay
            // 
            panRly1Delay.Controls.Add(txtROutOffDelay1);
            panRly1Delay.Controls.Add(label120);
            panRly1Delay.Controls.Add(label126);
            panRly1Delay.Controls.Add(label128);
            panRly1Delay.Controls.Add(label129);
            panRly1Delay.Controls.Add(txtROutOnDelay1);
            panRly1Delay.Location = new System.Drawing.Point(364, 271);
            panRly1Delay.Name = "panRly1Delay";
            panRly1Delay.Size = new System.Drawing.Size(158, 108);
            panRly1Delay.TabIndex = 82;
            panRly1Delay.Visible = false;
            // 
            // txtROutOffDelay1
            // 
            txtROutOffDelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtROutOffDelay1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtROutOffDelay1.Location = new System.Drawing.Point(2, 77);
            txtROutOffDelay1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtROutOffDelay1.Name = "txtROutOffDelay1";
            txtROutOffDelay1.Size = new System.Drawing.Size(96, 26);
            txtROutOffDelay1.TabIndex = 33;
            txtROutOffDelay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutOffDelay1_KeyPress);
            txtROutOffDelay1.Leave += new System.EventHandler(this.txtROutOffDelay1_Leave);
            // 
            // label120
            // 
            label120.AutoSize = true;
            label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label120.Location = new System.Drawing.Point(100, 83);
            label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(30, 17);
            label120.TabIndex = 36;
            label120.Text = "sec";
            // 
            // label126
            // 
            label126.AutoSize = true;
            label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label126.Location = new System.Drawing.Point(100, 28);
            label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(30, 17);
            label126.TabIndex = 35;
            label126.Text = "sec";
            // 
            // label128
            // 
            label128.AutoSize = true;
            label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label128.Location = new System.Drawing.Point(0, 55);
            label128.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(113, 20);
            label128.TabIndex = 32;
            label128.Text = "relay off delay";
            // 
            // label129
            // 
            label129.AutoSize = true;
            label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label129.Location = new System.Drawing.Point(0, 0);
            label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(112, 20);
            label129.TabIndex = 30;
            label129.Text = "relay on delay";
            // 
            // txtROutOnDelay1
            // 
            txtROutOnDelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtROutOnDelay1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtROutOnDelay1.Location = new System.Drawing.Point(2, 22);
            txtROutOnDelay1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtROutOnDelay1.Name = "txtROutOnDelay1";
            txtROutOnDelay1.Size = new System.Drawing.Size(96, 26);
            txtROutOnDelay1.TabIndex = 31;
            txtROutOnDelay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutOnDelay1_KeyPress);
            txtROutOnDelay1.Leave += new System.EventHandler(this.txtROutOnDelay1_Leave);
            // 
            // panRly1Alarm
            // 
            panRly1Alarm.Controls.Add(lblROutSet1);
            panRly1Alarm.Controls.Add(txtROutSet1);
            panRly1Alarm.Controls.Add(lblROutReset1);
            panRly1Alarm.Controls.Add(txtROutReset1);
            panRly1Alarm.Controls.Add(lblROutSetU1);
            panRly1Alarm.Controls.Add(lblROutResetU1);
            panRly1Alarm.Location = new System.Drawing.Point(312, 155);
            panRly1Alarm.Name = "panRly1Alarm";
            panRly1Alarm.Size = new System.Drawing.Size(196, 104);
            panRly1Alarm.TabIndex = 65;
            panRly1Alarm.Visible = false;
            // 
            // lblROutSet1
            // 
            lblROutSet1.AutoSize = true;
            lblROutSet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutSet1.Location = new System.Drawing.Point(0, 0);
            lblROutSet1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutSet1.Name = "lblROutSet1";
            lblROutSet1.Size = new System.Drawing.Size(73, 20);
            lblROutSet1.TabIndex = 22;
            lblROutSet1.Text = "set point";
            // 
            // txtROutSet1
            // 
            txtROutSet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtROutSet1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtROutSet1.Location = new System.Drawing.Point(1, 22);
            txtROutSet1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtROutSet1.Name = "txtROutSet1";
            txtROutSet1.Size = new System.Drawing.Size(96, 26);
            txtROutSet1.TabIndex = 23;
            txtROutSet1.Text = "12345678";
            txtROutSet1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutSet1_KeyPress);
            txtROutSet1.Leave += new System.EventHandler(this.txtROutSet1_Leave);
            // 
            // lblROutReset1
            // 
            lblROutReset1.AutoSize = true;
            lblROutReset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutReset1.Location = new System.Drawing.Point(0, 50);
            lblROutReset1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutReset1.Name = "lblROutReset1";
            lblROutReset1.Size = new System.Drawing.Size(88, 20);
            lblROutReset1.TabIndex = 24;
            lblROutReset1.Text = "reset point";
            // 
            // txtROutReset1
            // 
            txtROutReset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtROutReset1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtROutReset1.Location = new System.Drawing.Point(1, 72);
            txtROutReset1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtROutReset1.Name = "txtROutReset1";
            txtROutReset1.Size = new System.Drawing.Size(96, 26);
            txtROutReset1.TabIndex = 25;
            txtROutReset1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutReset1_KeyPress);
            txtROutReset1.Leave += new System.EventHandler(this.txtROutReset1_Leave);
            // 
            // lblROutSetU1
            // 
            lblROutSetU1.AutoSize = true;
            lblROutSetU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutSetU1.Location = new System.Drawing.Point(100, 26);
            lblROutSetU1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutSetU1.Name = "lblROutSetU1";
            lblROutSetU1.Size = new System.Drawing.Size(53, 17);
            lblROutSetU1.TabIndex = 53;
            lblROutSetU1.Text = "gal/sec";
            // 
            // lblROutResetU1
            // 
            lblROutResetU1.AutoSize = true;
            lblROutResetU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutResetU1.Location = new System.Drawing.Point(100, 76);
            lblROutResetU1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutResetU1.Name = "lblROutResetU1";
            lblROutResetU1.Size = new System.Drawing.Size(53, 17);
            lblROutResetU1.TabIndex = 54;
            lblROutResetU1.Text = "gal/sec";
            // 
            // lblBatchFunc1
            // 
            lblBatchFunc1.AutoSize = true;
            lblBatchFunc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBatchFunc1.Location = new System.Drawing.Point(191, 106);
            lblBatchFunc1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblBatchFunc1.Name = "lblBatchFunc1";
            lblBatchFunc1.Size = new System.Drawing.Size(114, 20);
            lblBatchFunc1.TabIndex = 86;
            lblBatchFunc1.Text = "batch function";
            lblBatchFunc1.Visible = false;
            // 
            // panBatchCount1
            // 
            panBatchCount1.Controls.Add(panel3);
            panBatchCount1.Controls.Add(panel7);
            panBatchCount1.Location = new System.Drawing.Point(15, 246);
            panBatchCount1.Name = "panBatchCount1";
            panBatchCount1.Size = new System.Drawing.Size(242, 79);
            panBatchCount1.TabIndex = 66;
            panBatchCount1.Visible = false;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(radRlyBatchManual1);
            panel3.Controls.Add(radRlyBatchAuto1);
            panel3.Location = new System.Drawing.Point(1, 4);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(239, 34);
            panel3.TabIndex = 0;
            // 
            // radRlyBatchManual1
            // 
            radRlyBatchManual1.AutoCheck = false;
            radRlyBatchManual1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radRlyBatchManual1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radRlyBatchManual1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            radRlyBatchManual1.Location = new System.Drawing.Point(111, 4);
            radRlyBatchManual1.Name = "radRlyBatchManual1";
            radRlyBatchManual1.Size = new System.Drawing.Size(124, 24);
            radRlyBatchManual1.TabIndex = 1;
            radRlyBatchManual1.TabStop = true;
            radRlyBatchManual1.Text = "manual";
            radRlyBatchManual1.UseVisualStyleBackColor = true;
            radRlyBatchManual1.Click += new System.EventHandler(this.radRlyBatchManual1_Click);
            // 
            // radRlyBatchAuto1
            // 
            radRlyBatchAuto1.AutoCheck = false;
            radRlyBatchAuto1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radRlyBatchAuto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radRlyBatchAuto1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            radRlyBatchAuto1.Location = new System.Drawing.Point(1, 4);
            radRlyBatchAuto1.Name = "radRlyBatchAuto1";
            radRlyBatchAuto1.Size = new System.Drawing.Size(104, 24);
            radRlyBatchAuto1.TabIndex = 0;
            radRlyBatchAuto1.TabStop = true;
            radRlyBatchAuto1.Text = "auto";
            radRlyBatchAuto1.UseVisualStyleBackColor = true;
            radRlyBatchAuto1.Click += new System.EventHandler(this.radRlyBatchAuto1_Click);
            // 
            // panel7
            // 
            panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel7.Controls.Add(radRlyBatchDown1);
            panel7.Controls.Add(radRlyBatchUp1);
            panel7.Location = new System.Drawing.Point(1, 38);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(239, 34);
            panel7.TabIndex = 1;
            // 
            // radRlyBatchDown1
            // 
            radRlyBatchDown1.AutoCheck = false;
            radRlyBatchDown1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radRlyBatchDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radRlyBatchDown1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            radRlyBatchDown1.Location = new System.Drawing.Point(111, 4);
            radRlyBatchDown1.Name = "radRlyBatchDown1";
            radRlyBatchDown1.Size = new System.Drawing.Size(123, 28);
            radRlyBatchDown1.TabIndex = 1;
            radRlyBatchDown1.TabStop = true;
            radRlyBatchDown1.Text = "count down";
            radRlyBatchDown1.UseVisualStyleBackColor = true;
            radRlyBatchDown1.Click += new System.EventHandler(this.radRlyBatchDown1_Click);
            // 
            // radRlyBatchUp1
            // 
            radRlyBatchUp1.AutoCheck = false;
            radRlyBatchUp1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radRlyBatchUp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radRlyBatchUp1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            radRlyBatchUp1.Location = new System.Drawing.Point(1, 4);
            radRlyBatchUp1.Name = "radRlyBatchUp1";
            radRlyBatchUp1.Size = new System.Drawing.Size(104, 30);
            radRlyBatchUp1.TabIndex = 0;
            radRlyBatchUp1.TabStop = true;
            radRlyBatchUp1.Text = "count up";
            radRlyBatchUp1.UseVisualStyleBackColor = true;
            radRlyBatchUp1.Click += new System.EventHandler(this.radRlyBatchUp1_Click);
            // 
            // panRly1ResetAction
            // 
            panRly1ResetAction.Controls.Add(label41);
            panRly1ResetAction.Controls.Add(cboROutResetAction1);
            panRly1ResetAction.Location = new System.Drawing.Point(312, 99);
            panRly1ResetAction.Name = "panRly1ResetAction";
            panRly1ResetAction.Size = new System.Drawing.Size(177, 52);
            panRly1ResetAction.TabIndex = 66;
            panRly1ResetAction.Visible = false;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.Location = new System.Drawing.Point(0, 0);
            label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(97, 20);
            label41.TabIndex = 55;
            label41.Text = "reset action";
            // 
            // cboROutResetAction1
            // 
            cboROutResetAction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboROutResetAction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboROutResetAction1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboROutResetAction1.FormattingEnabled = true;
            cboROutResetAction1.Items.AddRange(new object[] { "automatic", "auto  & manual", "latch", "latch with clear" });
            cboROutResetAction1.Location = new System.Drawing.Point(1, 21);
            cboROutResetAction1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboROutResetAction1.Name = "cboROutResetAction1";
            cboROutResetAction1.Size = new System.Drawing.Size(170, 28);
            cboROutResetAction1.TabIndex = 56;
            cboROutResetAction1.SelectionChangeCommitted += new System.EventHandler(this.cboROutResetAction1_SelectionChangeCommitted);
            // 
            // panRly1AlarmFlags
            // 
            panRly1AlarmFlags.Controls.Add(chkROutADRed1);
            panRly1AlarmFlags.Controls.Add(chkROutADFlash1);
            panRly1AlarmFlags.Controls.Add(chkROutFailsafe1);
            panRly1AlarmFlags.Controls.Add(label145);
            panRly1AlarmFlags.Location = new System.Drawing.Point(227, 431);
            panRly1AlarmFlags.Name = "panRly1AlarmFlags";
            panRly1AlarmFlags.Size = new System.Drawing.Size(182, 100);
            panRly1AlarmFlags.TabIndex = 65;
            panRly1AlarmFlags.Visible = false;
            // 
            // chkROutADRed1
            // 
            chkROutADRed1.AutoCheck = false;
            chkROutADRed1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkROutADRed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkROutADRed1.Location = new System.Drawing.Point(7, 48);
            chkROutADRed1.Name = "chkROutADRed1";
            chkROutADRed1.Size = new System.Drawing.Size(153, 27);
            chkROutADRed1.TabIndex = 69;
            chkROutADRed1.Text = "red backlight";
            chkROutADRed1.UseVisualStyleBackColor = true;
            chkROutADRed1.Click += new System.EventHandler(this.chkROutADRed1_Click);
            // 
            // chkROutADFlash1
            // 
            chkROutADFlash1.AutoCheck = false;
            chkROutADFlash1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkROutADFlash1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkROutADFlash1.Location = new System.Drawing.Point(7, 73);
            chkROutADFlash1.Name = "chkROutADFlash1";
            chkROutADFlash1.Size = new System.Drawing.Size(153, 27);
            chkROutADFlash1.TabIndex = 70;
            chkROutADFlash1.Text = "flash display ";
            chkROutADFlash1.UseVisualStyleBackColor = true;
            chkROutADFlash1.Click += new System.EventHandler(this.chkROutADFlash1_Click);
            // 
            // chkROutFailsafe1
            // 
            chkROutFailsafe1.AutoCheck = false;
            chkROutFailsafe1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkROutFailsafe1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkROutFailsafe1.Location = new System.Drawing.Point(7, 23);
            chkROutFailsafe1.Name = "chkROutFailsafe1";
            chkROutFailsafe1.Size = new System.Drawing.Size(153, 24);
            chkROutFailsafe1.TabIndex = 57;
            chkROutFailsafe1.Text = "failsafe";
            chkROutFailsafe1.UseVisualStyleBackColor = true;
            chkROutFailsafe1.Click += new System.EventHandler(this.chkROutFailsafe1_Click);
            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label145.Location = new System.Drawing.Point(0, 0);
            label145.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(51, 20);
            label145.TabIndex = 68;
            label145.Text = "alarm";
            // 
            // panPumpAltTime1
            // 
            panPumpAltTime1.Controls.Add(txtROutAltTime1);
            panPumpAltTime1.Controls.Add(lblROutAltTime1);
            panPumpAltTime1.Controls.Add(lblROutAltTimeSec1);
            panPumpAltTime1.Location = new System.Drawing.Point(66, 155);
            panPumpAltTime1.Name = "panPumpAltTime1";
            panPumpAltTime1.Size = new System.Drawing.Size(157, 67);
            panPumpAltTime1.TabIndex = 85;
            panPumpAltTime1.Visible = false;
            // 
            // txtROutAltTime1
            // 
            txtROutAltTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtROutAltTime1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtROutAltTime1.Location = new System.Drawing.Point(4, 22);
            txtROutAltTime1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtROutAltTime1.Name = "txtROutAltTime1";
            txtROutAltTime1.Size = new System.Drawing.Size(115, 26);
            txtROutAltTime1.TabIndex = 80;
            txtROutAltTime1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutAltTime1_KeyPress);
            txtROutAltTime1.Leave += new System.EventHandler(this.txtROutAltTime1_Leave);
            // 
            // lblROutAltTime1
            // 
            lblROutAltTime1.AutoSize = true;
            lblROutAltTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutAltTime1.Location = new System.Drawing.Point(0, 0);
            lblROutAltTime1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutAltTime1.Name = "lblROutAltTime1";
            lblROutAltTime1.Size = new System.Drawing.Size(124, 20);
            lblROutAltTime1.TabIndex = 79;
            lblROutAltTime1.Text = "alternation time";
            // 
            // lblROutAltTimeSec1
            // 
            lblROutAltTimeSec1.AutoSize = true;
            lblROutAltTimeSec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutAltTimeSec1.Location = new System.Drawing.Point(126, 31);
            lblROutAltTimeSec1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutAltTimeSec1.Name = "lblROutAltTimeSec1";
            lblROutAltTimeSec1.Size = new System.Drawing.Size(30, 17);
            lblROutAltTimeSec1.TabIndex = 81;
            lblROutAltTimeSec1.Text = "sec";
            // 
            // panRly1PumpCtrl
            // 
            panRly1PumpCtrl.Controls.Add(lblROutPumpC1);
            panRly1PumpCtrl.Controls.Add(radROutPCAlt1);
            panRly1PumpCtrl.Controls.Add(radROutPCOn1);
            panRly1PumpCtrl.Location = new System.Drawing.Point(439, 426);
            panRly1PumpCtrl.Name = "panRly1PumpCtrl";
            panRly1PumpCtrl.Size = new System.Drawing.Size(153, 95);
            panRly1PumpCtrl.TabIndex = 77;
            panRly1PumpCtrl.Visible = false;
            // 
            // lblROutPumpC1
            // 
            lblROutPumpC1.AutoSize = true;
            lblROutPumpC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutPumpC1.Location = new System.Drawing.Point(4, 16);
            lblROutPumpC1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutPumpC1.Name = "lblROutPumpC1";
            lblROutPumpC1.Size = new System.Drawing.Size(106, 20);
            lblROutPumpC1.TabIndex = 34;
            lblROutPumpC1.Text = "pump control";
            // 
            // radROutPCAlt1
            // 
            radROutPCAlt1.AutoSize = true;
            radROutPCAlt1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radROutPCAlt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radROutPCAlt1.Location = new System.Drawing.Point(90, 39);
            radROutPCAlt1.Name = "radROutPCAlt1";
            radROutPCAlt1.Size = new System.Drawing.Size(108, 24);
            radROutPCAlt1.TabIndex = 35;
            radROutPCAlt1.TabStop = true;
            radROutPCAlt1.Text = "alternation";
            radROutPCAlt1.UseVisualStyleBackColor = true;
            radROutPCAlt1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radROutPCOn1
            // 
            radROutPCOn1.AutoSize = true;
            radROutPCOn1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            radROutPCOn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radROutPCOn1.Location = new System.Drawing.Point(16, 42);
            radROutPCOn1.Name = "radROutPCOn1";
            radROutPCOn1.Size = new System.Drawing.Size(73, 24);
            radROutPCOn1.TabIndex = 36;
            radROutPCOn1.TabStop = true;
            radROutPCOn1.Text = "on-off";
            radROutPCOn1.UseVisualStyleBackColor = true;
            // 
            // lblPumpFunc1
            // 
            lblPumpFunc1.AutoSize = true;
            lblPumpFunc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPumpFunc1.Location = new System.Drawing.Point(28, 100);
            lblPumpFunc1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblPumpFunc1.Name = "lblPumpFunc1";
            lblPumpFunc1.Size = new System.Drawing.Size(114, 20);
            lblPumpFunc1.TabIndex = 84;
            lblPumpFunc1.Text = "pump function";
            lblPumpFunc1.Visible = false;
            // 
            // txtROutMessage1
            // 
            txtROutMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtROutMessage1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtROutMessage1.Location = new System.Drawing.Point(24, 385);
            txtROutMessage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtROutMessage1.Name = "txtROutMessage1";
            txtROutMessage1.Size = new System.Drawing.Size(146, 26);
            txtROutMessage1.TabIndex = 64;
            txtROutMessage1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutMessage1_KeyPress);
            txtROutMessage1.Leave += new System.EventHandler(this.txtROutMessage1_Leave);
            // 
            // lblROutMessage1
            // 
            lblROutMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutMessage1.Location = new System.Drawing.Point(25, 411);
            lblROutMessage1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutMessage1.Name = "lblROutMessage1";
            lblROutMessage1.Size = new System.Drawing.Size(145, 57);
            lblROutMessage1.TabIndex = 63;
            lblROutMessage1.Text = "message is displayed every 10 sec. if output is active";
            // 
            // chkROutMessage1
            // 
            chkROutMessage1.AutoCheck = false;
            chkROutMessage1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkROutMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkROutMessage1.Location = new System.Drawing.Point(24, 360);
            chkROutMessage1.Name = "chkROutMessage1";
            chkROutMessage1.Size = new System.Drawing.Size(146, 24);
            chkROutMessage1.TabIndex = 62;
            chkROutMessage1.Text = "message";
            chkROutMessage1.UseVisualStyleBackColor = true;
            chkROutMessage1.Click += new System.EventHandler(this.chkROutMessage1_Click);
            // 
            // cboROutFunction1
            // 
            cboROutFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboROutFunction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboROutFunction1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboROutFunction1.FormattingEnabled = true;
            cboROutFunction1.Items.AddRange(new object[] { "Off", "Alarm", "Pump", "Pump Alternation", "Sample", "Time Single", "Time Continuous", "Batch" });
            cboROutFunction1.Location = new System.Drawing.Point(28, 121);
            cboROutFunction1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboROutFunction1.Name = "cboROutFunction1";
            cboROutFunction1.Size = new System.Drawing.Size(207, 28);
            cboROutFunction1.TabIndex = 21;
            cboROutFunction1.Visible = false;
            cboROutFunction1.SelectionChangeCommitted += new System.EventHandler(this.cboROutFunction1_SelectionChangeCommitted);
            // 
            // lblROutFunction1
            // 
            lblROutFunction1.AutoSize = true;
            lblROutFunction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutFunction1.Location = new System.Drawing.Point(277, 45);
            lblROutFunction1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutFunction1.Name = "lblROutFunction1";
            lblROutFunction1.Size = new System.Drawing.Size(109, 20);
            lblROutFunction1.TabIndex = 15;
            lblROutFunction1.Text = "relay function";
            lblROutFunction1.Visible = false;
            // 
            // cboROutType1
            // 
            cboROutType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboROutType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboROutType1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboROutType1.FormattingEnabled = true;
            cboROutType1.Items.AddRange(new object[] { "disable", "alarm", "pump control", "sample", "timer", "batch", "stopwatch" });
            cboROutType1.Location = new System.Drawing.Point(28, 66);
            cboROutType1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboROutType1.Name = "cboROutType1";
            cboROutType1.Size = new System.Drawing.Size(207, 28);
            cboROutType1.TabIndex = 13;
            cboROutType1.SelectionChangeCommitted += new System.EventHandler(this.cboROutType1_SelectionChangeCommitted);
            // 
            // lblROutType1
            // 
            lblROutType1.AutoSize = true;
            lblROutType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblROutType1.Location = new System.Drawing.Point(28, 45);
            lblROutType1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblROutType1.Name = "lblROutType1";
            lblROutType1.Size = new System.Drawing.Size(91, 20);
            lblROutType1.TabIndex = 12;
            lblROutType1.Text = "output type";
            // 
            // cboROutAlarm1
            // 
            cboROutAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboROutAlarm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboROutAlarm1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboROutAlarm1.FormattingEnabled = true;
            cboROutAlarm1.Items.AddRange(new object[] { "PV1", "PV2", "Total", "G Total", "Digital Inlut", "Off" });
            cboROutAlarm1.Location = new System.Drawing.Point(279, 66);
            cboROutAlarm1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboROutAlarm1.Name = "cboROutAlarm1";
            cboROutAlarm1.Size = new System.Drawing.Size(207, 28);
            cboROutAlarm1.TabIndex = 10;
            cboROutAlarm1.Visible = false;
            cboROutAlarm1.SelectionChangeCommitted += new System.EventHandler(this.cboROutAlarm1_SelectionChangeCommitted);
            // 
            // label175
            // 
            label175.AutoSize = true;
            label175.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label175.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label175.Location = new System.Drawing.Point(23, 10);
            label175.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(84, 29);
            label175.TabIndex = 9;
            label175.Text = "relay 1";
            // 
            // label176
            // 
            label176.AutoSize = true;
            label176.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label176.Location = new System.Drawing.Point(57, 12);
            label176.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(240, 46);
            label176.TabIndex = 12;
            label176.Text = "relay output";
            // 
            // picTest
            // 
            picTest.Location = new System.Drawing.Point(1257, 338);
            picTest.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picTest.Name = "picTest";
            picTest.Size = new System.Drawing.Size(68, 62);
            picTest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picTest.TabIndex = 54;
            picTest.TabStop = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(1269, 380);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(54, 17);
            label11.TabIndex = 55;
            label11.Text = "label11";
            // 
            // panel8
            // 
            panel8.Controls.Add(label191);
            panel8.Controls.Add(label192);
            panel8.Controls.Add(label193);
            panel8.Controls.Add(button4);
            panel8.Controls.Add(label194);
            panel8.Controls.Add(label195);
            panel8.Controls.Add(label196);
            panel8.Controls.Add(pictureBox1);
            panel8.Controls.Add(label197);
            panel8.Controls.Add(label198);
            panel8.Controls.Add(label199);
            panel8.Controls.Add(label200);
            panel8.Controls.Add(label201);
            panel8.Controls.Add(label202);
            panel8.Controls.Add(label203);
            panel8.Location = new System.Drawing.Point(1351, 144);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(310, 180);
            panel8.TabIndex = 70;
            // 
            // label191
            // 
            label191.AutoSize = true;
            label191.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label191.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label191.Location = new System.Drawing.Point(0, 4);
            label191.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label191.Name = "label191";
            label191.Size = new System.Drawing.Size(126, 25);
            label191.TabIndex = 12;
            label191.Text = "flow readings";
            // 
            // label192
            // 
            label192.AutoSize = true;
            label192.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label192.Location = new System.Drawing.Point(4, 29);
            label192.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label192.Name = "label192";
            label192.Size = new System.Drawing.Size(78, 20);
            label192.TabIndex = 13;
            label192.Text = "flow rate:";
            // 
            // label193
            // 
            label193.AutoSize = true;
            label193.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label193.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label193.Location = new System.Drawing.Point(170, 29);
            label193.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label193.Name = "label193";
            label193.Size = new System.Drawing.Size(117, 20);
            label193.TabIndex = 14;
            label193.Text = "0.0 gal/second";
            // 
            // button4
            // 
            button4.AutoSize = true;
            button4.BackColor = System.Drawing.SystemColors.ControlDark;
            button4.Location = new System.Drawing.Point(257, 2);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(50, 27);
            button4.TabIndex = 66;
            button4.Text = "reset";
            button4.UseVisualStyleBackColor = false;
            // 
            // label194
            // 
            label194.AutoSize = true;
            label194.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label194.Location = new System.Drawing.Point(4, 54);
            label194.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label194.Name = "label194";
            label194.Size = new System.Drawing.Size(81, 20);
            label194.TabIndex = 15;
            label194.Text = "flow total:";
            // 
            // label195
            // 
            label195.AutoSize = true;
            label195.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label195.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label195.Location = new System.Drawing.Point(170, 54);
            label195.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label195.Name = "label195";
            label195.Size = new System.Drawing.Size(58, 20);
            label195.TabIndex = 16;
            label195.Text = "0.0 gal";
            // 
            // label196
            // 
            label196.AutoSize = true;
            label196.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label196.Location = new System.Drawing.Point(4, 79);
            label196.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label196.Name = "label196";
            label196.Size = new System.Drawing.Size(93, 20);
            label196.TabIndex = 17;
            label196.Text = "grand total:";
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(171, 4);
            pictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(68, 21);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 62;
            pictureBox1.TabStop = false;
            // 
            // label197
            // 
            label197.AutoSize = true;
            label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label197.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label197.Location = new System.Drawing.Point(170, 79);
            label197.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(103, 20);
            label197.TabIndex = 18;
            label197.Text = "39011.00 gal";
            // 
            // label198
            // 
            label198.AutoSize = true;
            label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label198.Location = new System.Drawing.Point(5, 104);
            label198.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label198.Name = "label198";
            label198.Size = new System.Drawing.Size(45, 20);
            label198.TabIndex = 19;
            label198.Text = "max:";
            // 
            // label199
            // 
            label199.AutoSize = true;
            label199.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label199.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label199.Location = new System.Drawing.Point(172, 104);
            label199.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label199.Name = "label199";
            label199.Size = new System.Drawing.Size(99, 20);
            label199.TabIndex = 20;
            label199.Text = "0.0 gal / day";
            // 
            // label200
            // 
            label200.AutoSize = true;
            label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label200.Location = new System.Drawing.Point(5, 129);
            label200.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label200.Name = "label200";
            label200.Size = new System.Drawing.Size(41, 20);
            label200.TabIndex = 21;
            label200.Text = "min:";
            // 
            // label201
            // 
            label201.AutoSize = true;
            label201.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label201.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label201.Location = new System.Drawing.Point(172, 129);
            label201.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label201.Name = "label201";
            label201.Size = new System.Drawing.Size(99, 20);
            label201.TabIndex = 22;
            label201.Text = "0.0 gal / day";
            // 
            // label202
            // 
            label202.AutoSize = true;
            label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label202.Location = new System.Drawing.Point(5, 154);
            label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label202.Name = "label202";
            label202.Size = new System.Drawing.Size(71, 20);
            label202.TabIndex = 23;
            label202.Text = "k-factor:";
            // 
            // label203
            // 
            label203.AutoSize = true;
            label203.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label203.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label203.Location = new System.Drawing.Point(172, 154);
            label203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label203.Name = "label203";
            label203.Size = new System.Drawing.Size(109, 20);
            label203.TabIndex = 24;
            label203.Text = "1 pulses / gal";
            // 
            // picSendLR
            // 
            picSendLR.Location = new System.Drawing.Point(964, 780);
            picSendLR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picSendLR.Name = "picSendLR";
            picSendLR.Size = new System.Drawing.Size(76, 45);
            picSendLR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picSendLR.TabIndex = 77;
            picSendLR.TabStop = false;
            picSendLR.Click += new System.EventHandler(this.picSendLR_Click);
            picSendLR.MouseEnter += new System.EventHandler(this.picSendLR_MouseEnter);
            picSendLR.MouseLeave += new System.EventHandler(this.picSendLR_MouseLeave);
            // 
            // picReadLR
            // 
            picReadLR.Location = new System.Drawing.Point(1054, 780);
            picReadLR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picReadLR.Name = "picReadLR";
            picReadLR.Size = new System.Drawing.Size(76, 45);
            picReadLR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picReadLR.TabIndex = 78;
            picReadLR.TabStop = false;
            picReadLR.Click += new System.EventHandler(this.picReadLR_Click);
            picReadLR.MouseEnter += new System.EventHandler(this.picReadLR_MouseEnter);
            picReadLR.MouseLeave += new System.EventHandler(this.picReadLR_MouseLeave);
            // 
            // pDoc
            // 
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDoc_PrintPage);
            // 
            // MVLL_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(1882, 853);
            this.Controls.Add(panRelayOutScreen);
            this.Controls.Add(picSendLR);
            this.Controls.Add(panel8);
            this.Controls.Add(picReadLR);
            this.Controls.Add(panAdvanceScreen);
            this.Controls.Add(panPulseOutScreen);
            this.Controls.Add(panDisplayScreen);
            this.Controls.Add(label11);
            this.Controls.Add(picTest);
            this.Controls.Add(picPOutTStart1);
            this.Controls.Add(picPOutTStart2);
            this.Controls.Add(panSystemScreen);
            this.Controls.Add(panKFactScreen);
            this.Controls.Add(butForceDefalts);
            this.Controls.Add(txtPacCount);
            this.Controls.Add(txtScaleDummy);
            this.Controls.Add(textBox1);
            this.Controls.Add(pan420mAScreen);
            this.Controls.Add(panMainScreen);
            this.Controls.Add(lblMUpdate);
            this.Controls.Add(picImage4);
            this.Controls.Add(picImage6);
            this.Controls.Add(picImage7);
            this.Controls.Add(picImage3);
            this.Controls.Add(picImage2);
            this.Controls.Add(lblPwrStat);
            this.Controls.Add(button1);
            this.Controls.Add(lblPulseStat);
            this.Controls.Add(panIntroInfo);
        }
    }
}
