using System;
using System.Drawing;
using System.Windows.Forms;

namespace MeterView_LL
{
	public partial class MVLL_Main : Form
	{
        /// <summary>
        /// Builds output, 4-20 mA and log panels; reordering combo items shifts their SelectedIndex
        /// values.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.txtPOutReset1.Location = new System.Drawing.Point(2, 76);
            this.txtPOutReset1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutReset1.Name = "txtPOutReset1";
            this.txtPOutReset1.Size = new System.Drawing.Size(96, 26);
            this.txtPOutReset1.TabIndex = 25;
            this.txtPOutReset1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutReset1_KeyPress);
            this.txtPOutReset1.Leave += new System.EventHandler(this.txtPOutReset1_Leave);
            // 
            // lblPOutSetU1
            // 
            this.lblPOutSetU1.AutoSize = true;
            this.lblPOutSetU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutSetU1.Location = new System.Drawing.Point(100, 27);
            this.lblPOutSetU1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutSetU1.Name = "lblPOutSetU1";
            this.lblPOutSetU1.Size = new System.Drawing.Size(53, 17);
            this.lblPOutSetU1.TabIndex = 53;
            this.lblPOutSetU1.Text = "gal/sec";
            // 
            // lblPOutResetU1
            // 
            this.lblPOutResetU1.AutoSize = true;
            this.lblPOutResetU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutResetU1.Location = new System.Drawing.Point(100, 81);
            this.lblPOutResetU1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutResetU1.Name = "lblPOutResetU1";
            this.lblPOutResetU1.Size = new System.Drawing.Size(53, 17);
            this.lblPOutResetU1.TabIndex = 54;
            this.lblPOutResetU1.Text = "gal/sec";
            // 
            // txtPOutMessage1
            // 
            this.txtPOutMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutMessage1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutMessage1.Location = new System.Drawing.Point(28, 350);
            this.txtPOutMessage1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutMessage1.Name = "txtPOutMessage1";
            this.txtPOutMessage1.Size = new System.Drawing.Size(150, 26);
            this.txtPOutMessage1.TabIndex = 64;
            this.txtPOutMessage1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutMessage1_KeyPress);
            this.txtPOutMessage1.Leave += new System.EventHandler(this.txtPOutMessage1_Leave);
            // 
            // lblPOutMessage1
            // 
            this.lblPOutMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutMessage1.Location = new System.Drawing.Point(29, 379);
            this.lblPOutMessage1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutMessage1.Name = "lblPOutMessage1";
            this.lblPOutMessage1.Size = new System.Drawing.Size(196, 40);
            this.lblPOutMessage1.TabIndex = 63;
            this.lblPOutMessage1.Text = "message is displayed every 10 sec. if output is active";
            // 
            // chkPOutMessage1
            // 
            this.chkPOutMessage1.AutoCheck = false;
            this.chkPOutMessage1.AutoSize = true;
            this.chkPOutMessage1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOutMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPOutMessage1.Location = new System.Drawing.Point(28, 325);
            this.chkPOutMessage1.Name = "chkPOutMessage1";
            this.chkPOutMessage1.Size = new System.Drawing.Size(99, 24);
            this.chkPOutMessage1.TabIndex = 62;
            this.chkPOutMessage1.Text = "message";
            this.chkPOutMessage1.UseVisualStyleBackColor = true;
            this.chkPOutMessage1.Click += new System.EventHandler(this.chkPOutMessage1_Click);
            // 
            // cboPOutFunction1
            // 
            this.cboPOutFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutFunction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOutFunction1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPOutFunction1.FormattingEnabled = true;
            this.cboPOutFunction1.Items.AddRange(new object[] {
            "off",
            "PV1",
            "PV2",
            "total",
            "g total",
            "quad",
            "test",
            "alarm",
            "timer single",
            "timer continuous",
            "total reset",
            "stopwatch"});
            this.cboPOutFunction1.Location = new System.Drawing.Point(68, 107);
            this.cboPOutFunction1.Margin = new System.Windows.Forms.Padding(4);
            this.cboPOutFunction1.Name = "cboPOutFunction1";
            this.cboPOutFunction1.Size = new System.Drawing.Size(207, 28);
            this.cboPOutFunction1.TabIndex = 21;
            this.cboPOutFunction1.Visible = false;
            this.cboPOutFunction1.SelectionChangeCommitted += new System.EventHandler(this.cboPOutFunction1_SelectionChangeCommitted);
            // 
            // lblPOutFunction1
            // 
            this.lblPOutFunction1.AutoSize = true;
            this.lblPOutFunction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutFunction1.Location = new System.Drawing.Point(277, 45);
            this.lblPOutFunction1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutFunction1.Name = "lblPOutFunction1";
            this.lblPOutFunction1.Size = new System.Drawing.Size(113, 18);
            this.lblPOutFunction1.TabIndex = 15;
            this.lblPOutFunction1.Text = "pulse function";
            this.lblPOutFunction1.Visible = false;
            // 
            // cboPOutType1
            // 
            this.cboPOutType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOutType1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPOutType1.FormattingEnabled = true;
            this.cboPOutType1.Items.AddRange(new object[] {
            "disable",
            "pulse",
            "alarm",
            "timer",
            "total reset",
            "stopwatch"});
            this.cboPOutType1.Location = new System.Drawing.Point(28, 66);
            this.cboPOutType1.Margin = new System.Windows.Forms.Padding(4);
            this.cboPOutType1.Name = "cboPOutType1";
            this.cboPOutType1.Size = new System.Drawing.Size(207, 28);
            this.cboPOutType1.TabIndex = 13;
            this.cboPOutType1.SelectionChangeCommitted += new System.EventHandler(this.cboPOutType1_SelectionChangeCommitted);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(28, 45);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(91, 18);
            this.label68.TabIndex = 12;
            this.label68.Text = "output type";
            // 
            // cboPOutAlarm1
            // 
            this.cboPOutAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutAlarm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOutAlarm1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPOutAlarm1.FormattingEnabled = true;
            this.cboPOutAlarm1.Items.AddRange(new object[] {
            "PV1",
            "PV2",
            "total",
            "g total",
            "digital input",
            "off"});
            this.cboPOutAlarm1.Location = new System.Drawing.Point(279, 66);
            this.cboPOutAlarm1.Margin = new System.Windows.Forms.Padding(4);
            this.cboPOutAlarm1.Name = "cboPOutAlarm1";
            this.cboPOutAlarm1.Size = new System.Drawing.Size(207, 28);
            this.cboPOutAlarm1.TabIndex = 10;
            this.cboPOutAlarm1.Visible = false;
            this.cboPOutAlarm1.SelectionChangeCommitted += new System.EventHandler(this.cboPOutAlarm1_SelectionChangeCommitted);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label70.Location = new System.Drawing.Point(23, 10);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(98, 29);
            this.label70.TabIndex = 9;
            this.label70.Text = "output 1";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(57, 12);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(415, 46);
            this.label71.TabIndex = 12;
            this.label71.Text = "open collector output";
            // 
            // picPOutTStart2
            // 
            this.picPOutTStart2.Location = new System.Drawing.Point(1238, 439);
            this.picPOutTStart2.Name = "picPOutTStart2";
            this.picPOutTStart2.Size = new System.Drawing.Size(87, 25);
            this.picPOutTStart2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPOutTStart2.TabIndex = 76;
            this.picPOutTStart2.TabStop = false;
            this.picPOutTStart2.Click += new System.EventHandler(this.picPOutTStart2_Click);
            // 
            // picPOutTStart1
            // 
            this.picPOutTStart1.Location = new System.Drawing.Point(1238, 410);
            this.picPOutTStart1.Name = "picPOutTStart1";
            this.picPOutTStart1.Size = new System.Drawing.Size(87, 25);
            this.picPOutTStart1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPOutTStart1.TabIndex = 65;
            this.picPOutTStart1.TabStop = false;
            this.picPOutTStart1.Click += new System.EventHandler(this.picPOutTStart1_Click);
            // 
            // pan420mAScreen
            // 
            this.pan420mAScreen.Controls.Add(this.panmALimits);
            this.pan420mAScreen.Controls.Add(this.lblmASource);
            this.pan420mAScreen.Controls.Add(this.label52);
            this.pan420mAScreen.Controls.Add(this.panmAOut);
            this.pan420mAScreen.Controls.Add(this.label117);
            this.pan420mAScreen.Location = new System.Drawing.Point(1312, 677);
            this.pan420mAScreen.Margin = new System.Windows.Forms.Padding(4);
            this.pan420mAScreen.Name = "pan420mAScreen";
            this.pan420mAScreen.Size = new System.Drawing.Size(1200, 613);
            this.pan420mAScreen.TabIndex = 14;
            // 
            // panmALimits
            // 
            this.panmALimits.Controls.Add(this.label92);
            this.panmALimits.Controls.Add(this.label91);
            this.panmALimits.Controls.Add(this.label90);
            this.panmALimits.Controls.Add(this.label87);
            this.panmALimits.Controls.Add(this.label86);
            this.panmALimits.Controls.Add(this.lblmAOverrange);
            this.panmALimits.Controls.Add(this.cbomAOverrange);
            this.panmALimits.Controls.Add(this.lblmAUnderrange);
            this.panmALimits.Controls.Add(this.cbomAUnderrange);
            this.panmALimits.Controls.Add(this.label89);
            this.panmALimits.Location = new System.Drawing.Point(436, 77);
            this.panmALimits.Margin = new System.Windows.Forms.Padding(4);
            this.panmALimits.Name = "panmALimits";
            this.panmALimits.Size = new System.Drawing.Size(336, 327);
            this.panmALimits.TabIndex = 67;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label92.Location = new System.Drawing.Point(155, 275);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(70, 18);
            this.label92.TabIndex = 54;
            this.label92.Text = "20.5 mA";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label91.Location = new System.Drawing.Point(155, 250);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(61, 18);
            this.label91.TabIndex = 53;
            this.label91.Text = "3.5 mA";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(27, 275);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(83, 18);
            this.label90.TabIndex = 52;
            this.label90.Text = "overrange";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(27, 250);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(93, 18);
            this.label87.TabIndex = 51;
            this.label87.Text = "underrange";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(27, 225);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(198, 18);
            this.label86.TabIndex = 50;
            this.label86.Text = "input condition definitions";
            // 
            // lblmAOverrange
            // 
            this.lblmAOverrange.AutoSize = true;
            this.lblmAOverrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOverrange.Location = new System.Drawing.Point(27, 146);
            this.lblmAOverrange.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOverrange.Name = "lblmAOverrange";
            this.lblmAOverrange.Size = new System.Drawing.Size(83, 18);
            this.lblmAOverrange.TabIndex = 49;
            this.lblmAOverrange.Text = "overrange";
            // 
            // cbomAOverrange
            // 
            this.cbomAOverrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomAOverrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomAOverrange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cbomAOverrange.FormattingEnabled = true;
            this.cbomAOverrange.Items.AddRange(new object[] {
            "disable",
            "20.5 mA",
            "20.8 mA",
            "23.0 mA"});
            this.cbomAOverrange.Location = new System.Drawing.Point(28, 168);
            this.cbomAOverrange.Margin = new System.Windows.Forms.Padding(4);
            this.cbomAOverrange.Name = "cbomAOverrange";
            this.cbomAOverrange.Size = new System.Drawing.Size(248, 28);
            this.cbomAOverrange.TabIndex = 48;
            this.cbomAOverrange.SelectionChangeCommitted += new System.EventHandler(this.cbomAOverrange_SelectionChangeCommitted);
            // 
            // lblmAUnderrange
            // 
            this.lblmAUnderrange.AutoSize = true;
            this.lblmAUnderrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAUnderrange.Location = new System.Drawing.Point(27, 95);
            this.lblmAUnderrange.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAUnderrange.Name = "lblmAUnderrange";
            this.lblmAUnderrange.Size = new System.Drawing.Size(93, 18);
            this.lblmAUnderrange.TabIndex = 47;
            this.lblmAUnderrange.Text = "underrange";
            // 
            // cbomAUnderrange
            // 
            this.cbomAUnderrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomAUnderrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomAUnderrange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cbomAUnderrange.FormattingEnabled = true;
            this.cbomAUnderrange.Items.AddRange(new object[] {
            "disable",
            "1.0 mA",
            "3.5 mA",
            "3.8 mA"});
            this.cbomAUnderrange.Location = new System.Drawing.Point(28, 116);
            this.cbomAUnderrange.Margin = new System.Windows.Forms.Padding(4);
            this.cbomAUnderrange.Name = "cbomAUnderrange";
            this.cbomAUnderrange.Size = new System.Drawing.Size(248, 28);
            this.cbomAUnderrange.TabIndex = 13;
            this.cbomAUnderrange.SelectionChangeCommitted += new System.EventHandler(this.cbomAUnderrange_SelectionChangeCommitted);
            // 
            // label89
            // 
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label89.Location = new System.Drawing.Point(23, 10);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(253, 68);
            this.label89.TabIndex = 9;
            this.label89.Text = "output value for input under and overrange";
            // 
            // lblmASource
            // 
            this.lblmASource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmASource.Location = new System.Drawing.Point(200, 582);
            this.lblmASource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmASource.Name = "lblmASource";
            this.lblmASource.Size = new System.Drawing.Size(554, 18);
            this.lblmASource.TabIndex = 66;
            this.lblmASource.Text = "Meter config";
            this.lblmASource.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(200, 562);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(92, 17);
            this.label52.TabIndex = 65;
            this.label52.Text = "Configuration";
            this.label52.Visible = false;
            // 
            // panmAOut
            // 
            this.panmAOut.Controls.Add(this.lblmAOutDispU2);
            this.panmAOut.Controls.Add(this.lblmAOutDispU1);
            this.panmAOut.Controls.Add(this.lblmAOutOutput2mA);
            this.panmAOut.Controls.Add(this.lblmAOutOutput1mA);
            this.panmAOut.Controls.Add(this.txtmAOutOutput2);
            this.panmAOut.Controls.Add(this.lblmAOutOutput2);
            this.panmAOut.Controls.Add(this.txtmAOutDisp2);
            this.panmAOut.Controls.Add(this.lblmAOutDisp2);
            this.panmAOut.Controls.Add(this.txtmAOutOutput1);
            this.panmAOut.Controls.Add(this.lblmAOutOutput1);
            this.panmAOut.Controls.Add(this.txtmAOutDisp1);
            this.panmAOut.Controls.Add(this.lblmAOutDisp1);
            this.panmAOut.Controls.Add(this.cbomAOutSource);
            this.panmAOut.Controls.Add(this.label116);
            this.panmAOut.Location = new System.Drawing.Point(71, 78);
            this.panmAOut.Margin = new System.Windows.Forms.Padding(4);
            this.panmAOut.Name = "panmAOut";
            this.panmAOut.Size = new System.Drawing.Size(336, 327);
            this.panmAOut.TabIndex = 15;
            // 
            // lblmAOutDispU2
            // 
            this.lblmAOutDispU2.AutoSize = true;
            this.lblmAOutDispU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOutDispU2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblmAOutDispU2.Location = new System.Drawing.Point(205, 223);
            this.lblmAOutDispU2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOutDispU2.Name = "lblmAOutDispU2";
            this.lblmAOutDispU2.Size = new System.Drawing.Size(28, 17);
            this.lblmAOutDispU2.TabIndex = 48;
            this.lblmAOutDispU2.Text = "mA";
            // 
            // lblmAOutDispU1
            // 
            this.lblmAOutDispU1.AutoSize = true;
            this.lblmAOutDispU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOutDispU1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblmAOutDispU1.Location = new System.Drawing.Point(205, 121);
            this.lblmAOutDispU1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOutDispU1.Name = "lblmAOutDispU1";
            this.lblmAOutDispU1.Size = new System.Drawing.Size(28, 17);
            this.lblmAOutDispU1.TabIndex = 47;
            this.lblmAOutDispU1.Text = "mA";
            // 
            // lblmAOutOutput2mA
            // 
            this.lblmAOutOutput2mA.AutoSize = true;
            this.lblmAOutOutput2mA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOutOutput2mA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblmAOutOutput2mA.Location = new System.Drawing.Point(205, 274);
            this.lblmAOutOutput2mA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOutOutput2mA.Name = "lblmAOutOutput2mA";
            this.lblmAOutOutput2mA.Size = new System.Drawing.Size(28, 17);
            this.lblmAOutOutput2mA.TabIndex = 46;
            this.lblmAOutOutput2mA.Text = "mA";
            // 
            // lblmAOutOutput1mA
            // 
            this.lblmAOutOutput1mA.AutoSize = true;
            this.lblmAOutOutput1mA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOutOutput1mA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblmAOutOutput1mA.Location = new System.Drawing.Point(205, 172);
            this.lblmAOutOutput1mA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOutOutput1mA.Name = "lblmAOutOutput1mA";
            this.lblmAOutOutput1mA.Size = new System.Drawing.Size(28, 17);
            this.lblmAOutOutput1mA.TabIndex = 45;
            this.lblmAOutOutput1mA.Text = "mA";
            // 
            // txtmAOutOutput2
            // 
            this.txtmAOutOutput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmAOutOutput2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtmAOutOutput2.Location = new System.Drawing.Point(32, 269);
            this.txtmAOutOutput2.Margin = new System.Windows.Forms.Padding(4);
            this.txtmAOutOutput2.Name = "txtmAOutOutput2";
            this.txtmAOutOutput2.Size = new System.Drawing.Size(165, 26);
            this.txtmAOutOutput2.TabIndex = 44;
            this.txtmAOutOutput2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmAOutOutput2_KeyPress);
            this.txtmAOutOutput2.Leave += new System.EventHandler(this.txtmAOutOutput2_Leave);
            // 
            // lblmAOutOutput2
            // 
            this.lblmAOutOutput2.AutoSize = true;
            this.lblmAOutOutput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOutOutput2.Location = new System.Drawing.Point(32, 250);
            this.lblmAOutOutput2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOutOutput2.Name = "lblmAOutOutput2";
            this.lblmAOutOutput2.Size = new System.Drawing.Size(69, 18);
            this.lblmAOutOutput2.TabIndex = 43;
            this.lblmAOutOutput2.Text = "output 2";
            // 
            // txtmAOutDisp2
            // 
            this.txtmAOutDisp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmAOutDisp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtmAOutDisp2.Location = new System.Drawing.Point(32, 218);
            this.txtmAOutDisp2.Margin = new System.Windows.Forms.Padding(4);
            this.txtmAOutDisp2.Name = "txtmAOutDisp2";
            this.txtmAOutDisp2.Size = new System.Drawing.Size(165, 26);
            this.txtmAOutDisp2.TabIndex = 42;
            this.txtmAOutDisp2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmAOutDisp2_KeyDown);
            this.txtmAOutDisp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmAOutDisp2_KeyPress);
            this.txtmAOutDisp2.Leave += new System.EventHandler(this.txtmAOutDisp2_Leave);
            // 
            // lblmAOutDisp2
            // 
            this.lblmAOutDisp2.AutoSize = true;
            this.lblmAOutDisp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOutDisp2.Location = new System.Drawing.Point(32, 198);
            this.lblmAOutDisp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOutDisp2.Name = "lblmAOutDisp2";
            this.lblmAOutDisp2.Size = new System.Drawing.Size(75, 18);
            this.lblmAOutDisp2.TabIndex = 41;
            this.lblmAOutDisp2.Text = "display 2";
            // 
            // txtmAOutOutput1
            // 
            this.txtmAOutOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmAOutOutput1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtmAOutOutput1.Location = new System.Drawing.Point(32, 167);
            this.txtmAOutOutput1.Margin = new System.Windows.Forms.Padding(4);
            this.txtmAOutOutput1.Name = "txtmAOutOutput1";
            this.txtmAOutOutput1.Size = new System.Drawing.Size(165, 26);
            this.txtmAOutOutput1.TabIndex = 40;
            this.txtmAOutOutput1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmAOutOutput1_KeyPress);
            this.txtmAOutOutput1.Leave += new System.EventHandler(this.txtmAOutOutput1_Leave);
            // 
            // lblmAOutOutput1
            // 
            this.lblmAOutOutput1.AutoSize = true;
            this.lblmAOutOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOutOutput1.Location = new System.Drawing.Point(32, 146);
            this.lblmAOutOutput1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOutOutput1.Name = "lblmAOutOutput1";
            this.lblmAOutOutput1.Size = new System.Drawing.Size(69, 18);
            this.lblmAOutOutput1.TabIndex = 39;
            this.lblmAOutOutput1.Text = "output 1";
            // 
            // txtmAOutDisp1
            // 
            this.txtmAOutDisp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmAOutDisp1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtmAOutDisp1.Location = new System.Drawing.Point(32, 116);
            this.txtmAOutDisp1.Margin = new System.Windows.Forms.Padding(4);
            this.txtmAOutDisp1.Name = "txtmAOutDisp1";
            this.txtmAOutDisp1.Size = new System.Drawing.Size(165, 26);
            this.txtmAOutDisp1.TabIndex = 38;
            this.txtmAOutDisp1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmAOutDisp1_KeyPress);
            this.txtmAOutDisp1.Leave += new System.EventHandler(this.txtmAOutDisp1_Leave);
            // 
            // lblmAOutDisp1
            // 
            this.lblmAOutDisp1.AutoSize = true;
            this.lblmAOutDisp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmAOutDisp1.Location = new System.Drawing.Point(32, 95);
            this.lblmAOutDisp1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmAOutDisp1.Name = "lblmAOutDisp1";
            this.lblmAOutDisp1.Size = new System.Drawing.Size(75, 18);
            this.lblmAOutDisp1.TabIndex = 37;
            this.lblmAOutDisp1.Text = "display 1";
            // 
            // cbomAOutSource
            // 
            this.cbomAOutSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomAOutSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomAOutSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cbomAOutSource.FormattingEnabled = true;
            this.cbomAOutSource.Items.AddRange(new object[] {
            "PV1",
            "PV2",
            "Retransmit",
            "Disable"});
            this.cbomAOutSource.Location = new System.Drawing.Point(32, 50);
            this.cbomAOutSource.Margin = new System.Windows.Forms.Padding(4);
            this.cbomAOutSource.Name = "cbomAOutSource";
            this.cbomAOutSource.Size = new System.Drawing.Size(272, 28);
            this.cbomAOutSource.TabIndex = 13;
            this.cbomAOutSource.SelectionChangeCommitted += new System.EventHandler(this.cbomAOutSource_SelectionChangeCommitted);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label116.Location = new System.Drawing.Point(23, 10);
            this.label116.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(237, 29);
            this.label116.TabIndex = 9;
            this.label116.Text = "analog output source";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(57, 12);
            this.label117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(306, 46);
            this.label117.TabIndex = 14;
            this.label117.Text = "4-20 mA output";
            // 
            // picLogErase
            // 
            this.picLogErase.Location = new System.Drawing.Point(179, 406);
            this.picLogErase.Margin = new System.Windows.Forms.Padding(4);
            this.picLogErase.Name = "picLogErase";
            this.picLogErase.Size = new System.Drawing.Size(111, 25);
            this.picLogErase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogErase.TabIndex = 19;
            this.picLogErase.TabStop = false;
            this.picLogErase.Click += new System.EventHandler(this.picLogErase_Click);
            this.picLogErase.MouseEnter += new System.EventHandler(this.picLogErase_MouseEnter);
            this.picLogErase.MouseLeave += new System.EventHandler(this.picLogErase_MouseLeave);
            // 
            // panSetTime
            // 
            this.panSetTime.Controls.Add(this.cboLogTimeSeconds);
            this.panSetTime.Controls.Add(this.label122);
            this.panSetTime.Controls.Add(this.picSetMeterTime);
            this.panSetTime.Controls.Add(this.picGetPCTime);
            this.panSetTime.Controls.Add(this.lblSetTime);
            this.panSetTime.Controls.Add(this.dtpLogDate);
            this.panSetTime.Controls.Add(this.label115);
            this.panSetTime.Controls.Add(this.label114);
            this.panSetTime.Controls.Add(this.cboLogTimeMinute);
            this.panSetTime.Controls.Add(this.label106);
            this.panSetTime.Controls.Add(this.cboLogTimeHour);
            this.panSetTime.Controls.Add(this.label112);
            this.panSetTime.Location = new System.Drawing.Point(428, 78);
            this.panSetTime.Margin = new System.Windows.Forms.Padding(4);
            this.panSetTime.Name = "panSetTime";
            this.panSetTime.Size = new System.Drawing.Size(336, 230);
            this.panSetTime.TabIndex = 15;
            // 
            // cboLogTimeSeconds
            // 
            this.cboLogTimeSeconds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogTimeSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLogTimeSeconds.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboLogTimeSeconds.FormattingEnabled = true;
            this.cboLogTimeSeconds.Items.AddRange(new object[] {
            "Active",
            "NPN",
            "PNP",
            "Reed",
            "Coil",
            "Isolated acitve",
            "Active with low thrshold",
            "NPN with low thrshold",
            "PNP with low thrshold"});
            this.cboLogTimeSeconds.Location = new System.Drawing.Point(233, 121);
            this.cboLogTimeSeconds.Margin = new System.Windows.Forms.Padding(4);
            this.cboLogTimeSeconds.Name = "cboLogTimeSeconds";
            this.cboLogTimeSeconds.Size = new System.Drawing.Size(60, 28);
            this.cboLogTimeSeconds.TabIndex = 25;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label122.Location = new System.Drawing.Point(202, 121);
            this.label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(19, 29);
            this.label122.TabIndex = 24;
            this.label122.Text = ":";
            // 
            // picSetMeterTime
            // 
            this.picSetMeterTime.Location = new System.Drawing.Point(173, 165);
            this.picSetMeterTime.Margin = new System.Windows.Forms.Padding(4);
            this.picSetMeterTime.Name = "picSetMeterTime";
            this.picSetMeterTime.Size = new System.Drawing.Size(120, 27);
            this.picSetMeterTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSetMeterTime.TabIndex = 23;
            this.picSetMeterTime.TabStop = false;
            this.picSetMeterTime.Click += new System.EventHandler(this.picSetMeterTime_Click);
            this.picSetMeterTime.MouseEnter += new System.EventHandler(this.picSetMeterTime_MouseEnter);
            this.picSetMeterTime.MouseLeave += new System.EventHandler(this.picSetMeterTime_MouseLeave);
            // 
            // picGetPCTime
            // 
            this.picGetPCTime.Location = new System.Drawing.Point(28, 165);
            this.picGetPCTime.Margin = new System.Windows.Forms.Padding(4);
            this.picGetPCTime.Name = "picGetPCTime";
            this.picGetPCTime.Size = new System.Drawing.Size(120, 27);
            this.picGetPCTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGetPCTime.TabIndex = 22;
            this.picGetPCTime.TabStop = false;
            this.picGetPCTime.Click += new System.EventHandler(this.picGetPCTime_Click);
            this.picGetPCTime.MouseEnter += new System.EventHandler(this.picGetPCTime_MouseEnter);
            this.picGetPCTime.MouseLeave += new System.EventHandler(this.picGetPCTime_MouseLeave);
            // 
            // lblSetTime
            // 
            this.lblSetTime.AutoSize = true;
            this.lblSetTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetTime.Location = new System.Drawing.Point(24, 202);
            this.lblSetTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSetTime.Name = "lblSetTime";
            this.lblSetTime.Size = new System.Drawing.Size(79, 18);
            this.lblSetTime.TabIndex = 16;
            this.lblSetTime.Text = "set time: ";
            // 
            // dtpLogDate
            // 
            this.dtpLogDate.CustomFormat = "MMMM dd\',\' yyyy";
            this.dtpLogDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLogDate.Location = new System.Drawing.Point(28, 71);
            this.dtpLogDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpLogDate.Name = "dtpLogDate";
            this.dtpLogDate.Size = new System.Drawing.Size(265, 22);
            this.dtpLogDate.TabIndex = 15;
            this.dtpLogDate.ValueChanged += new System.EventHandler(this.dtpLogDate_ValueChanged);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(24, 50);
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(41, 18);
            this.label115.TabIndex = 14;
            this.label115.Text = "date";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(24, 98);
            this.label114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(41, 18);
            this.label114.TabIndex = 13;
            this.label114.Text = "time";
            // 
            // cboLogTimeMinute
            // 
            this.cboLogTimeMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogTimeMinute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLogTimeMinute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboLogTimeMinute.FormattingEnabled = true;
            this.cboLogTimeMinute.Items.AddRange(new object[] {
            "Active",
            "NPN",
            "PNP",
            "Reed",
            "Coil",
            "Isolated acitve",
            "Active with low thrshold",
            "NPN with low thrshold",
            "PNP with low thrshold"});
            this.cboLogTimeMinute.Location = new System.Drawing.Point(128, 121);
            this.cboLogTimeMinute.Margin = new System.Windows.Forms.Padding(4);
            this.cboLogTimeMinute.Name = "cboLogTimeMinute";
            this.cboLogTimeMinute.Size = new System.Drawing.Size(60, 28);
            this.cboLogTimeMinute.TabIndex = 12;
            this.cboLogTimeMinute.SelectionChangeCommitted += new System.EventHandler(this.cboLogTimeMinute_SelectionChangeCommitted);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label106.Location = new System.Drawing.Point(97, 121);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(19, 29);
            this.label106.TabIndex = 11;
            this.label106.Text = ":";
            // 
            // cboLogTimeHour
            // 
            this.cboLogTimeHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogTimeHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLogTimeHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboLogTimeHour.FormattingEnabled = true;
            this.cboLogTimeHour.Items.AddRange(new object[] {
            "0",
            "1",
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
            "23"});
            this.cboLogTimeHour.Location = new System.Drawing.Point(28, 121);
            this.cboLogTimeHour.Margin = new System.Windows.Forms.Padding(4);
            this.cboLogTimeHour.Name = "cboLogTimeHour";
            this.cboLogTimeHour.Size = new System.Drawing.Size(60, 28);
            this.cboLogTimeHour.TabIndex = 10;
            this.cboLogTimeHour.SelectionChangeCommitted += new System.EventHandler(this.cboLogTimeHour_SelectionChangeCommitted);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label112.Location = new System.Drawing.Point(23, 10);
            this.label112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(97, 29);
            this.label112.TabIndex = 9;
            this.label112.Text = "set time";
            // 
            // picLogDownload
            // 
            this.picLogDownload.Location = new System.Drawing.Point(29, 407);
            this.picLogDownload.Margin = new System.Windows.Forms.Padding(4);
            this.picLogDownload.Name = "picLogDownload";
            this.picLogDownload.Size = new System.Drawing.Size(111, 25);
            this.picLogDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogDownload.TabIndex = 17;
            this.picLogDownload.TabStop = false;
            this.picLogDownload.Click += new System.EventHandler(this.picLogDownload_Click);
            this.picLogDownload.MouseEnter += new System.EventHandler(this.picLogDownload_MouseEnter);
            this.picLogDownload.MouseLeave += new System.EventHandler(this.picLogDownload_MouseLeave);
            // 
            // panLogTimeSetup
            // 
            this.panLogTimeSetup.Controls.Add(this.chkLogTime4);
            this.panLogTimeSetup.Controls.Add(this.lblLogTime4HHMM);
            this.panLogTimeSetup.Controls.Add(this.picLogErase);
            this.panLogTimeSetup.Controls.Add(this.txtLogTime4);
            this.panLogTimeSetup.Controls.Add(this.picLogDownload);
            this.panLogTimeSetup.Controls.Add(this.chkLogTime3);
            this.panLogTimeSetup.Controls.Add(this.lblLogTime3HHMM);
            this.panLogTimeSetup.Controls.Add(this.txtLogTime3);
            this.panLogTimeSetup.Controls.Add(this.chkLogTime2);
            this.panLogTimeSetup.Controls.Add(this.lblLogTime2HHMM);
            this.panLogTimeSetup.Controls.Add(this.txtLogTime2);
            this.panLogTimeSetup.Controls.Add(this.lblLogTimeInterval);
            this.panLogTimeSetup.Controls.Add(this.lblLogTimeIntervalHHMM);
            this.panLogTimeSetup.Controls.Add(this.txtLogTimeInterval);
            this.panLogTimeSetup.Controls.Add(this.chkLogTime1);
            this.panLogTimeSetup.Controls.Add(this.radTimeIntervalMethod);
            this.panLogTimeSetup.Controls.Add(this.radLogTimeMethod);
            this.panLogTimeSetup.Controls.Add(this.lblLogTime1HHMM);
            this.panLogTimeSetup.Controls.Add(this.txtLogTime1);
            this.panLogTimeSetup.Controls.Add(this.label111);
            this.panLogTimeSetup.Location = new System.Drawing.Point(795, 78);
            this.panLogTimeSetup.Margin = new System.Windows.Forms.Padding(4);
            this.panLogTimeSetup.Name = "panLogTimeSetup";
            this.panLogTimeSetup.Size = new System.Drawing.Size(336, 463);
            this.panLogTimeSetup.TabIndex = 16;
            // 
            // chkLogTime4
            // 
            this.chkLogTime4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLogTime4.Location = new System.Drawing.Point(56, 240);
            this.chkLogTime4.Margin = new System.Windows.Forms.Padding(4);
            this.chkLogTime4.Name = "chkLogTime4";
            this.chkLogTime4.Size = new System.Drawing.Size(130, 25);
            this.chkLogTime4.TabIndex = 57;
            this.chkLogTime4.Text = "log time 4";
            this.chkLogTime4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogTime4.UseVisualStyleBackColor = true;
            // 
            // lblLogTime4HHMM
            // 
            this.lblLogTime4HHMM.AutoSize = true;
            this.lblLogTime4HHMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogTime4HHMM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblLogTime4HHMM.Location = new System.Drawing.Point(240, 273);
            this.lblLogTime4HHMM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogTime4HHMM.Name = "lblLogTime4HHMM";
            this.lblLogTime4HHMM.Size = new System.Drawing.Size(50, 17);
            this.lblLogTime4HHMM.TabIndex = 56;
            this.lblLogTime4HHMM.Text = "hh.mm";
            // 
            // txtLogTime4
            // 
            this.txtLogTime4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogTime4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtLogTime4.Location = new System.Drawing.Point(56, 265);
            this.txtLogTime4.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogTime4.Name = "txtLogTime4";
            this.txtLogTime4.Size = new System.Drawing.Size(170, 26);
            this.txtLogTime4.TabIndex = 55;
            this.txtLogTime4.Text = "8.00";
            // 
            // chkLogTime3
            // 
            this.chkLogTime3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLogTime3.Location = new System.Drawing.Point(56, 185);
            this.chkLogTime3.Margin = new System.Windows.Forms.Padding(4);
            this.chkLogTime3.Name = "chkLogTime3";
            this.chkLogTime3.Size = new System.Drawing.Size(130, 25);
            this.chkLogTime3.TabIndex = 54;
            this.chkLogTime3.Text = "log time 3";
            this.chkLogTime3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogTime3.UseVisualStyleBackColor = true;
            // 
            // lblLogTime3HHMM
            // 
            this.lblLogTime3HHMM.AutoSize = true;
            this.lblLogTime3HHMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogTime3HHMM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblLogTime3HHMM.Location = new System.Drawing.Point(240, 218);
            this.lblLogTime3HHMM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogTime3HHMM.Name = "lblLogTime3HHMM";
            this.lblLogTime3HHMM.Size = new System.Drawing.Size(50, 17);
            this.lblLogTime3HHMM.TabIndex = 53;
            this.lblLogTime3HHMM.Text = "hh.mm";
            // 
            // txtLogTime3
            // 
            this.txtLogTime3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogTime3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtLogTime3.Location = new System.Drawing.Point(56, 210);
            this.txtLogTime3.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogTime3.Name = "txtLogTime3";
            this.txtLogTime3.Size = new System.Drawing.Size(170, 26);
            this.txtLogTime3.TabIndex = 52;
            this.txtLogTime3.Text = "8.00";
            // 
            // chkLogTime2
            // 
            this.chkLogTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLogTime2.Location = new System.Drawing.Point(56, 130);
            this.chkLogTime2.Margin = new System.Windows.Forms.Padding(4);
            this.chkLogTime2.Name = "chkLogTime2";
            this.chkLogTime2.Size = new System.Drawing.Size(130, 25);
            this.chkLogTime2.TabIndex = 51;
            this.chkLogTime2.Text = "log time 2";
            this.chkLogTime2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogTime2.UseVisualStyleBackColor = true;
            // 
            // lblLogTime2HHMM
            // 
            this.lblLogTime2HHMM.AutoSize = true;
            this.lblLogTime2HHMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogTime2HHMM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblLogTime2HHMM.Location = new System.Drawing.Point(240, 159);
            this.lblLogTime2HHMM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogTime2HHMM.Name = "lblLogTime2HHMM";
            this.lblLogTime2HHMM.Size = new System.Drawing.Size(50, 17);
            this.lblLogTime2HHMM.TabIndex = 50;
            this.lblLogTime2HHMM.Text = "hh.mm";
            // 
            // txtLogTime2
            // 
            this.txtLogTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogTime2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtLogTime2.Location = new System.Drawing.Point(56, 155);
            this.txtLogTime2.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogTime2.Name = "txtLogTime2";
            this.txtLogTime2.Size = new System.Drawing.Size(170, 26);
            this.txtLogTime2.TabIndex = 49;
            this.txtLogTime2.Text = "8.00";
            // 
            // lblLogTimeInterval
            // 
            this.lblLogTimeInterval.AutoSize = true;
            this.lblLogTimeInterval.Enabled = false;
            this.lblLogTimeInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogTimeInterval.Location = new System.Drawing.Point(56, 344);
            this.lblLogTimeInterval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogTimeInterval.Name = "lblLogTimeInterval";
            this.lblLogTimeInterval.Size = new System.Drawing.Size(127, 18);
            this.lblLogTimeInterval.TabIndex = 34;
            this.lblLogTimeInterval.Text = "log time interval";
            // 
            // lblLogTimeIntervalHHMM
            // 
            this.lblLogTimeIntervalHHMM.AutoSize = true;
            this.lblLogTimeIntervalHHMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogTimeIntervalHHMM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblLogTimeIntervalHHMM.Location = new System.Drawing.Point(240, 371);
            this.lblLogTimeIntervalHHMM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogTimeIntervalHHMM.Name = "lblLogTimeIntervalHHMM";
            this.lblLogTimeIntervalHHMM.Size = new System.Drawing.Size(50, 17);
            this.lblLogTimeIntervalHHMM.TabIndex = 33;
            this.lblLogTimeIntervalHHMM.Text = "hh.mm";
            // 
            // txtLogTimeInterval
            // 
            this.txtLogTimeInterval.Enabled = false;
            this.txtLogTimeInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogTimeInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtLogTimeInterval.Location = new System.Drawing.Point(56, 365);
            this.txtLogTimeInterval.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogTimeInterval.Name = "txtLogTimeInterval";
            this.txtLogTimeInterval.Size = new System.Drawing.Size(170, 26);
            this.txtLogTimeInterval.TabIndex = 32;
            this.txtLogTimeInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLogTimeInterval_KeyDown);
            this.txtLogTimeInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLogTimeInterval_KeyPress);
            // 
            // chkLogTime1
            // 
            this.chkLogTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLogTime1.Location = new System.Drawing.Point(56, 75);
            this.chkLogTime1.Margin = new System.Windows.Forms.Padding(4);
            this.chkLogTime1.Name = "chkLogTime1";
            this.chkLogTime1.Size = new System.Drawing.Size(130, 25);
            this.chkLogTime1.TabIndex = 19;
            this.chkLogTime1.Text = "log time 1";
            this.chkLogTime1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogTime1.UseVisualStyleBackColor = true;
            this.chkLogTime1.Click += new System.EventHandler(this.chkLogTime1_Click);
            // 
            // radTimeIntervalMethod
            // 
            this.radTimeIntervalMethod.AutoSize = true;
            this.radTimeIntervalMethod.Location = new System.Drawing.Point(28, 314);
            this.radTimeIntervalMethod.Margin = new System.Windows.Forms.Padding(4);
            this.radTimeIntervalMethod.Name = "radTimeIntervalMethod";
            this.radTimeIntervalMethod.Size = new System.Drawing.Size(156, 21);
            this.radTimeIntervalMethod.TabIndex = 17;
            this.radTimeIntervalMethod.TabStop = true;
            this.radTimeIntervalMethod.Text = "time interval method";
            this.radTimeIntervalMethod.UseVisualStyleBackColor = true;
            this.radTimeIntervalMethod.Click += new System.EventHandler(this.radTimeIntervalMethod_Click);
            // 
            // radLogTimeMethod
            // 
            this.radLogTimeMethod.AutoSize = true;
            this.radLogTimeMethod.Location = new System.Drawing.Point(29, 50);
            this.radLogTimeMethod.Margin = new System.Windows.Forms.Padding(4);
            this.radLogTimeMethod.Name = "radLogTimeMethod";
            this.radLogTimeMethod.Size = new System.Drawing.Size(152, 21);
            this.radLogTimeMethod.TabIndex = 16;
            this.radLogTimeMethod.TabStop = true;
            this.radLogTimeMethod.Text = "log set time method";
            this.radLogTimeMethod.UseVisualStyleBackColor = true;
            this.radLogTimeMethod.Click += new System.EventHandler(this.radLogTimeMetod_Click);
            // 
            // lblLogTime1HHMM
            // 
            this.lblLogTime1HHMM.AutoSize = true;
            this.lblLogTime1HHMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogTime1HHMM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblLogTime1HHMM.Location = new System.Drawing.Point(240, 107);
            this.lblLogTime1HHMM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogTime1HHMM.Name = "lblLogTime1HHMM";
            this.lblLogTime1HHMM.Size = new System.Drawing.Size(50, 17);
            this.lblLogTime1HHMM.TabIndex = 15;
            this.lblLogTime1HHMM.Text = "hh.mm";
            // 
            // txtLogTime1
            // 
            this.txtLogTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogTime1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtLogTime1.Location = new System.Drawing.Point(56, 100);
            this.txtLogTime1.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogTime1.Name = "txtLogTime1";
            this.txtLogTime1.Size = new System.Drawing.Size(170, 26);
            this.txtLogTime1.TabIndex = 14;
            this.txtLogTime1.Text = "8.00";
            this.txtLogTime1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLogTime1_KeyDown);
            this.txtLogTime1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLogTime1_KeyPress);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label111.Location = new System.Drawing.Point(23, 10);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(164, 29);
            this.label111.TabIndex = 9;
            this.label111.Text = "data log setup";
            // 
            // panAdvanceScreen
            // 
            this.panAdvanceScreen.Controls.Add(this.panFuncKey);
            this.panAdvanceScreen.Controls.Add(this.panPassword);
            this.panAdvanceScreen.Controls.Add(this.lblAdvSource);
            this.panAdvanceScreen.Controls.Add(this.label55);
            this.panAdvanceScreen.Controls.Add(this.panLogTimeSetup);
            this.panAdvanceScreen.Controls.Add(this.panCutoff);
            this.panAdvanceScreen.Controls.Add(this.panTotalReset);
            this.panAdvanceScreen.Controls.Add(this.label152);
            this.panAdvanceScreen.Location = new System.Drawing.Point(40, 233);
            this.panAdvanceScreen.Margin = new System.Windows.Forms.Padding(4);
            this.panAdvanceScreen.Name = "panAdvanceScreen";
            this.panAdvanceScreen.Size = new System.Drawing.Size(1200, 613);
            this.panAdvanceScreen.TabIndex = 16;
            // 
            // panFuncKey
            // 
            this.panFuncKey.Controls.Add(this.cboDigInput);
            this.panFuncKey.Controls.Add(this.label118);
            this.panFuncKey.Controls.Add(this.cboFkey3);
            this.panFuncKey.Controls.Add(this.label119);
            this.panFuncKey.Controls.Add(this.cboFkey2);
            this.panFuncKey.Controls.Add(this.label110);
            this.panFuncKey.Controls.Add(this.cboFkey1);
            this.panFuncKey.Controls.Add(this.label123);
            this.panFuncKey.Controls.Add(this.label125);
            this.panFuncKey.Location = new System.Drawing.Point(432, 78);
            this.panFuncKey.Margin = new System.Windows.Forms.Padding(4);
            this.panFuncKey.Name = "panFuncKey";
            this.panFuncKey.Size = new System.Drawing.Size(336, 290);
            this.panFuncKey.TabIndex = 67;
            // 
            // cboDigInput
            // 
            this.cboDigInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDigInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboDigInput.FormattingEnabled = true;
            this.cboDigInput.Items.AddRange(new object[] {
            "enable",
            "disable"});
            this.cboDigInput.Location = new System.Drawing.Point(34, 238);
            this.cboDigInput.Margin = new System.Windows.Forms.Padding(4);
            this.cboDigInput.Name = "cboDigInput";
            this.cboDigInput.Size = new System.Drawing.Size(272, 28);
            this.cboDigInput.TabIndex = 54;
            this.cboDigInput.SelectionChangeCommitted += new System.EventHandler(this.cboDigInput_SelectionChangeCommitted);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(30, 215);
            this.label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(94, 18);
            this.label118.TabIndex = 53;
            this.label118.Text = "digital input";
            // 
            // cboFkey3
            // 
            this.cboFkey3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFkey3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboFkey3.FormattingEnabled = true;
            this.cboFkey3.Items.AddRange(new object[] {
            "enable",
            "disable"});
            this.cboFkey3.Location = new System.Drawing.Point(34, 183);
            this.cboFkey3.Margin = new System.Windows.Forms.Padding(4);
            this.cboFkey3.Name = "cboFkey3";
            this.cboFkey3.Size = new System.Drawing.Size(272, 28);
            this.cboFkey3.TabIndex = 52;
            this.cboFkey3.SelectionChangeCommitted += new System.EventHandler(this.cboFkey3_SelectionChangeCommitted);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(30, 160);
            this.label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(61, 18);
            this.label119.TabIndex = 51;
            this.label119.Text = "F3 Key";
            // 
            // cboFkey2
            // 
            this.cboFkey2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFkey2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboFkey2.FormattingEnabled = true;
            this.cboFkey2.Items.AddRange(new object[] {
            "enable",
            "disable"});
            this.cboFkey2.Location = new System.Drawing.Point(34, 128);
            this.cboFkey2.Margin = new System.Windows.Forms.Padding(4);
            this.cboFkey2.Name = "cboFkey2";
            this.cboFkey2.Size = new System.Drawing.Size(272, 28);
            this.cboFkey2.TabIndex = 50;
            this.cboFkey2.SelectionChangeCommitted += new System.EventHandler(this.cboFkey2_SelectionChangeCommitted);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(30, 105);
            this.label110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(61, 18);
            this.label110.TabIndex = 49;
            this.label110.Text = "F2 Key";
            // 
            // cboFkey1
            // 
            this.cboFkey1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFkey1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboFkey1.FormattingEnabled = true;
            this.cboFkey1.Items.AddRange(new object[] {
            "enable",
            "disable"});
            this.cboFkey1.Location = new System.Drawing.Point(34, 73);
            this.cboFkey1.Margin = new System.Windows.Forms.Padding(4);
            this.cboFkey1.Name = "cboFkey1";
            this.cboFkey1.Size = new System.Drawing.Size(272, 28);
            this.cboFkey1.TabIndex = 48;
            this.cboFkey1.SelectionChangeCommitted += new System.EventHandler(this.cboFkey1_SelectionChangeCommitted);
        }
	}
}
