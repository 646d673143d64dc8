namespace MeterView_LL
{
    public partial class MVLL_Main : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            label123.AutoSize = true;
            label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label123.Location = new System.Drawing.Point(30, 50);
            label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(61, 20);
            label123.TabIndex = 43;
            label123.Text = "F1 Key";
            // 
            // label125
            // 
            label125.AutoSize = true;
            label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label125.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label125.Location = new System.Drawing.Point(23, 10);
            label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(293, 29);
            label125.TabIndex = 9;
            label125.Text = "function keys / digital input";
            // 
            // panPassword
            // 
            panPassword.Controls.Add(this.panTotalPW);
            panPassword.Controls.Add(this.lblMainPWAD);
            panPassword.Controls.Add(this.picPWMain);
            panPassword.Controls.Add(this.label103);
            panPassword.Controls.Add(this.label104);
            panPassword.Location = new System.Drawing.Point(432, 388);
            panPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panPassword.Name = "panPassword";
            panPassword.Size = new System.Drawing.Size(336, 153);
            panPassword.TabIndex = 54;
            // 
            // panTotalPW
            // 
            panTotalPW.Controls.Add(this.picPWGTotal);
            panTotalPW.Controls.Add(this.label102);
            panTotalPW.Controls.Add(this.picPWTotal);
            panTotalPW.Controls.Add(this.label101);
            panTotalPW.Controls.Add(this.lblGTotalPWAD);
            panTotalPW.Controls.Add(this.lblTotalPWAD);
            panTotalPW.Location = new System.Drawing.Point(1, 76);
            panTotalPW.Name = "panTotalPW";
            panTotalPW.Size = new System.Drawing.Size(332, 60);
            panTotalPW.TabIndex = 68;
            // 
            // picPWGTotal
            // 
            picPWGTotal.Location = new System.Drawing.Point(229, 33);
            picPWGTotal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picPWGTotal.Name = "picPWGTotal";
            picPWGTotal.Size = new System.Drawing.Size(77, 25);
            picPWGTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picPWGTotal.TabIndex = 53;
            picPWGTotal.TabStop = false;
            picPWGTotal.Click += new System.EventHandler(this.picPWGTotal_Click);
            picPWGTotal.MouseEnter += new System.EventHandler(this.picPWGTotal_MouseEnter);
            picPWGTotal.MouseLeave += new System.EventHandler(this.picPWGTotal_MouseLeave);
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label102.Location = new System.Drawing.Point(26, 6);
            label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(84, 20);
            label102.TabIndex = 45;
            label102.Text = "total reset";
            // 
            // picPWTotal
            // 
            picPWTotal.Location = new System.Drawing.Point(229, 1);
            picPWTotal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picPWTotal.Name = "picPWTotal";
            picPWTotal.Size = new System.Drawing.Size(77, 25);
            picPWTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picPWTotal.TabIndex = 52;
            picPWTotal.TabStop = false;
            picPWTotal.Click += new System.EventHandler(this.picPWTotal_Click);
            picPWTotal.MouseEnter += new System.EventHandler(this.picPWTotal_MouseEnter);
            picPWTotal.MouseLeave += new System.EventHandler(this.picPWTotal_MouseLeave);
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label101.Location = new System.Drawing.Point(26, 38);
            label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(75, 20);
            label101.TabIndex = 47;
            label101.Text = "GT reset";
            // 
            // lblGTotalPWAD
            // 
            lblGTotalPWAD.AutoSize = true;
            lblGTotalPWAD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGTotalPWAD.Location = new System.Drawing.Point(127, 38);
            lblGTotalPWAD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblGTotalPWAD.Name = "lblGTotalPWAD";
            lblGTotalPWAD.Size = new System.Drawing.Size(75, 20);
            lblGTotalPWAD.TabIndex = 51;
            lblGTotalPWAD.Text = "unlocked";
            // 
            // lblTotalPWAD
            // 
            lblTotalPWAD.AutoSize = true;
            lblTotalPWAD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTotalPWAD.Location = new System.Drawing.Point(127, 6);
            lblTotalPWAD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTotalPWAD.Name = "lblTotalPWAD";
            lblTotalPWAD.Size = new System.Drawing.Size(75, 20);
            lblTotalPWAD.TabIndex = 49;
            lblTotalPWAD.Text = "unlocked";
            // 
            // lblMainPWAD
            // 
            lblMainPWAD.AutoSize = true;
            lblMainPWAD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMainPWAD.Location = new System.Drawing.Point(128, 50);
            lblMainPWAD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMainPWAD.Name = "lblMainPWAD";
            lblMainPWAD.Size = new System.Drawing.Size(75, 20);
            lblMainPWAD.TabIndex = 50;
            lblMainPWAD.Text = "unlocked";
            // 
            // picPWMain
            // 
            picPWMain.Location = new System.Drawing.Point(230, 45);
            picPWMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picPWMain.Name = "picPWMain";
            picPWMain.Size = new System.Drawing.Size(77, 25);
            picPWMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picPWMain.TabIndex = 48;
            picPWMain.TabStop = false;
            picPWMain.Click += new System.EventHandler(this.picPWMain_Click);
            picPWMain.MouseEnter += new System.EventHandler(this.picPWMain_MouseEnter);
            picPWMain.MouseLeave += new System.EventHandler(this.picPWMain_MouseLeave);
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label103.Location = new System.Drawing.Point(27, 50);
            label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(45, 20);
            label103.TabIndex = 43;
            label103.Text = "main";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label104.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label104.Location = new System.Drawing.Point(23, 10);
            label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(118, 29);
            label104.TabIndex = 9;
            label104.Text = "password";
            // 
            // lblAdvSource
            // 
            lblAdvSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAdvSource.Location = new System.Drawing.Point(200, 582);
            lblAdvSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAdvSource.Name = "lblAdvSource";
            lblAdvSource.Size = new System.Drawing.Size(554, 20);
            lblAdvSource.TabIndex = 66;
            lblAdvSource.Text = "Meter config";
            lblAdvSource.Visible = false;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label55.Location = new System.Drawing.Point(200, 562);
            label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(92, 17);
            label55.TabIndex = 65;
            label55.Text = "Configuration";
            label55.Visible = false;
            // 
            // panCutoff
            // 
            panCutoff.Controls.Add(this.panel5);
            panCutoff.Controls.Add(this.label88);
            panCutoff.Controls.Add(this.txtBypass);
            panCutoff.Controls.Add(this.label85);
            panCutoff.Controls.Add(this.cboFilter);
            panCutoff.Controls.Add(this.label84);
            panCutoff.Controls.Add(this.label83);
            panCutoff.Controls.Add(this.lblCutoffU);
            panCutoff.Controls.Add(this.txtCutoff);
            panCutoff.Controls.Add(this.label135);
            panCutoff.Location = new System.Drawing.Point(71, 78);
            panCutoff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panCutoff.Name = "panCutoff";
            panCutoff.Size = new System.Drawing.Size(336, 155);
            panCutoff.TabIndex = 24;
            // 
            // panel5
            // 
            panel5.Controls.Add(this.radCutoffDis);
            panel5.Controls.Add(this.radCutoffEnb);
            panel5.Location = new System.Drawing.Point(120, 13);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(180, 26);
            panel5.TabIndex = 65;
            // 
            // radCutoffDis
            // 
            radCutoffDis.AutoSize = true;
            radCutoffDis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radCutoffDis.Location = new System.Drawing.Point(90, 2);
            radCutoffDis.Name = "radCutoffDis";
            radCutoffDis.Size = new System.Drawing.Size(83, 24);
            radCutoffDis.TabIndex = 14;
            radCutoffDis.TabStop = true;
            radCutoffDis.Text = "disable";
            radCutoffDis.UseVisualStyleBackColor = true;
            radCutoffDis.Click += new System.EventHandler(this.radCutoffDis_Click);
            // 
            // radCutoffEnb
            // 
            radCutoffEnb.AutoSize = true;
            radCutoffEnb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radCutoffEnb.Location = new System.Drawing.Point(1, 1);
            radCutoffEnb.Name = "radCutoffEnb";
            radCutoffEnb.Size = new System.Drawing.Size(79, 24);
            radCutoffEnb.TabIndex = 13;
            radCutoffEnb.TabStop = true;
            radCutoffEnb.Text = "enable";
            radCutoffEnb.UseVisualStyleBackColor = true;
            radCutoffEnb.Click += new System.EventHandler(this.radCutoffEnb_Click);
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label88.ForeColor = System.Drawing.SystemColors.ControlText;
            label88.Location = new System.Drawing.Point(279, 117);
            label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(37, 17);
            label88.TabIndex = 45;
            label88.Text = "%FS";
            // 
            // txtBypass
            // 
            txtBypass.CausesValidation = false;
            txtBypass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBypass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtBypass.Location = new System.Drawing.Point(119, 110);
            txtBypass.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtBypass.Name = "txtBypass";
            txtBypass.Size = new System.Drawing.Size(151, 26);
            txtBypass.TabIndex = 44;
            txtBypass.Text = "0.0";
            txtBypass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBypass_KeyPress);
            txtBypass.Leave += new System.EventHandler(this.txtBypass_Leave);
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label85.ForeColor = System.Drawing.SystemColors.ControlText;
            label85.Location = new System.Drawing.Point(278, 85);
            label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(30, 17);
            label85.TabIndex = 43;
            label85.Text = "sec";
            // 
            // cboFilter
            // 
            cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboFilter.FormattingEnabled = true;
            cboFilter.Items.AddRange(new object[]    {            "Off",            "1.0 Sec",            "2.0 Sec",            "4.0 Sec",            "8.0 Sec",            "16.0 Sec"});
            cboFilter.Location = new System.Drawing.Point(119, 76);
            cboFilter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboFilter.Name = "cboFilter";
            cboFilter.Size = new System.Drawing.Size(151, 28);
            cboFilter.TabIndex = 42;
            cboFilter.SelectionChangeCommitted += new System.EventHandler(this.cboFilter_SelectionChangeCommitted);
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label84.ForeColor = System.Drawing.SystemColors.ControlText;
            label84.Location = new System.Drawing.Point(23, 115);
            label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(62, 20);
            label84.TabIndex = 41;
            label84.Text = "bypass";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label83.ForeColor = System.Drawing.SystemColors.ControlText;
            label83.Location = new System.Drawing.Point(23, 83);
            label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(42, 20);
            label83.TabIndex = 40;
            label83.Text = "filter";
            // 
            // lblCutoffU
            // 
            lblCutoffU.AutoSize = true;
            lblCutoffU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCutoffU.ForeColor = System.Drawing.SystemColors.ControlText;
            lblCutoffU.Location = new System.Drawing.Point(223, 49);
            lblCutoffU.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCutoffU.Name = "lblCutoffU";
            lblCutoffU.Size = new System.Drawing.Size(53, 17);
            lblCutoffU.TabIndex = 38;
            lblCutoffU.Text = "gal/sec";
            // 
            // txtCutoff
            // 
            txtCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCutoff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtCutoff.Location = new System.Drawing.Point(119, 40);
            txtCutoff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtCutoff.Name = "txtCutoff";
            txtCutoff.Size = new System.Drawing.Size(90, 26);
            txtCutoff.TabIndex = 37;
            txtCutoff.Text = "0.0";
            txtCutoff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCutoff_KeyPress);
            txtCutoff.Leave += new System.EventHandler(this.txtCutoff_Leave);
            // 
            // label135
            // 
            label135.AutoSize = true;
            label135.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label135.ForeColor = System.Drawing.SystemColors.ControlText;
            label135.Location = new System.Drawing.Point(23, 15);
            label135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(51, 20);
            label135.TabIndex = 9;
            label135.Text = "cutoff";
            // 
            // panTotalReset
            // 
            panTotalReset.Controls.Add(this.picInitGTotalSet);
            panTotalReset.Controls.Add(this.picInitTotalSet);
            panTotalReset.Controls.Add(this.chkInitGTotalEnable);
            panTotalReset.Controls.Add(this.panGTResetEnable);
            panTotalReset.Controls.Add(this.cboTotalLimit);
            panTotalReset.Controls.Add(this.txtInitialGTotal);
            panTotalReset.Controls.Add(this.label96);
            panTotalReset.Controls.Add(this.label97);
            panTotalReset.Controls.Add(this.label100);
            panTotalReset.Controls.Add(this.cboGTotalLimit);
            panTotalReset.Controls.Add(this.chkInitTotalEnable);
            panTotalReset.Controls.Add(this.txtInitialTotal);
            panTotalReset.Controls.Add(this.label95);
            panTotalReset.Controls.Add(this.label94);
            panTotalReset.Controls.Add(this.panel4);
            panTotalReset.Controls.Add(this.label93);
            panTotalReset.Controls.Add(this.label134);
            panTotalReset.Location = new System.Drawing.Point(71, 241);
            panTotalReset.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panTotalReset.Name = "panTotalReset";
            panTotalReset.Size = new System.Drawing.Size(336, 300);
            panTotalReset.TabIndex = 22;
            // 
            // picInitGTotalSet
            // 
            picInitGTotalSet.Enabled = false;
            picInitGTotalSet.Location = new System.Drawing.Point(235, 265);
            picInitGTotalSet.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picInitGTotalSet.Name = "picInitGTotalSet";
            picInitGTotalSet.Size = new System.Drawing.Size(67, 23);
            picInitGTotalSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picInitGTotalSet.TabIndex = 70;
            picInitGTotalSet.TabStop = false;
            picInitGTotalSet.Click += new System.EventHandler(this.picInitGTotalSet_Click);
            picInitGTotalSet.MouseEnter += new System.EventHandler(this.picInitGTotalSet_MouseEnter);
            picInitGTotalSet.MouseLeave += new System.EventHandler(this.picInitGTotalSet_MouseLeave);
            // 
            // picInitTotalSet
            // 
            picInitTotalSet.Enabled = false;
            picInitTotalSet.Location = new System.Drawing.Point(235, 133);
            picInitTotalSet.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picInitTotalSet.Name = "picInitTotalSet";
            picInitTotalSet.Size = new System.Drawing.Size(67, 23);
            picInitTotalSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picInitTotalSet.TabIndex = 69;
            picInitTotalSet.TabStop = false;
            picInitTotalSet.Click += new System.EventHandler(this.picInitTotalSet_Click);
            picInitTotalSet.MouseEnter += new System.EventHandler(this.picInitTotalSet_MouseEnter);
            picInitTotalSet.MouseLeave += new System.EventHandler(this.picInitTotalSet_MouseLeave);
            // 
            // chkInitGTotalEnable
            // 
            chkInitGTotalEnable.AutoCheck = false;
            chkInitGTotalEnable.Location = new System.Drawing.Point(158, 264);
            chkInitGTotalEnable.Name = "chkInitGTotalEnable";
            chkInitGTotalEnable.Size = new System.Drawing.Size(87, 24);
            chkInitGTotalEnable.TabIndex = 66;
            chkInitGTotalEnable.Text = "enable";
            chkInitGTotalEnable.UseVisualStyleBackColor = true;
            chkInitGTotalEnable.Click += new System.EventHandler(this.chkInitGTotalEnable_Click);
            // 
            // panGTResetEnable
            // 
            panGTResetEnable.Controls.Add(this.radGTotalResetDis);
            panGTResetEnable.Controls.Add(this.radGTotalResetEnb);
            panGTResetEnable.Location = new System.Drawing.Point(129, 172);
            panGTResetEnable.Name = "panGTResetEnable";
            panGTResetEnable.Size = new System.Drawing.Size(180, 26);
            panGTResetEnable.TabIndex = 64;
            // 
            // radGTotalResetDis
            // 
            radGTotalResetDis.AutoSize = true;
            radGTotalResetDis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radGTotalResetDis.Location = new System.Drawing.Point(90, 1);
            radGTotalResetDis.Name = "radGTotalResetDis";
            radGTotalResetDis.Size = new System.Drawing.Size(83, 24);
            radGTotalResetDis.TabIndex = 14;
            radGTotalResetDis.TabStop = true;
            radGTotalResetDis.Text = "disable";
            radGTotalResetDis.UseVisualStyleBackColor = true;
            radGTotalResetDis.Click += new System.EventHandler(this.radGTotalResetDis_Click);
            // 
            // radGTotalResetEnb
            // 
            radGTotalResetEnb.AutoSize = true;
            radGTotalResetEnb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radGTotalResetEnb.Location = new System.Drawing.Point(1, 1);
            radGTotalResetEnb.Name = "radGTotalResetEnb";
            radGTotalResetEnb.Size = new System.Drawing.Size(79, 24);
            radGTotalResetEnb.TabIndex = 13;
            radGTotalResetEnb.TabStop = true;
            radGTotalResetEnb.Text = "enable";
            radGTotalResetEnb.UseVisualStyleBackColor = true;
            radGTotalResetEnb.Click += new System.EventHandler(this.radGTotalResetEnb_Click);
            // 
            // cboTotalLimit
            // 
            cboTotalLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTotalLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboTotalLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboTotalLimit.FormattingEnabled = true;
            cboTotalLimit.Items.AddRange(new object[]    {            "8-digit",            "13-digit"});
            cboTotalLimit.Location = new System.Drawing.Point(158, 69);
            cboTotalLimit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboTotalLimit.Name = "cboTotalLimit";
            cboTotalLimit.Size = new System.Drawing.Size(145, 28);
            cboTotalLimit.TabIndex = 63;
            cboTotalLimit.SelectionChangeCommitted += new System.EventHandler(this.cboTotalLimit_SelectionChangeCommitted);
            // 
            // txtInitialGTotal
            // 
            txtInitialGTotal.Enabled = false;
            txtInitialGTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtInitialGTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtInitialGTotal.Location = new System.Drawing.Point(158, 232);
            txtInitialGTotal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtInitialGTotal.Name = "txtInitialGTotal";
            txtInitialGTotal.Size = new System.Drawing.Size(145, 26);
            txtInitialGTotal.TabIndex = 61;
            txtInitialGTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInitialGTotal_KeyPress);
            txtInitialGTotal.Leave += new System.EventHandler(this.txtInitialGTotal_Leave);
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label96.Location = new System.Drawing.Point(24, 236);
            label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(76, 20);
            label96.TabIndex = 60;
            label96.Text = "initial GT";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label97.Location = new System.Drawing.Point(23, 204);
            label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(68, 20);
            label97.TabIndex = 59;
            label97.Text = "GT limit";
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label100.Location = new System.Drawing.Point(23, 172);
            label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(75, 20);
            label100.TabIndex = 57;
            label100.Text = "GT reset";
            // 
            // cboGTotalLimit
            // 
            cboGTotalLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGTotalLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboGTotalLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboGTotalLimit.FormattingEnabled = true;
            cboGTotalLimit.Items.AddRange(new object[]    {            "8-digit",            "13-digit"});
            cboGTotalLimit.Location = new System.Drawing.Point(158, 201);
            cboGTotalLimit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboGTotalLimit.Name = "cboGTotalLimit";
            cboGTotalLimit.Size = new System.Drawing.Size(145, 28);
            cboGTotalLimit.TabIndex = 56;
            cboGTotalLimit.SelectionChangeCommitted += new System.EventHandler(this.cboGTotalLimit_SelectionChangeCommitted);
            // 
            // chkInitTotalEnable
            // 
            chkInitTotalEnable.AutoCheck = false;
            chkInitTotalEnable.Location = new System.Drawing.Point(158, 132);
            chkInitTotalEnable.Name = "chkInitTotalEnable";
            chkInitTotalEnable.Size = new System.Drawing.Size(87, 24);
            chkInitTotalEnable.TabIndex = 55;
            chkInitTotalEnable.Text = "enable";
            chkInitTotalEnable.UseVisualStyleBackColor = true;
            chkInitTotalEnable.Click += new System.EventHandler(this.chkInitTotalEnable_Click);
            // 
            // txtInitialTotal
            // 
            txtInitialTotal.Enabled = false;
            txtInitialTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtInitialTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtInitialTotal.Location = new System.Drawing.Point(158, 100);
            txtInitialTotal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtInitialTotal.Name = "txtInitialTotal";
            txtInitialTotal.Size = new System.Drawing.Size(145, 26);
            txtInitialTotal.TabIndex = 54;
            txtInitialTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInitialTotal_KeyPress);
            txtInitialTotal.Leave += new System.EventHandler(this.txtInitialTotal_Leave);
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label95.Location = new System.Drawing.Point(24, 104);
            label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(85, 20);
            label95.TabIndex = 53;
            label95.Text = "initial total";
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label94.Location = new System.Drawing.Point(23, 72);
            label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(77, 20);
            label94.TabIndex = 52;
            label94.Text = "total limit";
            // 
            // panel4
            // 
            panel4.Controls.Add(this.radTotalResetDis);
            panel4.Controls.Add(this.radTotalResetEnb);
            panel4.Location = new System.Drawing.Point(129, 39);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(180, 26);
            panel4.TabIndex = 51;
            // 
            // radTotalResetDis
            // 
            radTotalResetDis.AutoSize = true;
            radTotalResetDis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radTotalResetDis.Location = new System.Drawing.Point(90, 1);
            radTotalResetDis.Name = "radTotalResetDis";
            radTotalResetDis.Size = new System.Drawing.Size(83, 24);
            radTotalResetDis.TabIndex = 14;
            radTotalResetDis.TabStop = true;
            radTotalResetDis.Text = "disable";
            radTotalResetDis.UseVisualStyleBackColor = true;
            radTotalResetDis.Click += new System.EventHandler(this.radTotalResetDis_Click);
            // 
            // radTotalResetEnb
            // 
            radTotalResetEnb.AutoSize = true;
            radTotalResetEnb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radTotalResetEnb.Location = new System.Drawing.Point(1, 1);
            radTotalResetEnb.Name = "radTotalResetEnb";
            radTotalResetEnb.Size = new System.Drawing.Size(79, 24);
            radTotalResetEnb.TabIndex = 13;
            radTotalResetEnb.TabStop = true;
            radTotalResetEnb.Text = "enable";
            radTotalResetEnb.UseVisualStyleBackColor = true;
            radTotalResetEnb.Click += new System.EventHandler(this.radTotalResetEnb_Click);
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label93.Location = new System.Drawing.Point(23, 40);
            label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(84, 20);
            label93.TabIndex = 50;
            label93.Text = "total reset";
            // 
            // label134
            // 
            label134.AutoSize = true;
            label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label134.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label134.Location = new System.Drawing.Point(23, 7);
            label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(147, 29);
            label134.TabIndex = 9;
            label134.Text = "total settings";
            // 
            // label152
            // 
            label152.AutoSize = true;
            label152.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label152.Location = new System.Drawing.Point(56, 16);
            label152.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(200, 46);
            label152.TabIndex = 17;
            label152.Text = "advanced";
            // 
            // panSystemScreen
            // 
            panSystemScreen.Controls.Add(this.panFactoryUseOnly);
            panSystemScreen.Controls.Add(this.panBacklight2);
            panSystemScreen.Controls.Add(this.panFactUseOnly);
            panSystemScreen.Controls.Add(this.lblSysSource);
            panSystemScreen.Controls.Add(this.label56);
            panSystemScreen.Controls.Add(this.panSetTime);
            panSystemScreen.Controls.Add(this.panFWVer);
            panSystemScreen.Controls.Add(this.panFactDefs);
            panSystemScreen.Controls.Add(this.panLoadtoBackup);
            panSystemScreen.Controls.Add(this.panBatterySymbol);
            panSystemScreen.Controls.Add(this.panSavetoBackup);
            panSystemScreen.Controls.Add(this.panSerialSettings);
            panSystemScreen.Controls.Add(this.label164);
            panSystemScreen.Location = new System.Drawing.Point(1379, 621);
            panSystemScreen.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panSystemScreen.Name = "panSystemScreen";
            panSystemScreen.Size = new System.Drawing.Size(1200, 613);
            panSystemScreen.TabIndex = 17;
            // 
            // panFactoryUseOnly
            // 
            panFactoryUseOnly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panFactoryUseOnly.Controls.Add(this.label54);
            panFactoryUseOnly.Controls.Add(this.butSaveModel);
            panFactoryUseOnly.Controls.Add(this.chkMHART);
            panFactoryUseOnly.Controls.Add(this.butCancelModel);
            panFactoryUseOnly.Controls.Add(this.lblSFT);
            panFactoryUseOnly.Controls.Add(this.chkMPL);
            panFactoryUseOnly.Location = new System.Drawing.Point(487, 38);
            panFactoryUseOnly.Name = "panFactoryUseOnly";
            panFactoryUseOnly.Size = new System.Drawing.Size(204, 520);
            panFactoryUseOnly.TabIndex = 69;
            panFactoryUseOnly.Visible = false;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label54.Location = new System.Drawing.Point(7, 9);
            label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(188, 29);
            label54.TabIndex = 76;
            label54.Text = "Model Selection";
            // 
            // butSaveModel
            // 
            butSaveModel.AutoSize = true;
            butSaveModel.BackColor = System.Drawing.SystemColors.ControlLight;
            butSaveModel.Location = new System.Drawing.Point(118, 475);
            butSaveModel.Name = "butSaveModel";
            butSaveModel.Size = new System.Drawing.Size(56, 27);
            butSaveModel.TabIndex = 74;
            butSaveModel.Text = "save";
            butSaveModel.UseVisualStyleBackColor = false;
            butSaveModel.Click += new System.EventHandler(this.butSaveModel_Click);
            // 
            // chkMHART
            // 
            chkMHART.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkMHART.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            chkMHART.Location = new System.Drawing.Point(104, 441);
            chkMHART.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkMHART.Name = "chkMHART";
            chkMHART.Size = new System.Drawing.Size(70, 25);
            chkMHART.TabIndex = 106;
            chkMHART.Text = "HART";
            chkMHART.UseVisualStyleBackColor = true;
            // 
            // butCancelModel
            // 
            butCancelModel.AutoSize = true;
            butCancelModel.BackColor = System.Drawing.SystemColors.ControlLight;
            butCancelModel.Location = new System.Drawing.Point(28, 475);
            butCancelModel.Name = "butCancelModel";
            butCancelModel.Size = new System.Drawing.Size(59, 27);
            butCancelModel.TabIndex = 73;
            butCancelModel.Text = "cancel";
            butCancelModel.UseVisualStyleBackColor = false;
            butCancelModel.Click += new System.EventHandler(this.butCancelModel_Click);
            // 
            // lblSFT
            // 
            lblSFT.AutoSize = true;
            lblSFT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSFT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            lblSFT.Location = new System.Drawing.Point(59, 47);
            lblSFT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSFT.Name = "lblSFT";
            lblSFT.Size = new System.Drawing.Size(84, 25);
            lblSFT.TabIndex = 75;
            lblSFT.Text = "SFT124";
            // 
            // chkMPL
            // 
            chkMPL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkMPL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            chkMPL.Location = new System.Drawing.Point(28, 441);
            chkMPL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkMPL.Name = "chkMPL";
            chkMPL.Size = new System.Drawing.Size(57, 25);
            chkMPL.TabIndex = 101;
            chkMPL.Text = "PL";
            chkMPL.UseVisualStyleBackColor = true;
            // 
            // panBacklight2
            // 
            panBacklight2.Controls.Add(this.pictureBox5);
            panBacklight2.Controls.Add(this.chkBacklight2);
            panBacklight2.Controls.Add(this.label124);
            panBacklight2.Location = new System.Drawing.Point(65, 321);
            panBacklight2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panBacklight2.Name = "panBacklight2";
            panBacklight2.Size = new System.Drawing.Size(336, 92);
            panBacklight2.TabIndex = 68;
            // 
            // pictureBox5
            // 
            pictureBox5.Location = new System.Drawing.Point(247, 15);
            pictureBox5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(53, 52);
            pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox5.TabIndex = 21;
            pictureBox5.TabStop = false;
            // 
            // chkBacklight2
            // 
            chkBacklight2.AutoCheck = false;
            chkBacklight2.AutoSize = true;
            chkBacklight2.Location = new System.Drawing.Point(132, 34);
            chkBacklight2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkBacklight2.Name = "chkBacklight2";
            chkBacklight2.Size = new System.Drawing.Size(18, 17);
            chkBacklight2.TabIndex = 20;
            chkBacklight2.UseVisualStyleBackColor = true;
            chkBacklight2.Click += new System.EventHandler(this.chkBacklight2_Click);
            // 
            // label124
            // 
            label124.AutoSize = true;
            label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label124.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label124.Location = new System.Drawing.Point(12, 28);
            label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(109, 29);
            label124.TabIndex = 9;
            label124.Text = "backlight";
            // 
            // panFactUseOnly
            // 
            panFactUseOnly.Controls.Add(this.picFactUseOnly);
            panFactUseOnly.Controls.Add(this.label121);
            panFactUseOnly.ForeColor = System.Drawing.Color.White;
            panFactUseOnly.Location = new System.Drawing.Point(785, 191);
            panFactUseOnly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panFactUseOnly.Name = "panFactUseOnly";
            panFactUseOnly.Size = new System.Drawing.Size(336, 92);
            panFactUseOnly.TabIndex = 67;
            // 
            // picFactUseOnly
            // 
            picFactUseOnly.Location = new System.Drawing.Point(101, 48);
            picFactUseOnly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picFactUseOnly.Name = "picFactUseOnly";
            picFactUseOnly.Size = new System.Drawing.Size(133, 27);
            picFactUseOnly.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picFactUseOnly.TabIndex = 21;
            picFactUseOnly.TabStop = false;
            picFactUseOnly.Click += new System.EventHandler(this.picFactUseOnly_Click);
            picFactUseOnly.MouseEnter += new System.EventHandler(this.picFactUseOnly_MouseEnter);
            picFactUseOnly.MouseLeave += new System.EventHandler(this.picFactUseOnly_MouseLeave);
            // 
            // label121
            // 
            label121.AutoSize = true;
            label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label121.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label121.Location = new System.Drawing.Point(80, 7);
            label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(178, 29);
            label121.TabIndex = 9;
            label121.Text = "factory use only";
            // 
            // lblSysSource
            // 
            lblSysSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSysSource.Location = new System.Drawing.Point(200, 582);
            lblSysSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSysSource.Name = "lblSysSource";
            lblSysSource.Size = new System.Drawing.Size(554, 20);
            lblSysSource.TabIndex = 66;
            lblSysSource.Text = "Meter config";
            lblSysSource.Visible = false;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label56.Location = new System.Drawing.Point(200, 562);
            label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(92, 17);
            label56.TabIndex = 65;
            label56.Text = "Configuration";
            label56.Visible = false;
            // 
            // panFWVer
            // 
            panFWVer.Controls.Add(this.txtSystemTag);
            panFWVer.Controls.Add(this.label211);
            panFWVer.Controls.Add(this.label1);
            panFWVer.Controls.Add(this.txtFWVersion);
            panFWVer.Controls.Add(this.label2);
            panFWVer.Controls.Add(this.txtSFTNumber);
            panFWVer.Controls.Add(this.label9);
            panFWVer.Location = new System.Drawing.Point(65, 78);
            panFWVer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panFWVer.Name = "panFWVer";
            panFWVer.Size = new System.Drawing.Size(336, 230);
            panFWVer.TabIndex = 25;
            // 
            // txtSystemTag
            // 
            txtSystemTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSystemTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtSystemTag.Location = new System.Drawing.Point(31, 169);
            txtSystemTag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtSystemTag.Name = "txtSystemTag";
            txtSystemTag.Size = new System.Drawing.Size(245, 26);
            txtSystemTag.TabIndex = 49;
            txtSystemTag.Text = "10";
            txtSystemTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSystemTag_KeyPress);
            txtSystemTag.Leave += new System.EventHandler(this.txtSystemTag_Leave);
            // 
            // label211
            // 
            label211.AutoSize = true;
            label211.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label211.Location = new System.Drawing.Point(27, 148);
            label211.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label211.Name = "label211";
            label211.Size = new System.Drawing.Size(91, 20);
            label211.TabIndex = 48;
            label211.Text = "system tag";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label1.Location = new System.Drawing.Point(25, 10);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(256, 29);
            label1.TabIndex = 47;
            label1.Text = "SFT / firmware version";
            // 
            // txtFWVersion
            // 
            txtFWVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtFWVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtFWVersion.Location = new System.Drawing.Point(28, 117);
            txtFWVersion.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtFWVersion.Name = "txtFWVersion";
            txtFWVersion.ReadOnly = true;
            txtFWVersion.Size = new System.Drawing.Size(248, 26);
            txtFWVersion.TabIndex = 46;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(27, 96);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(133, 20);
            label2.TabIndex = 45;
            label2.Text = "firmware version";
            // 
            // txtSFTNumber
            // 
            txtSFTNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSFTNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtSFTNumber.Location = new System.Drawing.Point(28, 65);
            txtSFTNumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtSFTNumber.Name = "txtSFTNumber";
            txtSFTNumber.ReadOnly = true;
            txtSFTNumber.Size = new System.Drawing.Size(248, 26);
            txtSFTNumber.TabIndex = 44;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(27, 44);
            label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(101, 20);
            label9.TabIndex = 43;
            label9.Text = "SFT number";
            // 
            // panFactDefs
            // 
            panFactDefs.Controls.Add(this.picFactDefs);
            panFactDefs.Controls.Add(this.label171);
            panFactDefs.ForeColor = System.Drawing.Color.White;
            panFactDefs.Location = new System.Drawing.Point(785, 78);
            panFactDefs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panFactDefs.Name = "panFactDefs";
            panFactDefs.Size = new System.Drawing.Size(336, 92);
            panFactDefs.TabIndex = 24;
            // 
            // picFactDefs
            // 
            picFactDefs.Location = new System.Drawing.Point(101, 48);
            picFactDefs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picFactDefs.Name = "picFactDefs";
            picFactDefs.Size = new System.Drawing.Size(133, 27);
            picFactDefs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picFactDefs.TabIndex = 21;
            picFactDefs.TabStop = false;
            picFactDefs.Click += new System.EventHandler(this.picFactDefs_Click);
            picFactDefs.MouseEnter += new System.EventHandler(this.picFactDefs_MouseEnter);
            picFactDefs.MouseLeave += new System.EventHandler(this.picFactDefs_MouseLeave);
            // 
            // label171
            // 
            label171.AutoSize = true;
            label171.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label171.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label171.Location = new System.Drawing.Point(80, 7);
            label171.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label171.Name = "label171";
            label171.Size = new System.Drawing.Size(173, 29);
            label171.TabIndex = 9;
            label171.Text = "factory defaults";
            // 
            // panLoadtoBackup
            // 
            panLoadtoBackup.Controls.Add(this.picLoadtoBackup);
            panLoadtoBackup.Controls.Add(this.label161);
            panLoadtoBackup.Location = new System.Drawing.Point(428, 426);
            panLoadtoBackup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panLoadtoBackup.Name = "panLoadtoBackup";
            panLoadtoBackup.Size = new System.Drawing.Size(336, 92);
            panLoadtoBackup.TabIndex = 23;
            // 
            // picLoadtoBackup
            // 
            picLoadtoBackup.Location = new System.Drawing.Point(101, 48);
            picLoadtoBackup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picLoadtoBackup.Name = "picLoadtoBackup";
            picLoadtoBackup.Size = new System.Drawing.Size(133, 27);
            picLoadtoBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picLoadtoBackup.TabIndex = 21;
            picLoadtoBackup.TabStop = false;
            picLoadtoBackup.Click += new System.EventHandler(this.picLoadtoBackup_Click);
            picLoadtoBackup.MouseEnter += new System.EventHandler(this.picLoadtoBackup_MouseEnter);
            picLoadtoBackup.MouseLeave += new System.EventHandler(this.picLoadtoBackup_MouseLeave);
            // 
            // label161
            // 
            label161.AutoSize = true;
            label161.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label161.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label161.Location = new System.Drawing.Point(65, 7);
            label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label161.Name = "label161";
            label161.Size = new System.Drawing.Size(198, 29);
            label161.TabIndex = 9;
            label161.Text = "load from backup";
            // 
            // panBatterySymbol
            // 
            panBatterySymbol.Controls.Add(this.picBatterySymbol);
            panBatterySymbol.Controls.Add(this.chkBatterySymbol);
            panBatterySymbol.Controls.Add(this.label162);
            panBatterySymbol.Location = new System.Drawing.Point(428, 321);
            panBatterySymbol.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panBatterySymbol.Name = "panBatterySymbol";
            panBatterySymbol.Size = new System.Drawing.Size(336, 92);
            panBatterySymbol.TabIndex = 22;
            // 
            // picBatterySymbol
            // 
            picBatterySymbol.Location = new System.Drawing.Point(245, 21);
            picBatterySymbol.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picBatterySymbol.Name = "picBatterySymbol";
            picBatterySymbol.Size = new System.Drawing.Size(69, 52);
            picBatterySymbol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picBatterySymbol.TabIndex = 21;
            picBatterySymbol.TabStop = false;
            // 
            // chkBatterySymbol
            // 
            chkBatterySymbol.AutoSize = true;
            chkBatterySymbol.Location = new System.Drawing.Point(207, 41);
            chkBatterySymbol.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkBatterySymbol.Name = "chkBatterySymbol";
            chkBatterySymbol.Size = new System.Drawing.Size(18, 17);
            chkBatterySymbol.TabIndex = 20;
            chkBatterySymbol.UseVisualStyleBackColor = true;
            chkBatterySymbol.Click += new System.EventHandler(this.chkBatterySymbol_Click);
            // 
            // label162
            // 
            label162.AutoSize = true;
            label162.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label162.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label162.Location = new System.Drawing.Point(23, 31);
            label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label162.Name = "label162";
            label162.Size = new System.Drawing.Size(168, 29);
            label162.TabIndex = 9;
            label162.Text = "battery symbol";
            // 
            // panSavetoBackup
            // 
            panSavetoBackup.Controls.Add(this.label158);
            panSavetoBackup.Controls.Add(this.picSavetoBackup);
            panSavetoBackup.Location = new System.Drawing.Point(65, 426);
            panSavetoBackup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panSavetoBackup.Name = "panSavetoBackup";
            panSavetoBackup.Size = new System.Drawing.Size(336, 92);
            panSavetoBackup.TabIndex = 21;
            // 
            // label158
            // 
            label158.AutoSize = true;
            label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label158.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label158.Location = new System.Drawing.Point(80, 7);
            label158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(173, 29);
            label158.TabIndex = 9;
            label158.Text = "save to backup";
            // 
            // picSavetoBackup
            // 
            picSavetoBackup.Location = new System.Drawing.Point(101, 48);
            picSavetoBackup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picSavetoBackup.Name = "picSavetoBackup";
            picSavetoBackup.Size = new System.Drawing.Size(133, 27);
            picSavetoBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picSavetoBackup.TabIndex = 21;
            picSavetoBackup.TabStop = false;
            picSavetoBackup.Click += new System.EventHandler(this.picSavetoBackup_Click);
            picSavetoBackup.MouseEnter += new System.EventHandler(this.picSavetoBackup_MouseEnter);
            picSavetoBackup.MouseLeave += new System.EventHandler(this.picSavetoBackup_MouseLeave);
            // 
            // panSerialSettings
            // 
            panSerialSettings.Controls.Add(this.label149);
            panSerialSettings.Controls.Add(this.cboParity);
            panSerialSettings.Controls.Add(this.label166);
            panSerialSettings.Controls.Add(this.label150);
            panSerialSettings.Controls.Add(this.txtXmitDelay);
            panSerialSettings.Controls.Add(this.label153);
            panSerialSettings.Controls.Add(this.cboSlaveID);
            panSerialSettings.Controls.Add(this.label155);
            panSerialSettings.Controls.Add(this.cboBaudRate);
            panSerialSettings.Controls.Add(this.label156);
            panSerialSettings.Location = new System.Drawing.Point(785, 304);
            panSerialSettings.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panSerialSettings.Name = "panSerialSettings";
            panSerialSettings.Size = new System.Drawing.Size(336, 214);
            panSerialSettings.TabIndex = 19;
            // 
            // label149
            // 
            label149.AutoSize = true;
            label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label149.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            label149.Location = new System.Drawing.Point(146, 122);
            label149.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label149.Name = "label149";
            label149.Size = new System.Drawing.Size(53, 17);
            label149.TabIndex = 40;
            label149.Text = "millisec";
            // 
            // cboParity
            // 
            cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboParity.Enabled = false;
            cboParity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboParity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboParity.FormattingEnabled = true;
            cboParity.Items.AddRange(new object[]    {            "none, 1 stop",            "none, 2 stop",            "even",            "odd"});
            cboParity.Location = new System.Drawing.Point(28, 169);
            cboParity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboParity.Name = "cboParity";
            cboParity.Size = new System.Drawing.Size(259, 28);
            cboParity.TabIndex = 39;
            cboParity.SelectionChangeCommitted += new System.EventHandler(this.cboParity_SelectionChangeCommitted);
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label166.Location = new System.Drawing.Point(183, 44);
            label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(79, 20);
            label166.TabIndex = 38;
            label166.Text = "baud rate";
            // 
            // label150
            // 
            label150.AutoSize = true;
            label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label150.Location = new System.Drawing.Point(24, 148);
            label150.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(50, 20);
            label150.TabIndex = 35;
            label150.Text = "parity";
            // 
            // txtXmitDelay
            // 
            txtXmitDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtXmitDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            txtXmitDelay.Location = new System.Drawing.Point(28, 117);
            txtXmitDelay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtXmitDelay.Name = "txtXmitDelay";
            txtXmitDelay.Size = new System.Drawing.Size(110, 26);
            txtXmitDelay.TabIndex = 34;
            txtXmitDelay.Text = "10";
            txtXmitDelay.TextChanged += new System.EventHandler(this.txtXmitDelay_TextChanged);
            txtXmitDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtXmitDelay_KeyDown);
            txtXmitDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXmitDelay_KeyPress);
            txtXmitDelay.Leave += new System.EventHandler(this.txtXmitDelay_Leave);
            // 
            // label153
            // 
            label153.AutoSize = true;
            label153.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label153.Location = new System.Drawing.Point(24, 96);
            label153.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(114, 20);
            label153.TabIndex = 33;
            label153.Text = "transmit delay";
            // 
            // cboSlaveID
            // 
            cboSlaveID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSlaveID.Enabled = false;
            cboSlaveID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboSlaveID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            cboSlaveID.FormattingEnabled = true;
        }
    }
}
