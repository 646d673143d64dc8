namespace MeterView_LL
{
    public partial class MVLL_Main
    {
        /// <summary>
        /// The property sections of the controls created between label53 and label34: the rest of
        /// the main screen, the form's status controls and the input/scale screen. Their
        /// SuspendLayout/BeginInit calls are in InitializeComponent and their ResumeLayout/EndInit
        /// in InitializeComponentPart10.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.label53.Size = new System.Drawing.Size(126, 20);
            this.label53.TabIndex = 48;
            this.label53.Text = "open collector 1:";
            // 
            // picClockStat
            // 
            this.picClockStat.BackColor = System.Drawing.Color.Transparent;
            this.picClockStat.Location = new System.Drawing.Point(63, 430);
            this.picClockStat.Margin = new System.Windows.Forms.Padding(4);
            this.picClockStat.Name = "picClockStat";
            this.picClockStat.Size = new System.Drawing.Size(30, 30);
            this.picClockStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClockStat.TabIndex = 61;
            this.picClockStat.TabStop = false;
            // 
            // lblTimeIn
            // 
            this.lblTimeIn.AutoSize = true;
            this.lblTimeIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblTimeIn.Location = new System.Drawing.Point(451, 440);
            this.lblTimeIn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTimeIn.Name = "lblTimeIn";
            this.lblTimeIn.Size = new System.Drawing.Size(80, 20);
            this.lblTimeIn.TabIndex = 62;
            this.lblTimeIn.Text = "-";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(338, 440);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 20);
            this.label22.TabIndex = 63;
            this.label22.Text = "meter time:";
            // 
            // lblPasswordState
            // 
            this.lblPasswordState.AutoSize = true;
            this.lblPasswordState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPasswordState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblPasswordState.Location = new System.Drawing.Point(230, 440);
            this.lblPasswordState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPasswordState.Name = "lblPasswordState";
            this.lblPasswordState.Size = new System.Drawing.Size(70, 20);
            this.lblPasswordState.TabIndex = 64;
            this.lblPasswordState.Text = "-";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(100, 440);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 20);
            this.label24.TabIndex = 65;
            this.label24.Text = "password:";
            // 
            // lblMAIn
            // 
            this.lblMAIn.AutoSize = true;
            this.lblMAIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMAIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblMAIn.Location = new System.Drawing.Point(451, 315);
            this.lblMAIn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMAIn.Name = "lblMAIn";
            this.lblMAIn.Size = new System.Drawing.Size(71, 20);
            this.lblMAIn.TabIndex = 66;
            this.lblMAIn.Text = "-";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(338, 315);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 20);
            this.label28.TabIndex = 67;
            this.label28.Text = "mA input:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(338, 465);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 20);
            this.label29.TabIndex = 68;
            this.label29.Text = "model:";
            // 
            // lblModelNumber
            // 
            this.lblModelNumber.AutoSize = true;
            this.lblModelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblModelNumber.Location = new System.Drawing.Point(451, 465);
            this.lblModelNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModelNumber.Name = "lblModelNumber";
            this.lblModelNumber.Size = new System.Drawing.Size(71, 20);
            this.lblModelNumber.TabIndex = 69;
            this.lblModelNumber.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(63, 340);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 20);
            this.label8.TabIndex = 70;
            this.label8.Text = "outputs";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(63, 315);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(126, 20);
            this.label7.TabIndex = 71;
            this.label7.Text = "status";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(63, 465);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 20);
            this.label6.TabIndex = 72;
            this.label6.Text = "meter";
            // 
            // picMeter
            // 
            this.picMeter.BackColor = System.Drawing.Color.Transparent;
            this.picMeter.Location = new System.Drawing.Point(692, 30);
            this.picMeter.Margin = new System.Windows.Forms.Padding(4);
            this.picMeter.Name = "picMeter";
            this.picMeter.Size = new System.Drawing.Size(290, 190);
            this.picMeter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMeter.TabIndex = 73;
            this.picMeter.TabStop = false;
            // 
            // lblMUpdate
            // 
            this.lblMUpdate.AutoSize = true;
            this.lblMUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMUpdate.Location = new System.Drawing.Point(1030, 620);
            this.lblMUpdate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMUpdate.Name = "lblMUpdate";
            this.lblMUpdate.Size = new System.Drawing.Size(120, 20);
            this.lblMUpdate.TabIndex = 74;
            this.lblMUpdate.Text = "";
            // 
            // lblPwrStat
            // 
            this.lblPwrStat.AutoSize = true;
            this.lblPwrStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPwrStat.Location = new System.Drawing.Point(1032, 796);
            this.lblPwrStat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPwrStat.Name = "lblPwrStat";
            this.lblPwrStat.Size = new System.Drawing.Size(40, 16);
            this.lblPwrStat.TabIndex = 75;
            this.lblPwrStat.Text = "power";
            // 
            // lblPulseStat
            // 
            this.lblPulseStat.AutoSize = true;
            this.lblPulseStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPulseStat.Location = new System.Drawing.Point(1094, 796);
            this.lblPulseStat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPulseStat.Name = "lblPulseStat";
            this.lblPulseStat.Size = new System.Drawing.Size(36, 16);
            this.lblPulseStat.TabIndex = 76;
            this.lblPulseStat.Text = "pulse";
            // 
            // lblLogStat
            // 
            this.lblLogStat.AutoSize = true;
            this.lblLogStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogStat.Location = new System.Drawing.Point(1156, 796);
            this.lblLogStat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogStat.Name = "lblLogStat";
            this.lblLogStat.Size = new System.Drawing.Size(30, 16);
            this.lblLogStat.TabIndex = 77;
            this.lblLogStat.Text = "log";
            // 
            // picPwrStat
            // 
            this.picPwrStat.BackColor = System.Drawing.Color.Transparent;
            this.picPwrStat.Location = new System.Drawing.Point(1010, 794);
            this.picPwrStat.Margin = new System.Windows.Forms.Padding(4);
            this.picPwrStat.Name = "picPwrStat";
            this.picPwrStat.Size = new System.Drawing.Size(20, 20);
            this.picPwrStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPwrStat.TabIndex = 78;
            this.picPwrStat.TabStop = false;
            // 
            // picPulseStat
            // 
            this.picPulseStat.BackColor = System.Drawing.Color.Transparent;
            this.picPulseStat.Location = new System.Drawing.Point(1072, 794);
            this.picPulseStat.Margin = new System.Windows.Forms.Padding(4);
            this.picPulseStat.Name = "picPulseStat";
            this.picPulseStat.Size = new System.Drawing.Size(20, 20);
            this.picPulseStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPulseStat.TabIndex = 79;
            this.picPulseStat.TabStop = false;
            // 
            // picLogStat
            // 
            this.picLogStat.BackColor = System.Drawing.Color.Transparent;
            this.picLogStat.Location = new System.Drawing.Point(1134, 794);
            this.picLogStat.Margin = new System.Windows.Forms.Padding(4);
            this.picLogStat.Name = "picLogStat";
            this.picLogStat.Size = new System.Drawing.Size(20, 20);
            this.picLogStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogStat.TabIndex = 80;
            this.picLogStat.TabStop = false;
            // 
            // panKFactScreen
            // 
            this.panKFactScreen.Controls.Add(this.label21);
            this.panKFactScreen.Controls.Add(this.panInput);
            this.panKFactScreen.Controls.Add(this.lblKFactSource);
            this.panKFactScreen.Controls.Add(this.lblKFact);
            this.panKFactScreen.Controls.Add(this.radSelKFact);
            this.panKFactScreen.Controls.Add(this.panKFact);
            this.panKFactScreen.Controls.Add(this.lblScale);
            this.panKFactScreen.Controls.Add(this.radSelScale);
            this.panKFactScreen.Controls.Add(this.label33);
            this.panKFactScreen.Controls.Add(this.panScale3);
            this.panKFactScreen.Controls.Add(this.label37);
            this.panKFactScreen.Controls.Add(this.lblScale4);
            this.panKFactScreen.Controls.Add(this.radSelScale4);
            this.panKFactScreen.Controls.Add(this.panScale4);
            this.panKFactScreen.Location = new System.Drawing.Point(1240, 809);
            this.panKFactScreen.Margin = new System.Windows.Forms.Padding(4);
            this.panKFactScreen.Name = "panKFactScreen";
            this.panKFactScreen.Size = new System.Drawing.Size(1200, 613);
            this.panKFactScreen.TabIndex = 1;
            this.panKFactScreen.BackColor = System.Drawing.Color.White;
            this.panKFactScreen.Visible = false;
            // 
            // lblKFact
            // 
            this.lblKFact.AutoSize = true;
            this.lblKFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKFact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblKFact.Location = new System.Drawing.Point(791, 12);
            this.lblKFact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKFact.Name = "lblKFact";
            this.lblKFact.Size = new System.Drawing.Size(92, 29);
            this.lblKFact.TabIndex = 2;
            this.lblKFact.Text = "k-factor";
            // 
            // radSelKFact
            // 
            this.radSelKFact.AutoSize = true;
            this.radSelKFact.Location = new System.Drawing.Point(1052, 30);
            this.radSelKFact.Margin = new System.Windows.Forms.Padding(4);
            this.radSelKFact.Name = "radSelKFact";
            this.radSelKFact.Size = new System.Drawing.Size(17, 16);
            this.radSelKFact.TabIndex = 3;
            this.radSelKFact.TabStop = true;
            this.radSelKFact.UseVisualStyleBackColor = true;
            this.radSelKFact.Click += new System.EventHandler(this.radSelKFact_Click);
            // 
            // panKFact
            // 
            this.panKFact.Controls.Add(this.label25);
            this.panKFact.Controls.Add(this.cboKFactUnit);
            this.panKFact.Controls.Add(this.label34);
            this.panKFact.Controls.Add(this.txtKFactor);
            this.panKFact.Controls.Add(this.lblKFactUnits);
            this.panKFact.Controls.Add(this.label35);
            this.panKFact.Controls.Add(this.label36);
            this.panKFact.Location = new System.Drawing.Point(799, 66);
            this.panKFact.Margin = new System.Windows.Forms.Padding(4);
            this.panKFact.Name = "panKFact";
            this.panKFact.Size = new System.Drawing.Size(336, 180);
            this.panKFact.TabIndex = 4;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(23, 45);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(72, 20);
            this.label34.TabIndex = 5;
            this.label34.Text = "k-factor";
            // 
            // txtKFactor
            // 
            this.txtKFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtKFactor.Location = new System.Drawing.Point(108, 40);
            this.txtKFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtKFactor.Name = "txtKFactor";
            this.txtKFactor.Size = new System.Drawing.Size(140, 26);
            this.txtKFactor.TabIndex = 6;
            this.txtKFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKFactor_KeyPress);
            this.txtKFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKFactor_KeyDown);
            this.txtKFactor.Leave += new System.EventHandler(this.txtKFactor_Leave);
            // 
            // lblKFactUnits
            // 
            this.lblKFactUnits.AutoSize = true;
            this.lblKFactUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKFactUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblKFactUnits.Location = new System.Drawing.Point(255, 45);
            this.lblKFactUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKFactUnits.Name = "lblKFactUnits";
            this.lblKFactUnits.Size = new System.Drawing.Size(60, 20);
            this.lblKFactUnits.TabIndex = 7;
            this.lblKFactUnits.Text = "pulses/";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(23, 73);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(72, 20);
            this.label35.TabIndex = 8;
            this.label35.Text = "units";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(23, 110);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(290, 20);
            this.label36.TabIndex = 9;
            this.label36.Text = "pulses per unit of volume";
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblScale.Location = new System.Drawing.Point(430, 12);
            this.lblScale.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(120, 29);
            this.lblScale.TabIndex = 10;
            this.lblScale.Text = "scale PV1";
            // 
            // radSelScale
            // 
            this.radSelScale.AutoSize = true;
            this.radSelScale.Location = new System.Drawing.Point(690, 30);
            this.radSelScale.Margin = new System.Windows.Forms.Padding(4);
            this.radSelScale.Name = "radSelScale";
            this.radSelScale.Size = new System.Drawing.Size(17, 16);
            this.radSelScale.TabIndex = 11;
            this.radSelScale.TabStop = true;
            this.radSelScale.UseVisualStyleBackColor = true;
            this.radSelScale.Click += new System.EventHandler(this.radSelScale_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(600, 30);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 20);
            this.label33.TabIndex = 12;
            this.label33.Text = "use scale";
            // 
            // panScale3
            // 
            this.panScale3.Controls.Add(this.label17);
            this.panScale3.Controls.Add(this.cboUnitsFamily);
            this.panScale3.Controls.Add(this.label64);
            this.panScale3.Controls.Add(this.cboScaleUnits);
            this.panScale3.Controls.Add(this.lblScaleUnits);
            this.panScale3.Controls.Add(this.label65);
            this.panScale3.Controls.Add(this.cboScaleFunc);
            this.panScale3.Controls.Add(this.lblScaleTB);
            this.panScale3.Controls.Add(this.cboScaleTimeBase);
            this.panScale3.Controls.Add(this.panScalePoints);
            this.panScale3.Controls.Add(this.panScaleExpo);
            this.panScale3.Controls.Add(this.panUnitName);
            this.panScale3.Controls.Add(this.dgvScaleData);
            this.panScale3.Controls.Add(this.picImport);
            this.panScale3.Controls.Add(this.picExport);
            this.panScale3.Location = new System.Drawing.Point(430, 66);
            this.panScale3.Margin = new System.Windows.Forms.Padding(4);
            this.panScale3.Name = "panScale3";
            this.panScale3.Size = new System.Drawing.Size(340, 535);
            this.panScale3.TabIndex = 13;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(14, 10);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 20);
            this.label17.TabIndex = 14;
            this.label17.Text = "units family";
            // 
            // cboUnitsFamily
            // 
            this.cboUnitsFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitsFamily.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUnitsFamily.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboUnitsFamily.FormattingEnabled = true;
            this.cboUnitsFamily.Location = new System.Drawing.Point(14, 33);
            this.cboUnitsFamily.Margin = new System.Windows.Forms.Padding(4);
            this.cboUnitsFamily.Name = "cboUnitsFamily";
            this.cboUnitsFamily.Size = new System.Drawing.Size(150, 28);
            this.cboUnitsFamily.TabIndex = 15;
            this.cboUnitsFamily.SelectionChangeCommitted += new System.EventHandler(this.cboUnitsFamily_SelectionChangeCommitted);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(180, 10);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(60, 20);
            this.label64.TabIndex = 16;
            this.label64.Text = "units";
            // 
            // cboScaleUnits
            // 
            this.cboScaleUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScaleUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScaleUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboScaleUnits.FormattingEnabled = true;
            this.cboScaleUnits.Location = new System.Drawing.Point(180, 33);
            this.cboScaleUnits.Margin = new System.Windows.Forms.Padding(4);
            this.cboScaleUnits.Name = "cboScaleUnits";
            this.cboScaleUnits.Size = new System.Drawing.Size(140, 28);
            this.cboScaleUnits.TabIndex = 17;
            this.cboScaleUnits.SelectionChangeCommitted += new System.EventHandler(this.cboScaleUnits_SelectionChangeCommitted);
            // 
            // lblScaleUnits
            // 
            this.lblScaleUnits.AutoSize = true;
            this.lblScaleUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScaleUnits.Location = new System.Drawing.Point(180, 62);
            this.lblScaleUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblScaleUnits.Name = "lblScaleUnits";
            this.lblScaleUnits.Size = new System.Drawing.Size(140, 16);
            this.lblScaleUnits.TabIndex = 18;
            this.lblScaleUnits.Text = "";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(14, 85);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(80, 20);
            this.label65.TabIndex = 19;
            this.label65.Text = "function";
            // 
            // cboScaleFunc
            // 
            this.cboScaleFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScaleFunc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScaleFunc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboScaleFunc.FormattingEnabled = true;
            this.cboScaleFunc.Location = new System.Drawing.Point(14, 108);
            this.cboScaleFunc.Margin = new System.Windows.Forms.Padding(4);
            this.cboScaleFunc.Name = "cboScaleFunc";
            this.cboScaleFunc.Size = new System.Drawing.Size(150, 28);
            this.cboScaleFunc.TabIndex = 20;
            this.cboScaleFunc.SelectionChangeCommitted += new System.EventHandler(this.cboScaleFunc_SelectionChangeCommitted);
            // 
            // lblScaleTB
            // 
            this.lblScaleTB.AutoSize = true;
            this.lblScaleTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScaleTB.Location = new System.Drawing.Point(180, 85);
            this.lblScaleTB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblScaleTB.Name = "lblScaleTB";
            this.lblScaleTB.Size = new System.Drawing.Size(80, 20);
            this.lblScaleTB.TabIndex = 21;
            this.lblScaleTB.Text = "time base";
            // 
            // cboScaleTimeBase
            // 
            this.cboScaleTimeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScaleTimeBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScaleTimeBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboScaleTimeBase.FormattingEnabled = true;
            this.cboScaleTimeBase.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour",
            "day"});
            this.cboScaleTimeBase.Location = new System.Drawing.Point(180, 108);
            this.cboScaleTimeBase.Margin = new System.Windows.Forms.Padding(4);
            this.cboScaleTimeBase.Name = "cboScaleTimeBase";
            this.cboScaleTimeBase.Size = new System.Drawing.Size(140, 28);
            this.cboScaleTimeBase.TabIndex = 22;
            this.cboScaleTimeBase.SelectionChangeCommitted += new System.EventHandler(this.cboScaleTimeBase_SelectionChangeCommitted);
            // 
            // panScalePoints
            // 
            this.panScalePoints.Controls.Add(this.lblNumPoints);
            this.panScalePoints.Controls.Add(this.cboNumPoints);
            this.panScalePoints.Location = new System.Drawing.Point(190, 165);
            this.panScalePoints.Margin = new System.Windows.Forms.Padding(4);
            this.panScalePoints.Name = "panScalePoints";
            this.panScalePoints.Size = new System.Drawing.Size(140, 56);
            this.panScalePoints.TabIndex = 23;
            // 
            // lblNumPoints
            // 
            this.lblNumPoints.AutoSize = true;
            this.lblNumPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumPoints.Location = new System.Drawing.Point(0, 0);
            this.lblNumPoints.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumPoints.Name = "lblNumPoints";
            this.lblNumPoints.Size = new System.Drawing.Size(60, 20);
            this.lblNumPoints.TabIndex = 24;
            this.lblNumPoints.Text = "points";
            // 
            // cboNumPoints
            // 
            this.cboNumPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNumPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboNumPoints.FormattingEnabled = true;
            this.cboNumPoints.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.cboNumPoints.Location = new System.Drawing.Point(0, 24);
            this.cboNumPoints.Margin = new System.Windows.Forms.Padding(4);
            this.cboNumPoints.Name = "cboNumPoints";
            this.cboNumPoints.Size = new System.Drawing.Size(80, 28);
            this.cboNumPoints.TabIndex = 25;
            this.cboNumPoints.SelectionChangeCommitted += new System.EventHandler(this.cboNumPoints_SelectionChangeCommitted);
            // 
            // panScaleExpo
            // 
            this.panScaleExpo.Controls.Add(this.label172);
            this.panScaleExpo.Controls.Add(this.txtScaleExpo);
            this.panScaleExpo.Location = new System.Drawing.Point(190, 165);
            this.panScaleExpo.Margin = new System.Windows.Forms.Padding(4);
            this.panScaleExpo.Name = "panScaleExpo";
            this.panScaleExpo.Size = new System.Drawing.Size(140, 56);
            this.panScaleExpo.TabIndex = 26;
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.Location = new System.Drawing.Point(0, 0);
            this.label172.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(80, 20);
            this.label172.TabIndex = 27;
            this.label172.Text = "exponent";
            // 
            // txtScaleExpo
            // 
            this.txtScaleExpo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtScaleExpo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtScaleExpo.Location = new System.Drawing.Point(0, 24);
            this.txtScaleExpo.Margin = new System.Windows.Forms.Padding(4);
            this.txtScaleExpo.Name = "txtScaleExpo";
            this.txtScaleExpo.Size = new System.Drawing.Size(100, 26);
            this.txtScaleExpo.TabIndex = 28;
            this.txtScaleExpo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScaleExpo_KeyPress);
            this.txtScaleExpo.Leave += new System.EventHandler(this.txtScaleExpo_Leave);
            // 
            // panUnitName
            // 
            this.panUnitName.Controls.Add(this.label210);
            this.panUnitName.Controls.Add(this.txtUnitName);
            this.panUnitName.Location = new System.Drawing.Point(14, 165);
            this.panUnitName.Margin = new System.Windows.Forms.Padding(4);
            this.panUnitName.Name = "panUnitName";
            this.panUnitName.Size = new System.Drawing.Size(160, 56);
            this.panUnitName.TabIndex = 29;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.Location = new System.Drawing.Point(0, 0);
            this.label210.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(80, 20);
            this.label210.TabIndex = 30;
            this.label210.Text = "unit name";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnitName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtUnitName.Location = new System.Drawing.Point(0, 24);
            this.txtUnitName.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(120, 26);
            this.txtUnitName.TabIndex = 31;
            this.txtUnitName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitName_KeyPress);
            this.txtUnitName.Leave += new System.EventHandler(this.txtUnitName_Leave);
            // 
            // dgvScaleData
            // 
            this.dgvScaleData.AllowUserToAddRows = false;
            this.dgvScaleData.AllowUserToDeleteRows = false;
            this.dgvScaleData.AllowUserToResizeRows = false;
            this.dgvScaleData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScaleData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pt,
            this.Input,
            this.Display});
            this.dgvScaleData.Location = new System.Drawing.Point(14, 229);
            this.dgvScaleData.Margin = new System.Windows.Forms.Padding(4);
            this.dgvScaleData.Name = "dgvScaleData";
            this.dgvScaleData.RowHeadersVisible = false;
            this.dgvScaleData.Size = new System.Drawing.Size(297, 220);
            this.dgvScaleData.TabIndex = 32;
            this.dgvScaleData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvScaleData_EditingControlShowing);
            this.dgvScaleData.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScaleData_CellLeave);
            // 
            // Pt
            // 
            this.Pt.HeaderText = "Pt";
            this.Pt.Name = "Pt";
            this.Pt.ReadOnly = true;
            this.Pt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Pt.Width = 45;
            // 
            // Input
            // 
            this.Input.HeaderText = "Input";
            this.Input.Name = "Input";
            this.Input.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Input.Width = 126;
            // 
            // Display
            // 
            this.Display.HeaderText = "Display";
            this.Display.Name = "Display";
            this.Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Display.Width = 126;
            // 
            // picImport
            // 
            this.picImport.BackColor = System.Drawing.Color.Transparent;
            this.picImport.Location = new System.Drawing.Point(14, 460);
            this.picImport.Margin = new System.Windows.Forms.Padding(4);
            this.picImport.Name = "picImport";
            this.picImport.Size = new System.Drawing.Size(75, 62);
            this.picImport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImport.TabIndex = 33;
            this.picImport.TabStop = false;
            this.picImport.Click += new System.EventHandler(this.picImport_Click);
            this.picImport.MouseEnter += new System.EventHandler(this.picImport_MouseEnter);
            this.picImport.MouseLeave += new System.EventHandler(this.picImport_MouseLeave);
            // 
            // picExport
            // 
            this.picExport.BackColor = System.Drawing.Color.Transparent;
            this.picExport.Location = new System.Drawing.Point(100, 460);
            this.picExport.Margin = new System.Windows.Forms.Padding(4);
            this.picExport.Name = "picExport";
            this.picExport.Size = new System.Drawing.Size(75, 62);
            this.picExport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picExport.TabIndex = 34;
            this.picExport.TabStop = false;
            this.picExport.Click += new System.EventHandler(this.picExport_Click);
            this.picExport.MouseEnter += new System.EventHandler(this.picExport_MouseEnter);
            this.picExport.MouseLeave += new System.EventHandler(this.picExport_MouseLeave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(960, 111);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(80, 20);
            this.label37.TabIndex = 35;
            this.label37.Text = "use scale";
            // 
            // lblScale4
            // 
            this.lblScale4.AutoSize = true;
            this.lblScale4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScale4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblScale4.Location = new System.Drawing.Point(800, 90);
            this.lblScale4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblScale4.Name = "lblScale4";
            this.lblScale4.Size = new System.Drawing.Size(120, 29);
            this.lblScale4.TabIndex = 36;
            this.lblScale4.Text = "scale PV2";
            // 
            // radSelScale4
            // 
            this.radSelScale4.AutoSize = true;
            this.radSelScale4.Location = new System.Drawing.Point(1050, 111);
            this.radSelScale4.Margin = new System.Windows.Forms.Padding(4);
            this.radSelScale4.Name = "radSelScale4";
            this.radSelScale4.Size = new System.Drawing.Size(17, 16);
            this.radSelScale4.TabIndex = 37;
            this.radSelScale4.TabStop = true;
            this.radSelScale4.UseVisualStyleBackColor = true;
            // 
            // panScale4
            // 
            this.panScale4.Controls.Add(this.label169);
            this.panScale4.Controls.Add(this.cboPV2Source);
            this.panScale4.Controls.Add(this.lblPV2UnitsFamily);
            this.panScale4.Controls.Add(this.cboPV2UnitsFamily);
            this.panScale4.Controls.Add(this.cboPV2FamDum);
            this.panScale4.Controls.Add(this.label30);
            this.panScale4.Controls.Add(this.cboPV2ScaleFunc);
            this.panScale4.Controls.Add(this.label31);
            this.panScale4.Controls.Add(this.lblPV2ScaleUnits);
            this.panScale4.Controls.Add(this.cboPV2ScaleUnits);
            this.panScale4.Controls.Add(this.lblPV2ScaleTB);
            this.panScale4.Controls.Add(this.cboPV2ScaleTimeBase);
            this.panScale4.Controls.Add(this.panPV2ScalePoints);
            this.panScale4.Controls.Add(this.panPV2UnitName);
            this.panScale4.Controls.Add(this.panPV2RHT);
            this.panScale4.Controls.Add(this.panPV2Grid);
            this.panScale4.Location = new System.Drawing.Point(841, 146);
            this.panScale4.Margin = new System.Windows.Forms.Padding(4);
            this.panScale4.Name = "panScale4";
            this.panScale4.Size = new System.Drawing.Size(350, 460);
            this.panScale4.TabIndex = 38;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.Location = new System.Drawing.Point(14, 5);
            this.label169.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(60, 20);
            this.label169.TabIndex = 39;
            this.label169.Text = "source";
            // 
            // cboPV2Source
            // 
            this.cboPV2Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2Source.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPV2Source.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPV2Source.FormattingEnabled = true;
            this.cboPV2Source.Items.AddRange(new object[] {
            "PV2 input",
            "PV1"});
            this.cboPV2Source.Location = new System.Drawing.Point(14, 28);
            this.cboPV2Source.Margin = new System.Windows.Forms.Padding(4);
            this.cboPV2Source.Name = "cboPV2Source";
            this.cboPV2Source.Size = new System.Drawing.Size(150, 28);
            this.cboPV2Source.TabIndex = 40;
            this.cboPV2Source.SelectionChangeCommitted += new System.EventHandler(this.cboPV2Source_SelectionChangeCommitted);
            // 
            // lblPV2UnitsFamily
            // 
            this.lblPV2UnitsFamily.AutoSize = true;
            this.lblPV2UnitsFamily.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPV2UnitsFamily.Location = new System.Drawing.Point(180, 5);
            this.lblPV2UnitsFamily.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPV2UnitsFamily.Name = "lblPV2UnitsFamily";
            this.lblPV2UnitsFamily.Size = new System.Drawing.Size(100, 20);
            this.lblPV2UnitsFamily.TabIndex = 41;
            this.lblPV2UnitsFamily.Text = "units family";
            // 
            // cboPV2UnitsFamily
            // 
            this.cboPV2UnitsFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2UnitsFamily.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPV2UnitsFamily.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPV2UnitsFamily.FormattingEnabled = true;
            this.cboPV2UnitsFamily.Location = new System.Drawing.Point(180, 28);
            this.cboPV2UnitsFamily.Margin = new System.Windows.Forms.Padding(4);
            this.cboPV2UnitsFamily.Name = "cboPV2UnitsFamily";
            this.cboPV2UnitsFamily.Size = new System.Drawing.Size(150, 28);
            this.cboPV2UnitsFamily.TabIndex = 42;
            this.cboPV2UnitsFamily.SelectionChangeCommitted += new System.EventHandler(this.cboPV2UnitsFamily_SelectionChangeCommitted);
            // 
            // cboPV2FamDum
            // 
            this.cboPV2FamDum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2FamDum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPV2FamDum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPV2FamDum.FormattingEnabled = true;
            this.cboPV2FamDum.Items.AddRange(new object[] {
            "gallons",
            "liters"});
            this.cboPV2FamDum.Location = new System.Drawing.Point(180, 28);
            this.cboPV2FamDum.Margin = new System.Windows.Forms.Padding(4);
            this.cboPV2FamDum.Name = "cboPV2FamDum";
            this.cboPV2FamDum.Size = new System.Drawing.Size(150, 28);
            this.cboPV2FamDum.TabIndex = 43;
            this.cboPV2FamDum.Enabled = false;
            this.cboPV2FamDum.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(14, 65);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 20);
            this.label30.TabIndex = 44;
            this.label30.Text = "function";
            // 
            // cboPV2ScaleFunc
            // 
            this.cboPV2ScaleFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2ScaleFunc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPV2ScaleFunc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPV2ScaleFunc.FormattingEnabled = true;
            this.cboPV2ScaleFunc.Location = new System.Drawing.Point(14, 88);
            this.cboPV2ScaleFunc.Margin = new System.Windows.Forms.Padding(4);
            this.cboPV2ScaleFunc.Name = "cboPV2ScaleFunc";
            this.cboPV2ScaleFunc.Size = new System.Drawing.Size(150, 28);
            this.cboPV2ScaleFunc.TabIndex = 45;
            this.cboPV2ScaleFunc.SelectionChangeCommitted += new System.EventHandler(this.cboPV2ScaleFunc_SelectionChangeCommitted);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(180, 65);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 20);
            this.label31.TabIndex = 46;
            this.label31.Text = "units";
            this.label31.Click += new System.EventHandler(this.label31_Click);
            // 
            // lblPV2ScaleUnits
            // 
            this.lblPV2ScaleUnits.AutoSize = true;
            this.lblPV2ScaleUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPV2ScaleUnits.Location = new System.Drawing.Point(250, 65);
            this.lblPV2ScaleUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPV2ScaleUnits.Name = "lblPV2ScaleUnits";
            this.lblPV2ScaleUnits.Size = new System.Drawing.Size(90, 16);
            this.lblPV2ScaleUnits.TabIndex = 47;
            this.lblPV2ScaleUnits.Text = "";
            // 
            // cboPV2ScaleUnits
            // 
            this.cboPV2ScaleUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2ScaleUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPV2ScaleUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPV2ScaleUnits.FormattingEnabled = true;
            this.cboPV2ScaleUnits.Location = new System.Drawing.Point(180, 88);
            this.cboPV2ScaleUnits.Margin = new System.Windows.Forms.Padding(4);
            this.cboPV2ScaleUnits.Name = "cboPV2ScaleUnits";
            this.cboPV2ScaleUnits.Size = new System.Drawing.Size(150, 28);
            this.cboPV2ScaleUnits.TabIndex = 48;
            this.cboPV2ScaleUnits.SelectionChangeCommitted += new System.EventHandler(this.cboPV2ScaleUnits_SelectionChangeCommitted);
            // 
            // lblPV2ScaleTB
            // 
            this.lblPV2ScaleTB.AutoSize = true;
            this.lblPV2ScaleTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPV2ScaleTB.Location = new System.Drawing.Point(14, 125);
            this.lblPV2ScaleTB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPV2ScaleTB.Name = "lblPV2ScaleTB";
            this.lblPV2ScaleTB.Size = new System.Drawing.Size(80, 20);
            this.lblPV2ScaleTB.TabIndex = 49;
            this.lblPV2ScaleTB.Text = "time base";
            // 
            // cboPV2ScaleTimeBase
            // 
            this.cboPV2ScaleTimeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2ScaleTimeBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPV2ScaleTimeBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPV2ScaleTimeBase.FormattingEnabled = true;
            this.cboPV2ScaleTimeBase.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour",
            "day"});
            this.cboPV2ScaleTimeBase.Location = new System.Drawing.Point(14, 148);
            this.cboPV2ScaleTimeBase.Margin = new System.Windows.Forms.Padding(4);
            this.cboPV2ScaleTimeBase.Name = "cboPV2ScaleTimeBase";
            this.cboPV2ScaleTimeBase.Size = new System.Drawing.Size(150, 28);
            this.cboPV2ScaleTimeBase.TabIndex = 50;
            this.cboPV2ScaleTimeBase.SelectionChangeCommitted += new System.EventHandler(this.cboPV2ScaleTimeBase_SelectionChangeCommitted);
            // 
            // panPV2ScalePoints
            // 
            this.panPV2ScalePoints.Controls.Add(this.label174);
            this.panPV2ScalePoints.Controls.Add(this.cboPV2NumPoints);
            this.panPV2ScalePoints.Location = new System.Drawing.Point(180, 125);
            this.panPV2ScalePoints.Margin = new System.Windows.Forms.Padding(4);
            this.panPV2ScalePoints.Name = "panPV2ScalePoints";
            this.panPV2ScalePoints.Size = new System.Drawing.Size(150, 56);
            this.panPV2ScalePoints.TabIndex = 51;
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.Location = new System.Drawing.Point(0, 0);
            this.label174.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(60, 20);
            this.label174.TabIndex = 52;
            this.label174.Text = "points";
            // 
            // cboPV2NumPoints
            // 
            this.cboPV2NumPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2NumPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPV2NumPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPV2NumPoints.FormattingEnabled = true;
            this.cboPV2NumPoints.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.cboPV2NumPoints.Location = new System.Drawing.Point(0, 24);
            this.cboPV2NumPoints.Margin = new System.Windows.Forms.Padding(4);
            this.cboPV2NumPoints.Name = "cboPV2NumPoints";
            this.cboPV2NumPoints.Size = new System.Drawing.Size(80, 28);
            this.cboPV2NumPoints.TabIndex = 53;
            this.cboPV2NumPoints.SelectionChangeCommitted += new System.EventHandler(this.cboPV2NumPoints_SelectionChangeCommitted);
            // 
            // panPV2UnitName
            // 
            this.panPV2UnitName.Controls.Add(this.label207);
            this.panPV2UnitName.Controls.Add(this.txtPV2UnitName);
            this.panPV2UnitName.Location = new System.Drawing.Point(14, 180);
            this.panPV2UnitName.Margin = new System.Windows.Forms.Padding(4);
            this.panPV2UnitName.Name = "panPV2UnitName";
            this.panPV2UnitName.Size = new System.Drawing.Size(160, 48);
            this.panPV2UnitName.TabIndex = 54;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label207.Location = new System.Drawing.Point(0, 0);
            this.label207.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(80, 20);
            this.label207.TabIndex = 55;
            this.label207.Text = "unit name";
            // 
            // txtPV2UnitName
            // 
            this.txtPV2UnitName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPV2UnitName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPV2UnitName.Location = new System.Drawing.Point(0, 22);
            this.txtPV2UnitName.Margin = new System.Windows.Forms.Padding(4);
            this.txtPV2UnitName.Name = "txtPV2UnitName";
            this.txtPV2UnitName.Size = new System.Drawing.Size(120, 26);
            this.txtPV2UnitName.TabIndex = 56;
            this.txtPV2UnitName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPV2UnitName_KeyPress);
            this.txtPV2UnitName.Leave += new System.EventHandler(this.txtPV2UnitName_Leave);
            // 
            // panPV2RHT
            // 
            this.panPV2RHT.Controls.Add(this.label177);
            this.panPV2RHT.Controls.Add(this.txtRHTDiameter);
            this.panPV2RHT.Controls.Add(this.label178);
            this.panPV2RHT.Controls.Add(this.txtRHTLength);
            this.panPV2RHT.Controls.Add(this.label27);
            this.panPV2RHT.Controls.Add(this.txtRHTCapacity);
            this.panPV2RHT.Controls.Add(this.lblCapUnits);
            this.panPV2RHT.Controls.Add(this.label182);
            this.panPV2RHT.Location = new System.Drawing.Point(14, 267);
            this.panPV2RHT.Margin = new System.Windows.Forms.Padding(4);
            this.panPV2RHT.Name = "panPV2RHT";
            this.panPV2RHT.Size = new System.Drawing.Size(320, 130);
            this.panPV2RHT.TabIndex = 57;
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.Location = new System.Drawing.Point(0, 5);
            this.label177.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(80, 20);
            this.label177.TabIndex = 58;
            this.label177.Text = "diameter";
            // 
            // txtRHTDiameter
            // 
            this.txtRHTDiameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRHTDiameter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtRHTDiameter.Location = new System.Drawing.Point(100, 2);
            this.txtRHTDiameter.Margin = new System.Windows.Forms.Padding(4);
            this.txtRHTDiameter.Name = "txtRHTDiameter";
            this.txtRHTDiameter.Size = new System.Drawing.Size(100, 26);
            this.txtRHTDiameter.TabIndex = 59;
            this.txtRHTDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRHTDiameter_KeyPress);
            this.txtRHTDiameter.Leave += new System.EventHandler(this.txtRHTDiameter_Leave);
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.Location = new System.Drawing.Point(0, 40);
            this.label178.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(80, 20);
            this.label178.TabIndex = 60;
            this.label178.Text = "length";
            // 
            // txtRHTLength
            // 
            this.txtRHTLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRHTLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtRHTLength.Location = new System.Drawing.Point(100, 37);
            this.txtRHTLength.Margin = new System.Windows.Forms.Padding(4);
            this.txtRHTLength.Name = "txtRHTLength";
            this.txtRHTLength.Size = new System.Drawing.Size(100, 26);
            this.txtRHTLength.TabIndex = 61;
            this.txtRHTLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRHTLength_KeyPress);
            this.txtRHTLength.Leave += new System.EventHandler(this.txtRHTLength_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(0, 75);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 20);
            this.label27.TabIndex = 62;
            this.label27.Text = "capacity";
            // 
            // txtRHTCapacity
            // 
            this.txtRHTCapacity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRHTCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtRHTCapacity.Location = new System.Drawing.Point(100, 72);
            this.txtRHTCapacity.Margin = new System.Windows.Forms.Padding(4);
            this.txtRHTCapacity.Name = "txtRHTCapacity";
            this.txtRHTCapacity.Size = new System.Drawing.Size(100, 26);
            this.txtRHTCapacity.TabIndex = 63;
            this.txtRHTCapacity.ReadOnly = true;
            // 
            // lblCapUnits
            // 
            this.lblCapUnits.AutoSize = true;
            this.lblCapUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblCapUnits.Location = new System.Drawing.Point(210, 75);
            this.lblCapUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCapUnits.Name = "lblCapUnits";
            this.lblCapUnits.Size = new System.Drawing.Size(60, 20);
            this.lblCapUnits.TabIndex = 64;
            this.lblCapUnits.Text = "";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(0, 105);
            this.label182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(300, 20);
            this.label182.TabIndex = 65;
            this.label182.Text = "round horizontal tank";
            // 
            // panPV2Grid
            // 
            this.panPV2Grid.Controls.Add(this.dgvPV2Scale);
            this.panPV2Grid.Controls.Add(this.picImport2);
            this.panPV2Grid.Controls.Add(this.picExport2);
            this.panPV2Grid.Controls.Add(this.label127);
            this.panPV2Grid.Location = new System.Drawing.Point(14, 229);
            this.panPV2Grid.Margin = new System.Windows.Forms.Padding(4);
            this.panPV2Grid.Name = "panPV2Grid";
            this.panPV2Grid.Size = new System.Drawing.Size(320, 230);
            this.panPV2Grid.TabIndex = 66;
            // 
            // dgvPV2Scale
            // 
            this.dgvPV2Scale.AllowUserToAddRows = false;
            this.dgvPV2Scale.AllowUserToDeleteRows = false;
            this.dgvPV2Scale.AllowUserToResizeRows = false;
            this.dgvPV2Scale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPV2Scale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvPV2Scale.Location = new System.Drawing.Point(0, 0);
            this.dgvPV2Scale.Margin = new System.Windows.Forms.Padding(4);
            this.dgvPV2Scale.Name = "dgvPV2Scale";
            this.dgvPV2Scale.RowHeadersVisible = false;
            this.dgvPV2Scale.Size = new System.Drawing.Size(297, 150);
            this.dgvPV2Scale.TabIndex = 67;
            this.dgvPV2Scale.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPV2Scale_EditingControlShowing);
            this.dgvPV2Scale.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPV2Scale_CellLeave);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Pt";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 45;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Input";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 126;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Display";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 126;
            // 
            // picImport2
            // 
            this.picImport2.BackColor = System.Drawing.Color.Transparent;
            this.picImport2.Location = new System.Drawing.Point(0, 160);
            this.picImport2.Margin = new System.Windows.Forms.Padding(4);
            this.picImport2.Name = "picImport2";
            this.picImport2.Size = new System.Drawing.Size(75, 62);
            this.picImport2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImport2.TabIndex = 68;
            this.picImport2.TabStop = false;
            this.picImport2.Click += new System.EventHandler(this.picImport2_Click);
            this.picImport2.MouseEnter += new System.EventHandler(this.picImport2_MouseEnter);
            this.picImport2.MouseLeave += new System.EventHandler(this.picImport2_MouseLeave);
            // 
            // picExport2
            // 
            this.picExport2.BackColor = System.Drawing.Color.Transparent;
            this.picExport2.Location = new System.Drawing.Point(86, 160);
            this.picExport2.Margin = new System.Windows.Forms.Padding(4);
            this.picExport2.Name = "picExport2";
            this.picExport2.Size = new System.Drawing.Size(75, 62);
            this.picExport2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picExport2.TabIndex = 69;
            this.picExport2.TabStop = false;
            this.picExport2.Click += new System.EventHandler(this.picExport2_Click);
            this.picExport2.MouseEnter += new System.EventHandler(this.picExport2_MouseEnter);
            this.picExport2.MouseLeave += new System.EventHandler(this.picExport2_MouseLeave);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(170, 180);
            this.label127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(120, 20);
            this.label127.TabIndex = 70;
            this.label127.Text = "scale file";
        }
    }
}
