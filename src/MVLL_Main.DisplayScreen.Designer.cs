namespace MeterView_LL
{
    public partial class MVLL_Main
    {
        private void InitializeComponentPart4()
        {
            // 
            // cboKFactUnit
            // 
            this.cboKFactUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKFactUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKFactUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboKFactUnit.FormattingEnabled = true;
            this.cboKFactUnit.Items.AddRange(new object[] {
            "custom",
            "gallon",
            "liter",
            "imp gallon",
            "cubic meter",
            "barrel",
            "bushel",
            "cubic yard",
            "cubic feet",
            "cubic inch",
            "liquid barrel",
            "beer barrels",
            "hectoliter"});
            this.cboKFactUnit.Location = new System.Drawing.Point(108, 68);
            this.cboKFactUnit.Margin = new System.Windows.Forms.Padding(4);
            this.cboKFactUnit.Name = "cboKFactUnit";
            this.cboKFactUnit.Size = new System.Drawing.Size(101, 28);
            this.cboKFactUnit.TabIndex = 10;
            this.cboKFactUnit.SelectionChangeCommitted += new System.EventHandler(this.cboKFactUnit_SelectionChangeCommitted);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label25.Location = new System.Drawing.Point(23, 10);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(92, 29);
            this.label25.TabIndex = 9;
            this.label25.Text = "k-factor";
            // 
            // panInput
            // 
            this.panInput.Controls.Add(this.panDualScale);
            this.panInput.Controls.Add(this.panInputTotal);
            this.panInput.Controls.Add(this.cboInputType);
            this.panInput.Controls.Add(this.label23);
            this.panInput.Location = new System.Drawing.Point(65, 66);
            this.panInput.Margin = new System.Windows.Forms.Padding(4);
            this.panInput.Name = "panInput";
            this.panInput.Size = new System.Drawing.Size(336, 255);
            this.panInput.TabIndex = 8;
            // 
            // panDualScale
            // 
            this.panDualScale.Controls.Add(this.radDualScaleDisable);
            this.panDualScale.Controls.Add(this.radDualScaleEnable);
            this.panDualScale.Controls.Add(this.label63);
            this.panDualScale.Location = new System.Drawing.Point(28, 168);
            this.panDualScale.Name = "panDualScale";
            this.panDualScale.Size = new System.Drawing.Size(280, 66);
            this.panDualScale.TabIndex = 12;
            // 
            // radDualScaleDisable
            // 
            this.radDualScaleDisable.AutoCheck = false;
            this.radDualScaleDisable.AutoSize = true;
            this.radDualScaleDisable.Location = new System.Drawing.Point(155, 30);
            this.radDualScaleDisable.Name = "radDualScaleDisable";
            this.radDualScaleDisable.Size = new System.Drawing.Size(83, 24);
            this.radDualScaleDisable.TabIndex = 14;
            this.radDualScaleDisable.TabStop = true;
            this.radDualScaleDisable.Text = "disable";
            this.radDualScaleDisable.UseVisualStyleBackColor = true;
            this.radDualScaleDisable.Click += new System.EventHandler(this.radDualScaleDisable_Click);
            // 
            // radDualScaleEnable
            // 
            this.radDualScaleEnable.AutoCheck = false;
            this.radDualScaleEnable.AutoSize = true;
            this.radDualScaleEnable.Location = new System.Drawing.Point(36, 30);
            this.radDualScaleEnable.Name = "radDualScaleEnable";
            this.radDualScaleEnable.Size = new System.Drawing.Size(79, 24);
            this.radDualScaleEnable.TabIndex = 13;
            this.radDualScaleEnable.TabStop = true;
            this.radDualScaleEnable.Text = "enable";
            this.radDualScaleEnable.UseVisualStyleBackColor = true;
            this.radDualScaleEnable.Click += new System.EventHandler(this.radDualScaleEnable_Click);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(4, 1);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(159, 25);
            this.label63.TabIndex = 12;
            this.label63.Text = "dual-scale (PV2)";
            // 
            // panInputTotal
            // 
            this.panInputTotal.Controls.Add(this.radTotalDisable);
            this.panInputTotal.Controls.Add(this.radTotalEnable);
            this.panInputTotal.Controls.Add(this.label20);
            this.panInputTotal.Location = new System.Drawing.Point(28, 95);
            this.panInputTotal.Name = "panInputTotal";
            this.panInputTotal.Size = new System.Drawing.Size(280, 66);
            this.panInputTotal.TabIndex = 11;
            // 
            // radTotalDisable
            // 
            this.radTotalDisable.AutoCheck = false;
            this.radTotalDisable.AutoSize = true;
            this.radTotalDisable.Location = new System.Drawing.Point(155, 30);
            this.radTotalDisable.Name = "radTotalDisable";
            this.radTotalDisable.Size = new System.Drawing.Size(83, 24);
            this.radTotalDisable.TabIndex = 14;
            this.radTotalDisable.TabStop = true;
            this.radTotalDisable.Text = "disable";
            this.radTotalDisable.UseVisualStyleBackColor = true;
            this.radTotalDisable.Click += new System.EventHandler(this.radTotalDisable_Click);
            // 
            // radTotalEnable
            // 
            this.radTotalEnable.AutoCheck = false;
            this.radTotalEnable.AutoSize = true;
            this.radTotalEnable.Location = new System.Drawing.Point(36, 30);
            this.radTotalEnable.Name = "radTotalEnable";
            this.radTotalEnable.Size = new System.Drawing.Size(79, 24);
            this.radTotalEnable.TabIndex = 13;
            this.radTotalEnable.TabStop = true;
            this.radTotalEnable.Text = "enable";
            this.radTotalEnable.UseVisualStyleBackColor = true;
            this.radTotalEnable.Click += new System.EventHandler(this.radTotalEnable_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(4, 1);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 25);
            this.label20.TabIndex = 12;
            this.label20.Text = "total";
            // 
            // cboInputType
            // 
            this.cboInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputType.Enabled = false;
            this.cboInputType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInputType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboInputType.FormattingEnabled = true;
            this.cboInputType.Items.AddRange(new object[] {
            "4-20 mA"});
            this.cboInputType.Location = new System.Drawing.Point(28, 47);
            this.cboInputType.Margin = new System.Windows.Forms.Padding(4);
            this.cboInputType.Name = "cboInputType";
            this.cboInputType.Size = new System.Drawing.Size(272, 28);
            this.cboInputType.TabIndex = 10;
            this.cboInputType.SelectionChangeCommitted += new System.EventHandler(this.cboInputType_SelectionChangeCommitted);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label23.Location = new System.Drawing.Point(23, 10);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 29);
            this.label23.TabIndex = 9;
            this.label23.Text = "Input";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(57, 12);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(111, 46);
            this.label21.TabIndex = 7;
            this.label21.Text = "input";
            // 
            // lblKFactSource
            // 
            this.lblKFactSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKFactSource.Location = new System.Drawing.Point(200, 582);
            this.lblKFactSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKFactSource.Name = "lblKFactSource";
            this.lblKFactSource.Size = new System.Drawing.Size(553, 20);
            this.lblKFactSource.TabIndex = 60;
            this.lblKFactSource.Text = "Meter config";
            this.lblKFactSource.Visible = false;
            // 
            // txtScaleDummy
            // 
            this.txtScaleDummy.Enabled = false;
            this.txtScaleDummy.Location = new System.Drawing.Point(1226, 119);
            this.txtScaleDummy.Margin = new System.Windows.Forms.Padding(4);
            this.txtScaleDummy.Name = "txtScaleDummy";
            this.txtScaleDummy.Size = new System.Drawing.Size(86, 22);
            this.txtScaleDummy.TabIndex = 17;
            this.txtScaleDummy.Visible = false;
            // 
            // panDisplayScreen
            // 
            this.panDisplayScreen.Controls.Add(this.panTagUnitTime);
            this.panDisplayScreen.Controls.Add(this.panDispPV2);
            this.panDisplayScreen.Controls.Add(this.panBacklight);
            this.panDisplayScreen.Controls.Add(this.lblDispSource);
            this.panDisplayScreen.Controls.Add(this.label49);
            this.panDisplayScreen.Controls.Add(this.panDispBG);
            this.panDisplayScreen.Controls.Add(this.panDispGrandTotal);
            this.panDisplayScreen.Controls.Add(this.panDispTotal);
            this.panDisplayScreen.Controls.Add(this.panDispUpper);
            this.panDisplayScreen.Controls.Add(this.panDispLower);
            this.panDisplayScreen.Controls.Add(this.panDispRate);
            this.panDisplayScreen.Controls.Add(this.label38);
            this.panDisplayScreen.Location = new System.Drawing.Point(1246, 767);
            this.panDisplayScreen.Margin = new System.Windows.Forms.Padding(4);
            this.panDisplayScreen.Name = "panDisplayScreen";
            this.panDisplayScreen.Size = new System.Drawing.Size(1200, 613);
            this.panDisplayScreen.TabIndex = 12;
            // 
            // panTagUnitTime
            // 
            this.panTagUnitTime.Controls.Add(this.cboTopTT2);
            this.panTagUnitTime.Controls.Add(this.label74);
            this.panTagUnitTime.Controls.Add(this.label180);
            this.panTagUnitTime.Controls.Add(this.cboTopTT1);
            this.panTagUnitTime.Controls.Add(this.txtTopCustTag);
            this.panTagUnitTime.Controls.Add(this.label73);
            this.panTagUnitTime.Controls.Add(this.label72);
            this.panTagUnitTime.Location = new System.Drawing.Point(71, 200);
            this.panTagUnitTime.Name = "panTagUnitTime";
            this.panTagUnitTime.Size = new System.Drawing.Size(240, 160);
            this.panTagUnitTime.TabIndex = 65;
            // 
            // cboTopTT2
            // 
            this.cboTopTT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTopTT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTopTT2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboTopTT2.FormattingEnabled = true;
            this.cboTopTT2.Items.AddRange(new object[] {
            "2 sec",
            "3 sec",
            "4 sec",
            "5 sec"});
            this.cboTopTT2.Location = new System.Drawing.Point(138, 105);
            this.cboTopTT2.Margin = new System.Windows.Forms.Padding(4);
            this.cboTopTT2.Name = "cboTopTT2";
            this.cboTopTT2.Size = new System.Drawing.Size(85, 28);
            this.cboTopTT2.TabIndex = 41;
            this.cboTopTT2.SelectionChangeCommitted += new System.EventHandler(this.cboTopTT2_SelectionChangeCommitted);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(138, 81);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(82, 20);
            this.label74.TabIndex = 42;
            this.label74.Text = "units time";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label180.Location = new System.Drawing.Point(12, 10);
            this.label180.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(176, 29);
            this.label180.TabIndex = 10;
            this.label180.Text = "tag && units time";
            // 
            // cboTopTT1
            // 
            this.cboTopTT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTopTT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTopTT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboTopTT1.FormattingEnabled = true;
            this.cboTopTT1.Items.AddRange(new object[] {
            "2 sec",
            "3 sec",
            "4 sec",
            "5 sec"});
            this.cboTopTT1.Location = new System.Drawing.Point(17, 105);
            this.cboTopTT1.Margin = new System.Windows.Forms.Padding(4);
            this.cboTopTT1.Name = "cboTopTT1";
            this.cboTopTT1.Size = new System.Drawing.Size(85, 28);
            this.cboTopTT1.TabIndex = 39;
            this.cboTopTT1.SelectionChangeCommitted += new System.EventHandler(this.cboTopTT1_SelectionChangeCommitted);
            // 
            // txtTopCustTag
            // 
            this.txtTopCustTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTopCustTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtTopCustTag.Location = new System.Drawing.Point(120, 51);
            this.txtTopCustTag.Margin = new System.Windows.Forms.Padding(4);
            this.txtTopCustTag.Name = "txtTopCustTag";
            this.txtTopCustTag.Size = new System.Drawing.Size(103, 27);
            this.txtTopCustTag.TabIndex = 38;
            this.txtTopCustTag.Text = "tank 1";
            this.txtTopCustTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTopCustTag_KeyPress);
            this.txtTopCustTag.Leave += new System.EventHandler(this.txtTopCustTag_Leave);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(17, 81);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(69, 20);
            this.label73.TabIndex = 40;
            this.label73.Text = "tag time";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(17, 54);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(92, 20);
            this.label72.TabIndex = 37;
            this.label72.Text = "custom tag";
            // 
            // panDispPV2
            // 
            this.panDispPV2.Controls.Add(this.lblTimeSlash2);
            this.panDispPV2.Controls.Add(this.cboDispPV2Time);
            this.panDispPV2.Controls.Add(this.lblPV2DispRateCustUnits);
            this.panDispPV2.Controls.Add(this.txtPV2DispRateConvFactor);
            this.panDispPV2.Controls.Add(this.lblPV2DispRateConvFactor);
            this.panDispPV2.Controls.Add(this.txtDispPV2Name);
            this.panDispPV2.Controls.Add(this.lblDispPV2Name);
            this.panDispPV2.Controls.Add(this.cboPV2DP);
            this.panDispPV2.Controls.Add(this.label179);
            this.panDispPV2.Controls.Add(this.cboDispPV2Units);
            this.panDispPV2.Controls.Add(this.label184);
            this.panDispPV2.Controls.Add(this.label185);
            this.panDispPV2.Location = new System.Drawing.Point(921, 28);
            this.panDispPV2.Margin = new System.Windows.Forms.Padding(4);
            this.panDispPV2.Name = "panDispPV2";
            this.panDispPV2.Size = new System.Drawing.Size(240, 276);
            this.panDispPV2.TabIndex = 64;
            // 
            // lblTimeSlash2
            // 
            this.lblTimeSlash2.AutoSize = true;
            this.lblTimeSlash2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeSlash2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblTimeSlash2.Location = new System.Drawing.Point(127, 63);
            this.lblTimeSlash2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTimeSlash2.Name = "lblTimeSlash2";
            this.lblTimeSlash2.Size = new System.Drawing.Size(20, 29);
            this.lblTimeSlash2.TabIndex = 39;
            this.lblTimeSlash2.Text = "/";
            // 
            // cboDispPV2Time
            // 
            this.cboDispPV2Time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispPV2Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDispPV2Time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboDispPV2Time.FormattingEnabled = true;
            this.cboDispPV2Time.Items.AddRange(new object[] {
            "second",
            "minute",
            "hour",
            "day"});
            this.cboDispPV2Time.Location = new System.Drawing.Point(149, 66);
            this.cboDispPV2Time.Margin = new System.Windows.Forms.Padding(4);
            this.cboDispPV2Time.Name = "cboDispPV2Time";
            this.cboDispPV2Time.Size = new System.Drawing.Size(73, 28);
            this.cboDispPV2Time.TabIndex = 38;
            this.cboDispPV2Time.SelectionChangeCommitted += new System.EventHandler(this.cboDispPV2Time_SelectionChangeCommitted);
            // 
            // lblPV2DispRateCustUnits
            // 
            this.lblPV2DispRateCustUnits.AutoSize = true;
            this.lblPV2DispRateCustUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPV2DispRateCustUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblPV2DispRateCustUnits.Location = new System.Drawing.Point(129, 188);
            this.lblPV2DispRateCustUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPV2DispRateCustUnits.Name = "lblPV2DispRateCustUnits";
            this.lblPV2DispRateCustUnits.Size = new System.Drawing.Size(84, 17);
            this.lblPV2DispRateCustUnits.TabIndex = 37;
            this.lblPV2DispRateCustUnits.Text = "cust / gallon";
            this.lblPV2DispRateCustUnits.Visible = false;
            // 
            // txtPV2DispRateConvFactor
            // 
            this.txtPV2DispRateConvFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPV2DispRateConvFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPV2DispRateConvFactor.Location = new System.Drawing.Point(17, 178);
            this.txtPV2DispRateConvFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtPV2DispRateConvFactor.Name = "txtPV2DispRateConvFactor";
            this.txtPV2DispRateConvFactor.Size = new System.Drawing.Size(108, 27);
            this.txtPV2DispRateConvFactor.TabIndex = 36;
            this.txtPV2DispRateConvFactor.Visible = false;
            this.txtPV2DispRateConvFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPV2DispRateConvFactor_KeyPress);
            this.txtPV2DispRateConvFactor.Leave += new System.EventHandler(this.txtPV2DispRateConvFactor_Leave);
            // 
            // lblPV2DispRateConvFactor
            // 
            this.lblPV2DispRateConvFactor.AutoSize = true;
            this.lblPV2DispRateConvFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPV2DispRateConvFactor.Location = new System.Drawing.Point(17, 154);
            this.lblPV2DispRateConvFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPV2DispRateConvFactor.Name = "lblPV2DispRateConvFactor";
            this.lblPV2DispRateConvFactor.Size = new System.Drawing.Size(138, 20);
            this.lblPV2DispRateConvFactor.TabIndex = 35;
            this.lblPV2DispRateConvFactor.Text = "conversion factor";
            this.lblPV2DispRateConvFactor.Visible = false;
            // 
            // txtDispPV2Name
            // 
            this.txtDispPV2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDispPV2Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtDispPV2Name.Location = new System.Drawing.Point(17, 122);
            this.txtDispPV2Name.Margin = new System.Windows.Forms.Padding(4);
            this.txtDispPV2Name.Name = "txtDispPV2Name";
            this.txtDispPV2Name.Size = new System.Drawing.Size(205, 27);
            this.txtDispPV2Name.TabIndex = 34;
            this.txtDispPV2Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPV2DispRateName_KeyPress);
            this.txtDispPV2Name.Leave += new System.EventHandler(this.txtPV2DispRateName_Leave);
            // 
            // lblDispPV2Name
            // 
            this.lblDispPV2Name.AutoSize = true;
            this.lblDispPV2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispPV2Name.Location = new System.Drawing.Point(17, 98);
            this.lblDispPV2Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispPV2Name.Name = "lblDispPV2Name";
            this.lblDispPV2Name.Size = new System.Drawing.Size(82, 20);
            this.lblDispPV2Name.TabIndex = 33;
            this.lblDispPV2Name.Text = "unit name";
            // 
            // cboPV2DP
            // 
            this.cboPV2DP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPV2DP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPV2DP.FormattingEnabled = true;
            this.cboPV2DP.Items.AddRange(new object[] {
            "00000000",
            "1111111.1",
            "222222.22",
            "33333.333",
            "4444.4444",
            "555.55555",
            "66.666666",
            "7.7777777"});
            this.cboPV2DP.Location = new System.Drawing.Point(17, 234);
            this.cboPV2DP.Margin = new System.Windows.Forms.Padding(4);
            this.cboPV2DP.Name = "cboPV2DP";
            this.cboPV2DP.Size = new System.Drawing.Size(205, 28);
            this.cboPV2DP.TabIndex = 31;
            this.cboPV2DP.Text = "0000.0";
            this.cboPV2DP.SelectionChangeCommitted += new System.EventHandler(this.cboPV2DP_SelectionChangeCommitted);
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.Location = new System.Drawing.Point(17, 210);
            this.label179.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(108, 20);
            this.label179.TabIndex = 32;
            this.label179.Text = "decimal point";
            // 
            // cboDispPV2Units
            // 
            this.cboDispPV2Units.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispPV2Units.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDispPV2Units.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboDispPV2Units.FormattingEnabled = true;
            this.cboDispPV2Units.Items.AddRange(new object[] {
            "gallon",
            "liter"});
            this.cboDispPV2Units.Location = new System.Drawing.Point(16, 66);
            this.cboDispPV2Units.Margin = new System.Windows.Forms.Padding(4);
            this.cboDispPV2Units.Name = "cboDispPV2Units";
            this.cboDispPV2Units.Size = new System.Drawing.Size(109, 28);
            this.cboDispPV2Units.TabIndex = 13;
            this.cboDispPV2Units.SelectionChangeCommitted += new System.EventHandler(this.cboDispPV2Units_SelectionChangeCommitted);
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.Location = new System.Drawing.Point(17, 42);
            this.label184.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(36, 20);
            this.label184.TabIndex = 12;
            this.label184.Text = "unit";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label185.Location = new System.Drawing.Point(12, 10);
            this.label185.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(57, 29);
            this.label185.TabIndex = 9;
            this.label185.Text = "PV2";
            // 
            // panBacklight
            // 
            this.panBacklight.Controls.Add(this.picBacklight);
            this.panBacklight.Controls.Add(this.chkBacklight);
            this.panBacklight.Controls.Add(this.label163);
            this.panBacklight.Location = new System.Drawing.Point(597, 362);
            this.panBacklight.Margin = new System.Windows.Forms.Padding(4);
            this.panBacklight.Name = "panBacklight";
            this.panBacklight.Size = new System.Drawing.Size(240, 83);
            this.panBacklight.TabIndex = 63;
            // 
            // picBacklight
            // 
            this.picBacklight.Location = new System.Drawing.Point(169, 16);
            this.picBacklight.Margin = new System.Windows.Forms.Padding(4);
            this.picBacklight.Name = "picBacklight";
            this.picBacklight.Size = new System.Drawing.Size(53, 52);
            this.picBacklight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBacklight.TabIndex = 21;
            this.picBacklight.TabStop = false;
            // 
            // chkBacklight
            // 
            this.chkBacklight.AutoCheck = false;
            this.chkBacklight.AutoSize = true;
            this.chkBacklight.Location = new System.Drawing.Point(132, 34);
            this.chkBacklight.Margin = new System.Windows.Forms.Padding(4);
            this.chkBacklight.Name = "chkBacklight";
            this.chkBacklight.Size = new System.Drawing.Size(18, 17);
            this.chkBacklight.TabIndex = 20;
            this.chkBacklight.UseVisualStyleBackColor = true;
            this.chkBacklight.Click += new System.EventHandler(this.chkBacklight_Click);
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label163.Location = new System.Drawing.Point(12, 28);
            this.label163.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(109, 29);
            this.label163.TabIndex = 9;
            this.label163.Text = "backlight";
            // 
            // lblDispSource
            // 
            this.lblDispSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispSource.Location = new System.Drawing.Point(200, 582);
            this.lblDispSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispSource.Name = "lblDispSource";
            this.lblDispSource.Size = new System.Drawing.Size(554, 20);
            this.lblDispSource.TabIndex = 62;
            this.lblDispSource.Text = "Meter config";
            this.lblDispSource.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(200, 562);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(92, 17);
            this.label49.TabIndex = 61;
            this.label49.Text = "Configuration";
            this.label49.Visible = false;
            // 
            // panDispBG
            // 
            this.panDispBG.Controls.Add(this.txtBGScale100);
            this.panDispBG.Controls.Add(this.label79);
            this.panDispBG.Controls.Add(this.txtBGScale0);
            this.panDispBG.Controls.Add(this.label78);
            this.panDispBG.Controls.Add(this.cboBGSource);
            this.panDispBG.Controls.Add(this.label76);
            this.panDispBG.Controls.Add(this.label47);
            this.panDispBG.Location = new System.Drawing.Point(334, 362);
            this.panDispBG.Margin = new System.Windows.Forms.Padding(4);
            this.panDispBG.Name = "panDispBG";
            this.panDispBG.Size = new System.Drawing.Size(240, 167);
            this.panDispBG.TabIndex = 16;
            // 
            // txtBGScale100
            // 
            this.txtBGScale100.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBGScale100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtBGScale100.Location = new System.Drawing.Point(138, 122);
            this.txtBGScale100.Margin = new System.Windows.Forms.Padding(4);
            this.txtBGScale100.Name = "txtBGScale100";
            this.txtBGScale100.Size = new System.Drawing.Size(85, 27);
            this.txtBGScale100.TabIndex = 51;
            this.txtBGScale100.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBGScale100_KeyPress);
            this.txtBGScale100.Leave += new System.EventHandler(this.txtBGScale100_Leave);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(138, 98);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(51, 20);
            this.label79.TabIndex = 50;
            this.label79.Text = "100%";
            // 
            // txtBGScale0
            // 
            this.txtBGScale0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBGScale0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtBGScale0.Location = new System.Drawing.Point(17, 122);
            this.txtBGScale0.Margin = new System.Windows.Forms.Padding(4);
            this.txtBGScale0.Name = "txtBGScale0";
            this.txtBGScale0.Size = new System.Drawing.Size(85, 27);
            this.txtBGScale0.TabIndex = 49;
            this.txtBGScale0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBGScale0_KeyPress);
            this.txtBGScale0.Leave += new System.EventHandler(this.txtBGScale0_Leave);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(17, 98);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(18, 20);
            this.label78.TabIndex = 48;
            this.label78.Text = "0";
            // 
            // cboBGSource
            // 
            this.cboBGSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBGSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBGSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboBGSource.FormattingEnabled = true;
            this.cboBGSource.Items.AddRange(new object[] {
            "off",
            "Rate Percent",
            "Rate",
            "Total"});
            this.cboBGSource.Location = new System.Drawing.Point(17, 66);
            this.cboBGSource.Margin = new System.Windows.Forms.Padding(4);
            this.cboBGSource.Name = "cboBGSource";
            this.cboBGSource.Size = new System.Drawing.Size(206, 28);
            this.cboBGSource.TabIndex = 45;
            this.cboBGSource.SelectionChangeCommitted += new System.EventHandler(this.cboBGSource_SelectionChangeCommitted);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(17, 42);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(60, 20);
            this.label76.TabIndex = 46;
            this.label76.Text = "source";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label47.Location = new System.Drawing.Point(12, 10);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(110, 29);
            this.label47.TabIndex = 9;
            this.label47.Text = "bargraph";
            // 
            // panDispGrandTotal
            // 
            this.panDispGrandTotal.Controls.Add(this.cboGTotalX);
            this.panDispGrandTotal.Controls.Add(this.cboDispGTotalUnits);
            this.panDispGrandTotal.Controls.Add(this.label14);
            this.panDispGrandTotal.Controls.Add(this.cboGTotalDP);
            this.panDispGrandTotal.Controls.Add(this.label66);
            this.panDispGrandTotal.Controls.Add(this.lblDispGTotalCustUnits);
            this.panDispGrandTotal.Controls.Add(this.txtDispGTotalConvFactor);
            this.panDispGrandTotal.Controls.Add(this.lblDispGTotalConvFactor);
            this.panDispGrandTotal.Controls.Add(this.txtDispGTotalName);
            this.panDispGrandTotal.Controls.Add(this.lblDispGTotalName);
            this.panDispGrandTotal.Controls.Add(this.label62);
            this.panDispGrandTotal.Controls.Add(this.panDispGTotal);
            this.panDispGrandTotal.Location = new System.Drawing.Point(860, 78);
            this.panDispGrandTotal.Margin = new System.Windows.Forms.Padding(4);
            this.panDispGrandTotal.Name = "panDispGrandTotal";
            this.panDispGrandTotal.Size = new System.Drawing.Size(240, 276);
            this.panDispGrandTotal.TabIndex = 15;
            // 
            // cboGTotalX
            // 
            this.cboGTotalX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGTotalX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGTotalX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboGTotalX.FormattingEnabled = true;
            this.cboGTotalX.Location = new System.Drawing.Point(134, 66);
            this.cboGTotalX.Margin = new System.Windows.Forms.Padding(4);
            this.cboGTotalX.Name = "cboGTotalX";
            this.cboGTotalX.Size = new System.Drawing.Size(88, 28);
            this.cboGTotalX.TabIndex = 40;
            this.cboGTotalX.SelectionChangeCommitted += new System.EventHandler(this.cboGTotalX_SelectionChangeCommitted);
            // 
            // cboDispGTotalUnits
            // 
            this.cboDispGTotalUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispGTotalUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDispGTotalUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboDispGTotalUnits.FormattingEnabled = true;
            this.cboDispGTotalUnits.Items.AddRange(new object[] {
            "custom",
            "gallon",
            "liter",
            "imp gallon",
            "cubic meter",
            "barrel",
            "bushel",
            "cubic yard",
            "cubic feet",
            "cubic inch",
            "liquid barrel",
            "beer barrels",
            "hectoliter"});
            this.cboDispGTotalUnits.Location = new System.Drawing.Point(17, 66);
            this.cboDispGTotalUnits.Margin = new System.Windows.Forms.Padding(4);
            this.cboDispGTotalUnits.Name = "cboDispGTotalUnits";
            this.cboDispGTotalUnits.Size = new System.Drawing.Size(100, 28);
            this.cboDispGTotalUnits.TabIndex = 31;
            this.cboDispGTotalUnits.SelectionChangeCommitted += new System.EventHandler(this.cboDispGTotalUnits_SelectionChangeCommitted);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label14.Location = new System.Drawing.Point(120, 71);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 17);
            this.label14.TabIndex = 41;
            this.label14.Text = "x";
            // 
            // cboGTotalDP
            // 
            this.cboGTotalDP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGTotalDP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboGTotalDP.FormattingEnabled = true;
            this.cboGTotalDP.Items.AddRange(new object[] {
            "00000000",
            "1111111.1",
            "222222.22",
            "33333.333",
            "4444.4444",
            "555.55555",
            "66.666666",
            "7.7777777"});
            this.cboGTotalDP.Location = new System.Drawing.Point(17, 234);
            this.cboGTotalDP.Margin = new System.Windows.Forms.Padding(4);
            this.cboGTotalDP.Name = "cboGTotalDP";
            this.cboGTotalDP.Size = new System.Drawing.Size(205, 28);
            this.cboGTotalDP.TabIndex = 39;
            this.cboGTotalDP.Text = "00.00000";
            this.cboGTotalDP.SelectionChangeCommitted += new System.EventHandler(this.cboGTotalDP_SelectionChangeCommitted_1);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(17, 210);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(108, 20);
            this.label66.TabIndex = 38;
            this.label66.Text = "decimal point";
            // 
            // lblDispGTotalCustUnits
            // 
            this.lblDispGTotalCustUnits.AutoSize = true;
            this.lblDispGTotalCustUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispGTotalCustUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblDispGTotalCustUnits.Location = new System.Drawing.Point(129, 188);
            this.lblDispGTotalCustUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispGTotalCustUnits.Name = "lblDispGTotalCustUnits";
            this.lblDispGTotalCustUnits.Size = new System.Drawing.Size(84, 17);
            this.lblDispGTotalCustUnits.TabIndex = 37;
            this.lblDispGTotalCustUnits.Text = "cust / gallon";
            // 
            // txtDispGTotalConvFactor
            // 
            this.txtDispGTotalConvFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDispGTotalConvFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtDispGTotalConvFactor.Location = new System.Drawing.Point(17, 178);
            this.txtDispGTotalConvFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtDispGTotalConvFactor.Name = "txtDispGTotalConvFactor";
            this.txtDispGTotalConvFactor.Size = new System.Drawing.Size(108, 26);
            this.txtDispGTotalConvFactor.TabIndex = 36;
            this.txtDispGTotalConvFactor.Text = "0.5";
            this.txtDispGTotalConvFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispGTotalConvFactor_KeyPress);
            this.txtDispGTotalConvFactor.Leave += new System.EventHandler(this.txtDispGTotalConvFactor_Leave);
            // 
            // lblDispGTotalConvFactor
            // 
            this.lblDispGTotalConvFactor.AutoSize = true;
            this.lblDispGTotalConvFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispGTotalConvFactor.Location = new System.Drawing.Point(17, 154);
            this.lblDispGTotalConvFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispGTotalConvFactor.Name = "lblDispGTotalConvFactor";
            this.lblDispGTotalConvFactor.Size = new System.Drawing.Size(138, 20);
            this.lblDispGTotalConvFactor.TabIndex = 35;
            this.lblDispGTotalConvFactor.Text = "conversion factor";
            // 
            // txtDispGTotalName
            // 
            this.txtDispGTotalName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDispGTotalName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtDispGTotalName.Location = new System.Drawing.Point(17, 122);
            this.txtDispGTotalName.Margin = new System.Windows.Forms.Padding(4);
            this.txtDispGTotalName.Name = "txtDispGTotalName";
            this.txtDispGTotalName.Size = new System.Drawing.Size(205, 27);
            this.txtDispGTotalName.TabIndex = 34;
            this.txtDispGTotalName.Text = "bottles";
            this.txtDispGTotalName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispGTotalName_KeyPress);
            this.txtDispGTotalName.Leave += new System.EventHandler(this.txtDispGTotalName_Leave);
            // 
            // lblDispGTotalName
            // 
            this.lblDispGTotalName.AutoSize = true;
            this.lblDispGTotalName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispGTotalName.Location = new System.Drawing.Point(17, 98);
            this.lblDispGTotalName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispGTotalName.Name = "lblDispGTotalName";
            this.lblDispGTotalName.Size = new System.Drawing.Size(82, 20);
            this.lblDispGTotalName.TabIndex = 33;
            this.lblDispGTotalName.Text = "unit name";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(17, 42);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(36, 20);
            this.label62.TabIndex = 30;
            this.label62.Text = "unit";
            // 
            // panDispGTotal
            // 
            this.panDispGTotal.AutoSize = true;
            this.panDispGTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panDispGTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.panDispGTotal.Location = new System.Drawing.Point(12, 10);
            this.panDispGTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.panDispGTotal.Name = "panDispGTotal";
            this.panDispGTotal.Size = new System.Drawing.Size(126, 29);
            this.panDispGTotal.TabIndex = 9;
            this.panDispGTotal.Text = "grand total";
            // 
            // panDispTotal
            // 
            this.panDispTotal.Controls.Add(this.cboTotalX);
            this.panDispTotal.Controls.Add(this.cboDispTotalUnits);
            this.panDispTotal.Controls.Add(this.label12);
            this.panDispTotal.Controls.Add(this.cboTotalDP);
            this.panDispTotal.Controls.Add(this.label67);
            this.panDispTotal.Controls.Add(this.lblDispTotalCustUnits);
            this.panDispTotal.Controls.Add(this.txtDispTotalConvFactor);
            this.panDispTotal.Controls.Add(this.lblDispTotalConvFactor);
            this.panDispTotal.Controls.Add(this.txtDispTotalName);
            this.panDispTotal.Controls.Add(this.lblDispTotalName);
            this.panDispTotal.Controls.Add(this.label57);
            this.panDispTotal.Controls.Add(this.label39);
            this.panDispTotal.Location = new System.Drawing.Point(597, 78);
            this.panDispTotal.Margin = new System.Windows.Forms.Padding(4);
            this.panDispTotal.Name = "panDispTotal";
            this.panDispTotal.Size = new System.Drawing.Size(240, 276);
            this.panDispTotal.TabIndex = 14;
            // 
            // cboTotalX
            // 
            this.cboTotalX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTotalX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTotalX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboTotalX.FormattingEnabled = true;
            this.cboTotalX.Location = new System.Drawing.Point(134, 66);
            this.cboTotalX.Margin = new System.Windows.Forms.Padding(4);
            this.cboTotalX.Name = "cboTotalX";
            this.cboTotalX.Size = new System.Drawing.Size(88, 28);
            this.cboTotalX.TabIndex = 36;
            this.cboTotalX.SelectionChangeCommitted += new System.EventHandler(this.cboTotalX_SelectionChangeCommitted);
            // 
            // cboDispTotalUnits
            // 
            this.cboDispTotalUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispTotalUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDispTotalUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboDispTotalUnits.FormattingEnabled = true;
            this.cboDispTotalUnits.Items.AddRange(new object[] {
            "custom",
            "gallon",
            "liter",
            "imp gallon",
            "cubic meter",
            "barrel",
            "bushel",
            "cubic yard",
            "cubic feet",
            "cubic inch",
            "liquid barrel",
            "beer barrels",
            "hectoliter"});
            this.cboDispTotalUnits.Location = new System.Drawing.Point(17, 66);
            this.cboDispTotalUnits.Margin = new System.Windows.Forms.Padding(4);
            this.cboDispTotalUnits.Name = "cboDispTotalUnits";
            this.cboDispTotalUnits.Size = new System.Drawing.Size(100, 28);
            this.cboDispTotalUnits.TabIndex = 22;
            this.cboDispTotalUnits.SelectionChangeCommitted += new System.EventHandler(this.cboDispTotalUnits_SelectionChangeCommitted);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label12.Location = new System.Drawing.Point(120, 71);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 17);
            this.label12.TabIndex = 37;
            this.label12.Text = "x";
            // 
            // cboTotalDP
            // 
            this.cboTotalDP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTotalDP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboTotalDP.FormattingEnabled = true;
            this.cboTotalDP.Items.AddRange(new object[] {
            "00000000",
            "1111111.1",
            "222222.22",
            "33333.333",
            "4444.4444",
            "555.55555",
            "66.666666",
            "7.7777777"});
            this.cboTotalDP.Location = new System.Drawing.Point(17, 234);
            this.cboTotalDP.Margin = new System.Windows.Forms.Padding(4);
            this.cboTotalDP.Name = "cboTotalDP";
            this.cboTotalDP.Size = new System.Drawing.Size(205, 28);
            this.cboTotalDP.TabIndex = 34;
            this.cboTotalDP.Text = "00000.00";
            this.cboTotalDP.SelectionChangeCommitted += new System.EventHandler(this.cboTotalDP_SelectionChangeCommitted_1);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(17, 210);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(108, 20);
            this.label67.TabIndex = 35;
            this.label67.Text = "decimal point";
            // 
            // lblDispTotalCustUnits
            // 
            this.lblDispTotalCustUnits.AutoSize = true;
            this.lblDispTotalCustUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispTotalCustUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblDispTotalCustUnits.Location = new System.Drawing.Point(129, 188);
            this.lblDispTotalCustUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispTotalCustUnits.Name = "lblDispTotalCustUnits";
            this.lblDispTotalCustUnits.Size = new System.Drawing.Size(84, 17);
            this.lblDispTotalCustUnits.TabIndex = 28;
            this.lblDispTotalCustUnits.Text = "cust / gallon";
            // 
            // txtDispTotalConvFactor
            // 
            this.txtDispTotalConvFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDispTotalConvFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtDispTotalConvFactor.Location = new System.Drawing.Point(17, 178);
            this.txtDispTotalConvFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtDispTotalConvFactor.Name = "txtDispTotalConvFactor";
            this.txtDispTotalConvFactor.Size = new System.Drawing.Size(108, 26);
            this.txtDispTotalConvFactor.TabIndex = 27;
            this.txtDispTotalConvFactor.Text = "0.5";
            this.txtDispTotalConvFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispTotalConvFactor_KeyPress);
            this.txtDispTotalConvFactor.Leave += new System.EventHandler(this.txtDispTotalConvFactor_Leave);
            // 
            // lblDispTotalConvFactor
            // 
            this.lblDispTotalConvFactor.AutoSize = true;
            this.lblDispTotalConvFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispTotalConvFactor.Location = new System.Drawing.Point(17, 154);
            this.lblDispTotalConvFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispTotalConvFactor.Name = "lblDispTotalConvFactor";
            this.lblDispTotalConvFactor.Size = new System.Drawing.Size(138, 20);
            this.lblDispTotalConvFactor.TabIndex = 26;
            this.lblDispTotalConvFactor.Text = "conversion factor";
            // 
            // txtDispTotalName
            // 
            this.txtDispTotalName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDispTotalName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtDispTotalName.Location = new System.Drawing.Point(17, 122);
            this.txtDispTotalName.Margin = new System.Windows.Forms.Padding(4);
            this.txtDispTotalName.Name = "txtDispTotalName";
            this.txtDispTotalName.Size = new System.Drawing.Size(205, 27);
            this.txtDispTotalName.TabIndex = 25;
            this.txtDispTotalName.Text = "bottles";
            this.txtDispTotalName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispTotalName_KeyPress);
            this.txtDispTotalName.Leave += new System.EventHandler(this.txtDispTotalName_Leave);
            // 
            // lblDispTotalName
            // 
            this.lblDispTotalName.AutoSize = true;
            this.lblDispTotalName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispTotalName.Location = new System.Drawing.Point(17, 98);
            this.lblDispTotalName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispTotalName.Name = "lblDispTotalName";
            this.lblDispTotalName.Size = new System.Drawing.Size(82, 20);
            this.lblDispTotalName.TabIndex = 24;
            this.lblDispTotalName.Text = "unit name";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(17, 42);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(36, 20);
            this.label57.TabIndex = 21;
            this.label57.Text = "unit";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label39.Location = new System.Drawing.Point(12, 10);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(58, 29);
            this.label39.TabIndex = 9;
            this.label39.Text = "total";
            // 
            // panDispUpper
            // 
            this.panDispUpper.Controls.Add(this.cboUpperDisp);
            this.panDispUpper.Controls.Add(this.label40);
            this.panDispUpper.Location = new System.Drawing.Point(71, 78);
            this.panDispUpper.Margin = new System.Windows.Forms.Padding(4);
            this.panDispUpper.Name = "panDispUpper";
            this.panDispUpper.Size = new System.Drawing.Size(240, 97);
            this.panDispUpper.TabIndex = 13;
            // 
            // cboUpperDisp
            // 
            this.cboUpperDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUpperDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUpperDisp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboUpperDisp.FormattingEnabled = true;
            this.cboUpperDisp.Items.AddRange(new object[] {
            "rate",
            "total",
            "test1",
            "test2"});
            this.cboUpperDisp.Location = new System.Drawing.Point(17, 52);
            this.cboUpperDisp.Margin = new System.Windows.Forms.Padding(4);
            this.cboUpperDisp.Name = "cboUpperDisp";
            this.cboUpperDisp.Size = new System.Drawing.Size(206, 28);
            this.cboUpperDisp.TabIndex = 10;
            this.cboUpperDisp.SelectionChangeCommitted += new System.EventHandler(this.cboUpperDisp_SelectionChangeCommitted);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label40.Location = new System.Drawing.Point(12, 10);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(129, 29);
            this.label40.TabIndex = 9;
            this.label40.Text = "top display";
            // 
            // panDispLower
            // 
            this.panDispLower.AccessibleDescription = "q";
            this.panDispLower.Controls.Add(this.panel1);
            this.panDispLower.Controls.Add(this.cboLowerDisp);
            this.panDispLower.Controls.Add(this.label45);
            this.panDispLower.Location = new System.Drawing.Point(71, 383);
            this.panDispLower.Margin = new System.Windows.Forms.Padding(4);
            this.panDispLower.Name = "panDispLower";
            this.panDispLower.Size = new System.Drawing.Size(240, 146);
            this.panDispLower.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radCommasOff);
            this.panel1.Controls.Add(this.radCommasOn);
            this.panel1.Controls.Add(this.label75);
            this.panel1.Location = new System.Drawing.Point(17, 92);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(204, 37);
            this.panel1.TabIndex = 47;
            // 
            // radCommasOff
            // 
            this.radCommasOff.AutoSize = true;
            this.radCommasOff.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radCommasOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCommasOff.Location = new System.Drawing.Point(144, 3);
            this.radCommasOff.Name = "radCommasOff";
            this.radCommasOff.Size = new System.Drawing.Size(49, 24);
            this.radCommasOff.TabIndex = 14;
            this.radCommasOff.TabStop = true;
            this.radCommasOff.Text = "off";
            this.radCommasOff.UseVisualStyleBackColor = true;
            this.radCommasOff.Click += new System.EventHandler(this.radCommasOff_Click);
            // 
            // radCommasOn
            // 
            this.radCommasOn.AutoSize = true;
            this.radCommasOn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radCommasOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCommasOn.Location = new System.Drawing.Point(85, 4);
            this.radCommasOn.Name = "radCommasOn";
            this.radCommasOn.Size = new System.Drawing.Size(48, 24);
            this.radCommasOn.TabIndex = 13;
            this.radCommasOn.TabStop = true;
            this.radCommasOn.Text = "on";
            this.radCommasOn.UseVisualStyleBackColor = true;
            this.radCommasOn.Click += new System.EventHandler(this.radCommasOn_Click);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(5, 5);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(73, 20);
            this.label75.TabIndex = 12;
            this.label75.Text = "commas";
            // 
            // cboLowerDisp
            // 
            this.cboLowerDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLowerDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLowerDisp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboLowerDisp.FormattingEnabled = true;
            this.cboLowerDisp.Items.AddRange(new object[] {
            "total",
            "total & units",
            "total & tag",
            "total & units & rate units",
            "grand total",
            "grand total & units",
            "grand total & tag",
            "grand total & units & rate units",
            "rate",
            "rate & total units",
            "rate & units",
            "rate & tag",
            "rate units",
            "total units",
            "custom tag",
            "off"});
            this.cboLowerDisp.Location = new System.Drawing.Point(17, 52);
            this.cboLowerDisp.Margin = new System.Windows.Forms.Padding(4);
            this.cboLowerDisp.Name = "cboLowerDisp";
            this.cboLowerDisp.Size = new System.Drawing.Size(206, 28);
            this.cboLowerDisp.TabIndex = 11;
            this.cboLowerDisp.SelectionChangeCommitted += new System.EventHandler(this.cboLowerDisp_SelectionChangeCommitted);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label45.Location = new System.Drawing.Point(12, 10);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(155, 29);
            this.label45.TabIndex = 9;
            this.label45.Text = "lower display";
            // 
            // panDispRate
            // 
            this.panDispRate.Controls.Add(this.cboRateDP);
            this.panDispRate.Controls.Add(this.label69);
            this.panDispRate.Controls.Add(this.lblTimeSlash);
            this.panDispRate.Controls.Add(this.lblDispRateCustUnits);
            this.panDispRate.Controls.Add(this.txtDispRateConvFactor);
            this.panDispRate.Controls.Add(this.lblDispRateConvFactor);
            this.panDispRate.Controls.Add(this.txtDispRateName);
            this.panDispRate.Controls.Add(this.lblDispRateName);
            this.panDispRate.Controls.Add(this.cboDispRateUnits);
            this.panDispRate.Controls.Add(this.label48);
            this.panDispRate.Controls.Add(this.cboDispRateTime);
        }
    }
}
