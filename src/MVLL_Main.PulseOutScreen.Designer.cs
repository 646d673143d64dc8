using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        private void InitializeComponentPart5()
        {
            this.panDispRate.Controls.Add(this.lblRateDisp);
            this.panDispRate.Location = new System.Drawing.Point(334, 78);
            this.panDispRate.Margin = new System.Windows.Forms.Padding(4);
            this.panDispRate.Name = "panDispRate";
            this.panDispRate.Size = new System.Drawing.Size(240, 276);
            this.panDispRate.TabIndex = 11;
            // 
            // cboRateDP
            // 
            this.cboRateDP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRateDP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboRateDP.FormattingEnabled = true;
            this.cboRateDP.Items.AddRange(new object[] {
                "00000000",
                "1111111.1",
                "222222.22",
                "33333.333",
                "4444.4444",
                "555.55555",
                "66.666666",
                "7.7777777"});
            this.cboRateDP.Location = new System.Drawing.Point(17, 234);
            this.cboRateDP.Margin = new System.Windows.Forms.Padding(4);
            this.cboRateDP.Name = "cboRateDP";
            this.cboRateDP.Size = new System.Drawing.Size(205, 28);
            this.cboRateDP.TabIndex = 31;
            this.cboRateDP.Text = "0000.0";
            this.cboRateDP.SelectionChangeCommitted += new
            System.EventHandler(this.cboRateDP_SelectionChangeCommitted_1);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(17, 210);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(108, 20);
            this.label69.TabIndex = 32;
            this.label69.Text = "decimal point";
            // 
            // lblTimeSlash
            // 
            this.lblTimeSlash.AutoSize = true;
            this.lblTimeSlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeSlash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblTimeSlash.Location = new System.Drawing.Point(127, 63);
            this.lblTimeSlash.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTimeSlash.Name = "lblTimeSlash";
            this.lblTimeSlash.Size = new System.Drawing.Size(20, 29);
            this.lblTimeSlash.TabIndex = 20;
            this.lblTimeSlash.Text = "/";
            // 
            // lblDispRateCustUnits
            // 
            this.lblDispRateCustUnits.AutoSize = true;
            this.lblDispRateCustUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispRateCustUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblDispRateCustUnits.Location = new System.Drawing.Point(129, 188);
            this.lblDispRateCustUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispRateCustUnits.Name = "lblDispRateCustUnits";
            this.lblDispRateCustUnits.Size = new System.Drawing.Size(84, 17);
            this.lblDispRateCustUnits.TabIndex = 19;
            this.lblDispRateCustUnits.Text = "cust / gallon";
            this.lblDispRateCustUnits.Visible = false;
            // 
            // txtDispRateConvFactor
            // 
            this.txtDispRateConvFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDispRateConvFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtDispRateConvFactor.Location = new System.Drawing.Point(17, 178);
            this.txtDispRateConvFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtDispRateConvFactor.Name = "txtDispRateConvFactor";
            this.txtDispRateConvFactor.Size = new System.Drawing.Size(108, 27);
            this.txtDispRateConvFactor.TabIndex = 18;
            this.txtDispRateConvFactor.Visible = false;
            this.txtDispRateConvFactor.KeyPress += new
            System.Windows.Forms.KeyPressEventHandler(this.txtDispRateConvFactor_KeyPress);
            this.txtDispRateConvFactor.Leave += new
            System.EventHandler(this.txtDispRateConvFactor_Leave);
            // 
            // lblDispRateConvFactor
            // 
            this.lblDispRateConvFactor.AutoSize = true;
            this.lblDispRateConvFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispRateConvFactor.Location = new System.Drawing.Point(17, 154);
            this.lblDispRateConvFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispRateConvFactor.Name = "lblDispRateConvFactor";
            this.lblDispRateConvFactor.Size = new System.Drawing.Size(138, 20);
            this.lblDispRateConvFactor.TabIndex = 17;
            this.lblDispRateConvFactor.Text = "conversion factor";
            this.lblDispRateConvFactor.Visible = false;
            // 
            // txtDispRateName
            // 
            this.txtDispRateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDispRateName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtDispRateName.Location = new System.Drawing.Point(17, 122);
            this.txtDispRateName.Margin = new System.Windows.Forms.Padding(4);
            this.txtDispRateName.Name = "txtDispRateName";
            this.txtDispRateName.Size = new System.Drawing.Size(205, 27);
            this.txtDispRateName.TabIndex = 16;
            this.txtDispRateName.KeyPress += new
            System.Windows.Forms.KeyPressEventHandler(this.txtDispRateName_KeyPress);
            this.txtDispRateName.Leave += new
            System.EventHandler(this.txtDispRateName_Leave);
            // 
            // lblDispRateName
            // 
            this.lblDispRateName.AutoSize = true;
            this.lblDispRateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispRateName.Location = new System.Drawing.Point(17, 98);
            this.lblDispRateName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispRateName.Name = "lblDispRateName";
            this.lblDispRateName.Size = new System.Drawing.Size(82, 20);
            this.lblDispRateName.TabIndex = 15;
            this.lblDispRateName.Text = "unit name";
            // 
            // cboDispRateUnits
            // 
            this.cboDispRateUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDispRateUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDispRateUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboDispRateUnits.FormattingEnabled = true;
            this.cboDispRateUnits.Items.AddRange(new object[] {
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
            this.cboDispRateUnits.Location = new System.Drawing.Point(16, 66);
            this.cboDispRateUnits.Margin = new System.Windows.Forms.Padding(4);
            this.cboDispRateUnits.Name = "cboDispRateUnits";
            this.cboDispRateUnits.Size = new System.Drawing.Size(109, 28);
            this.cboDispRateUnits.TabIndex = 13;
            this.cboDispRateUnits.SelectionChangeCommitted += new
            System.EventHandler(this.cboDispRateUnits_SelectionChangeCommitted);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(17, 42);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(36, 20);
            this.label48.TabIndex = 12;
            this.label48.Text = "unit";
            // 
            // cboDispRateTime
            // 
            this.cboDispRateTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDispRateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDispRateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboDispRateTime.FormattingEnabled = true;
            this.cboDispRateTime.Items.AddRange(new object[] {
                "second",
                "minute",
                "hour",
                "day"});
            this.cboDispRateTime.Location = new System.Drawing.Point(149, 66);
            this.cboDispRateTime.Margin = new System.Windows.Forms.Padding(4);
            this.cboDispRateTime.Name = "cboDispRateTime";
            this.cboDispRateTime.Size = new System.Drawing.Size(73, 28);
            this.cboDispRateTime.TabIndex = 10;
            this.cboDispRateTime.SelectionChangeCommitted += new
            System.EventHandler(this.cboDispRateTime_SelectionChangeCommitted);
            // 
            // lblRateDisp
            // 
            this.lblRateDisp.AutoSize = true;
            this.lblRateDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRateDisp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.lblRateDisp.Location = new System.Drawing.Point(12, 10);
            this.lblRateDisp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRateDisp.Name = "lblRateDisp";
            this.lblRateDisp.Size = new System.Drawing.Size(54, 29);
            this.lblRateDisp.TabIndex = 9;
            this.lblRateDisp.Text = "rate";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(57, 12);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(151, 46);
            this.label38.TabIndex = 8;
            this.label38.Text = "display";
            // 
            // panPulseOutScreen
            // 
            this.panPulseOutScreen.Controls.Add(this.lblPOSource);
            this.panPulseOutScreen.Controls.Add(this.label44);
            this.panPulseOutScreen.Controls.Add(this.panPOut2);
            this.panPulseOutScreen.Controls.Add(this.panPOut1);
            this.panPulseOutScreen.Controls.Add(this.label71);
            this.panPulseOutScreen.Location = new System.Drawing.Point(1262, 744);
            this.panPulseOutScreen.Margin = new System.Windows.Forms.Padding(4);
            this.panPulseOutScreen.Name = "panPulseOutScreen";
            this.panPulseOutScreen.Size = new System.Drawing.Size(1200, 613);
            this.panPulseOutScreen.TabIndex = 13;
            this.panPulseOutScreen.Paint += new
            System.Windows.Forms.PaintEventHandler(this.panPulseOutScreen_Paint);
            // 
            // lblPOSource
            // 
            this.lblPOSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOSource.Location = new System.Drawing.Point(200, 582);
            this.lblPOSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOSource.Name = "lblPOSource";
            this.lblPOSource.Size = new System.Drawing.Size(554, 20);
            this.lblPOSource.TabIndex = 64;
            this.lblPOSource.Text = "Meter config";
            this.lblPOSource.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(200, 562);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(92, 17);
            this.label44.TabIndex = 63;
            this.label44.Text = "Configuration";
            this.label44.Visible = false;
            // 
            // panPOut2
            // 
            this.panPOut2.Controls.Add(this.panPOut2ResetAction);
            this.panPOut2.Controls.Add(this.panOC2CountFactor);
            this.panPOut2.Controls.Add(this.panOC2AlarmFlags);
            this.panPOut2.Controls.Add(this.panOC2Delay);
            this.panPOut2.Controls.Add(this.panOC2Timer);
            this.panPOut2.Controls.Add(this.panOC2Alarm);
            this.panPOut2.Controls.Add(this.txtPOutMessage2);
            this.panPOut2.Controls.Add(this.lblPOutMessage2);
            this.panPOut2.Controls.Add(this.chkPOutMessage2);
            this.panPOut2.Controls.Add(this.cboPOutFunction2);
            this.panPOut2.Controls.Add(this.lblPOutFunction2);
            this.panPOut2.Controls.Add(this.cboPOutType2);
            this.panPOut2.Controls.Add(this.label98);
            this.panPOut2.Controls.Add(this.cboPOutAlarm2);
            this.panPOut2.Controls.Add(this.label99);
            this.panPOut2.Location = new System.Drawing.Point(612, 68);
            this.panPOut2.Margin = new System.Windows.Forms.Padding(4);
            this.panPOut2.Name = "panPOut2";
            this.panPOut2.Size = new System.Drawing.Size(517, 476);
            this.panPOut2.TabIndex = 14;
            // 
            // panPOut2ResetAction
            // 
            this.panPOut2ResetAction.Controls.Add(this.label77);
            this.panPOut2ResetAction.Controls.Add(this.cboPOutResetAction2);
            this.panPOut2ResetAction.Location = new System.Drawing.Point(293, 107);
            this.panPOut2ResetAction.Name = "panPOut2ResetAction";
            this.panPOut2ResetAction.Size = new System.Drawing.Size(177, 52);
            this.panPOut2ResetAction.TabIndex = 80;
            this.panPOut2ResetAction.Visible = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(0, 0);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(97, 20);
            this.label77.TabIndex = 55;
            this.label77.Text = "reset action";
            // 
            // cboPOutResetAction2
            // 
            this.cboPOutResetAction2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPOutResetAction2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOutResetAction2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPOutResetAction2.FormattingEnabled = true;
            this.cboPOutResetAction2.Items.AddRange(new object[] {
                "automatic",
                "auto  & manual",
                "latch",
                "latch with clear"});
            this.cboPOutResetAction2.Location = new System.Drawing.Point(1, 21);
            this.cboPOutResetAction2.Margin = new System.Windows.Forms.Padding(4);
            this.cboPOutResetAction2.Name = "cboPOutResetAction2";
            this.cboPOutResetAction2.Size = new System.Drawing.Size(170, 28);
            this.cboPOutResetAction2.TabIndex = 56;
            this.cboPOutResetAction2.SelectionChangeCommitted += new
            System.EventHandler(this.cboPOutResetAction2_SelectionChangeCommitted);
            // 
            // panOC2CountFactor
            // 
            this.panOC2CountFactor.Controls.Add(this.lblPOutCount2);
            this.panOC2CountFactor.Controls.Add(this.txtPOutCount2);
            this.panOC2CountFactor.Controls.Add(this.lblOC2CountU);
            this.panOC2CountFactor.Location = new System.Drawing.Point(63, 155);
            this.panOC2CountFactor.Name = "panOC2CountFactor";
            this.panOC2CountFactor.Size = new System.Drawing.Size(196, 50);
            this.panOC2CountFactor.TabIndex = 66;
            this.panOC2CountFactor.Visible = false;
            // 
            // lblPOutCount2
            // 
            this.lblPOutCount2.AutoSize = true;
            this.lblPOutCount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutCount2.Location = new System.Drawing.Point(0, 0);
            this.lblPOutCount2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutCount2.Name = "lblPOutCount2";
            this.lblPOutCount2.Size = new System.Drawing.Size(84, 20);
            this.lblPOutCount2.TabIndex = 37;
            this.lblPOutCount2.Text = "rate count";
            // 
            // txtPOutCount2
            // 
            this.txtPOutCount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutCount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutCount2.Location = new System.Drawing.Point(1, 21);
            this.txtPOutCount2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutCount2.Name = "txtPOutCount2";
            this.txtPOutCount2.Size = new System.Drawing.Size(105, 26);
            this.txtPOutCount2.TabIndex = 38;
            this.txtPOutCount2.KeyPress += new KeyPressEventHandler(this.txtPOutCount2_KeyPress);
            this.txtPOutCount2.Leave += new EventHandler(this.txtPOutCount2_Leave);
            // 
            // lblOC2CountU
            // 
            this.lblOC2CountU.AutoSize = true;
            this.lblOC2CountU.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOC2CountU.Location = new System.Drawing.Point(110, 25);
            this.lblOC2CountU.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOC2CountU.Name = "lblOC2CountU";
            this.lblOC2CountU.Size = new System.Drawing.Size(25, 17);
            this.lblOC2CountU.TabIndex = 77;
            this.lblOC2CountU.Text = "Hz";
            this.lblOC2CountU.Visible = false;
            // 
            // panOC2AlarmFlags
            // 
            this.panOC2AlarmFlags.Controls.Add(this.label113);
            this.panOC2AlarmFlags.Controls.Add(this.chkPOutFailSafe2);
            this.panOC2AlarmFlags.Controls.Add(this.chkPOutADRed2);
            this.panOC2AlarmFlags.Controls.Add(this.chkPOutADFlash2);
            this.panOC2AlarmFlags.Location = new System.Drawing.Point(302, 390);
            this.panOC2AlarmFlags.Name = "panOC2AlarmFlags";
            this.panOC2AlarmFlags.Size = new System.Drawing.Size(182, 100);
            this.panOC2AlarmFlags.TabIndex = 79;
            this.panOC2AlarmFlags.Visible = false;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(0, 0);
            this.label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(51, 20);
            this.label113.TabIndex = 68;
            this.label113.Text = "alarm";
            // 
            // chkPOutFailSafe2
            // 
            this.chkPOutFailSafe2.AutoCheck = false;
            this.chkPOutFailSafe2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOutFailSafe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPOutFailSafe2.Location = new System.Drawing.Point(7, 23);
            this.chkPOutFailSafe2.Name = "chkPOutFailSafe2";
            this.chkPOutFailSafe2.Size = new System.Drawing.Size(153, 24);
            this.chkPOutFailSafe2.TabIndex = 69;
            this.chkPOutFailSafe2.Text = "failsafe";
            this.chkPOutFailSafe2.UseVisualStyleBackColor = true;
            this.chkPOutFailSafe2.Click += new EventHandler(this.chkPOutFailSafe2_Click);
            // 
            // chkPOutADRed2
            // 
            this.chkPOutADRed2.AutoCheck = false;
            this.chkPOutADRed2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOutADRed2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPOutADRed2.Location = new System.Drawing.Point(7, 48);
            this.chkPOutADRed2.Name = "chkPOutADRed2";
            this.chkPOutADRed2.Size = new System.Drawing.Size(153, 24);
            this.chkPOutADRed2.TabIndex = 70;
            this.chkPOutADRed2.Text = "red backlight";
            this.chkPOutADRed2.UseVisualStyleBackColor = true;
            this.chkPOutADRed2.Click += new EventHandler(this.chkPOutADRed2_Click);
            // 
            // chkPOutADFlash2
            // 
            this.chkPOutADFlash2.AutoCheck = false;
            this.chkPOutADFlash2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOutADFlash2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPOutADFlash2.Location = new System.Drawing.Point(7, 73);
            this.chkPOutADFlash2.Name = "chkPOutADFlash2";
            this.chkPOutADFlash2.Size = new System.Drawing.Size(153, 24);
            this.chkPOutADFlash2.TabIndex = 72;
            this.chkPOutADFlash2.Text = "flash display ";
            this.chkPOutADFlash2.UseVisualStyleBackColor = true;
            this.chkPOutADFlash2.Click += new EventHandler(this.chkPOutADFlash2_Click);
            // 
            // panOC2Delay
            // 
            this.panOC2Delay.Controls.Add(this.txtPOutOnDelay2);
            this.panOC2Delay.Controls.Add(this.lblPOutOnDelayU2);
            this.panOC2Delay.Controls.Add(this.txtPOutOffDelay2);
            this.panOC2Delay.Controls.Add(this.lblPOutOffDelayU2);
            this.panOC2Delay.Controls.Add(this.lblPOutOffDelay2);
            this.panOC2Delay.Controls.Add(this.lblPOutOnDelay2);
            this.panOC2Delay.Location = new System.Drawing.Point(294, 277);
            this.panOC2Delay.Name = "panOC2Delay";
            this.panOC2Delay.Size = new System.Drawing.Size(158, 108);
            this.panOC2Delay.TabIndex = 65;
            this.panOC2Delay.Visible = false;
            // 
            // txtPOutOnDelay2
            // 
            this.txtPOutOnDelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutOnDelay2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutOnDelay2.Location = new System.Drawing.Point(2, 22);
            this.txtPOutOnDelay2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutOnDelay2.Name = "txtPOutOnDelay2";
            this.txtPOutOnDelay2.Size = new System.Drawing.Size(96, 26);
            this.txtPOutOnDelay2.TabIndex = 62;
            this.txtPOutOnDelay2.KeyPress += new KeyPressEventHandler(this.txtPOutOnDelay2_KeyPress);
            this.txtPOutOnDelay2.Leave += new EventHandler(this.txtPOutOnDelay2_Leave);
            // 
            // lblPOutOnDelayU2
            // 
            this.lblPOutOnDelayU2.AutoSize = true;
            this.lblPOutOnDelayU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutOnDelayU2.Location = new System.Drawing.Point(100, 28);
            this.lblPOutOnDelayU2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutOnDelayU2.Name = "lblPOutOnDelayU2";
            this.lblPOutOnDelayU2.Size = new System.Drawing.Size(30, 17);
            this.lblPOutOnDelayU2.TabIndex = 66;
            this.lblPOutOnDelayU2.Text = "sec";
            // 
            // txtPOutOffDelay2
            // 
            this.txtPOutOffDelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutOffDelay2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutOffDelay2.Location = new System.Drawing.Point(2, 77);
            this.txtPOutOffDelay2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutOffDelay2.Name = "txtPOutOffDelay2";
            this.txtPOutOffDelay2.Size = new System.Drawing.Size(96, 26);
            this.txtPOutOffDelay2.TabIndex = 64;
            this.txtPOutOffDelay2.KeyPress += new KeyPressEventHandler(this.txtPOutOffDelay2_KeyPress);
            this.txtPOutOffDelay2.Leave += new EventHandler(this.txtPOutOffDelay2_Leave);
            // 
            // lblPOutOffDelayU2
            // 
            this.lblPOutOffDelayU2.AutoSize = true;
            this.lblPOutOffDelayU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutOffDelayU2.Location = new System.Drawing.Point(100, 83);
            this.lblPOutOffDelayU2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutOffDelayU2.Name = "lblPOutOffDelayU2";
            this.lblPOutOffDelayU2.Size = new System.Drawing.Size(30, 17);
            this.lblPOutOffDelayU2.TabIndex = 67;
            this.lblPOutOffDelayU2.Text = "sec";
            // 
            // lblPOutOffDelay2
            // 
            this.lblPOutOffDelay2.AutoSize = true;
            this.lblPOutOffDelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutOffDelay2.Location = new System.Drawing.Point(0, 55);
            this.lblPOutOffDelay2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutOffDelay2.Name = "lblPOutOffDelay2";
            this.lblPOutOffDelay2.Size = new System.Drawing.Size(72, 20);
            this.lblPOutOffDelay2.TabIndex = 63;
            this.lblPOutOffDelay2.Text = "off delay";
            // 
            // lblPOutOnDelay2
            // 
            this.lblPOutOnDelay2.AutoSize = true;
            this.lblPOutOnDelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutOnDelay2.Location = new System.Drawing.Point(0, 0);
            this.lblPOutOnDelay2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutOnDelay2.Name = "lblPOutOnDelay2";
            this.lblPOutOnDelay2.Size = new System.Drawing.Size(71, 20);
            this.lblPOutOnDelay2.TabIndex = 61;
            this.lblPOutOnDelay2.Text = "on delay";
            // 
            // panOC2Timer
            // 
            this.panOC2Timer.Controls.Add(this.label50);
            this.panOC2Timer.Controls.Add(this.label80);
            this.panOC2Timer.Controls.Add(this.txtPOutTimerOn2);
            this.panOC2Timer.Controls.Add(this.label108);
            this.panOC2Timer.Controls.Add(this.txtPOutTimerOff2);
            this.panOC2Timer.Controls.Add(this.label105);
            this.panOC2Timer.Location = new System.Drawing.Point(63, 210);
            this.panOC2Timer.Name = "panOC2Timer";
            this.panOC2Timer.Size = new System.Drawing.Size(158, 111);
            this.panOC2Timer.TabIndex = 78;
            this.panOC2Timer.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(1, 56);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(64, 20);
            this.label50.TabIndex = 66;
            this.label50.Text = "on time";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(100, 29);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(30, 17);
            this.label80.TabIndex = 71;
            this.label80.Text = "sec";
            // 
            // txtPOutTimerOn2
            // 
            this.txtPOutTimerOn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutTimerOn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutTimerOn2.Location = new System.Drawing.Point(2, 78);
            this.txtPOutTimerOn2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutTimerOn2.Name = "txtPOutTimerOn2";
            this.txtPOutTimerOn2.Size = new System.Drawing.Size(96, 26);
            this.txtPOutTimerOn2.TabIndex = 67;
            this.txtPOutTimerOn2.KeyPress += new
            KeyPressEventHandler(this.txtPOutTimerOn2_KeyPress);
            this.txtPOutTimerOn2.Leave += new
            EventHandler(this.txtPOutTimerOn2_Leave);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(1, 1);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(65, 20);
            this.label108.TabIndex = 68;
            this.label108.Text = "off time";
            // 
            // txtPOutTimerOff2
            // 
            this.txtPOutTimerOff2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutTimerOff2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutTimerOff2.Location = new System.Drawing.Point(2, 23);
            this.txtPOutTimerOff2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutTimerOff2.Name = "txtPOutTimerOff2";
            this.txtPOutTimerOff2.Size = new System.Drawing.Size(96, 26);
            this.txtPOutTimerOff2.TabIndex = 69;
            this.txtPOutTimerOff2.KeyPress += new
            KeyPressEventHandler(this.txtPOutTimerOff2_KeyPress);
            this.txtPOutTimerOff2.Leave += new
            EventHandler(this.txtPOutTimerOff2_Leave);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(100, 84);
            this.label105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(30, 17);
            this.label105.TabIndex = 70;
            this.label105.Text = "sec";
            // 
            // panOC2Alarm
            // 
            this.panOC2Alarm.Controls.Add(this.lblPOutSet2);
            this.panOC2Alarm.Controls.Add(this.txtPOutSet2);
            this.panOC2Alarm.Controls.Add(this.lblPOutReset2);
            this.panOC2Alarm.Controls.Add(this.txtPOutReset2);
            this.panOC2Alarm.Controls.Add(this.lblPOutResetU2);
            this.panOC2Alarm.Controls.Add(this.lblPOutSetU2);
            this.panOC2Alarm.Location = new System.Drawing.Point(353, 173);
            this.panOC2Alarm.Name = "panOC2Alarm";
            this.panOC2Alarm.Size = new System.Drawing.Size(196, 108);
            this.panOC2Alarm.TabIndex = 65;
            this.panOC2Alarm.Visible = false;
            // 
            // lblPOutSet2
            // 
            this.lblPOutSet2.AutoSize = true;
            this.lblPOutSet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutSet2.Location = new System.Drawing.Point(0, 0);
            this.lblPOutSet2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutSet2.Name = "lblPOutSet2";
            this.lblPOutSet2.Size = new System.Drawing.Size(73, 20);
            this.lblPOutSet2.TabIndex = 22;
            this.lblPOutSet2.Text = "set point";
            // 
            // txtPOutSet2
            // 
            this.txtPOutSet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutSet2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutSet2.Location = new System.Drawing.Point(2, 21);
            this.txtPOutSet2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutSet2.Name = "txtPOutSet2";
            this.txtPOutSet2.Size = new System.Drawing.Size(96, 26);
            this.txtPOutSet2.TabIndex = 23;
            this.txtPOutSet2.KeyPress += new KeyPressEventHandler(this.txtPOutSet2_KeyPress);
            this.txtPOutSet2.Leave += new EventHandler(this.txtPOutSet2_Leave);
            // 
            // lblPOutReset2
            // 
            this.lblPOutReset2.AutoSize = true;
            this.lblPOutReset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutReset2.Location = new System.Drawing.Point(0, 55);
            this.lblPOutReset2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutReset2.Name = "lblPOutReset2";
            this.lblPOutReset2.Size = new System.Drawing.Size(88, 20);
            this.lblPOutReset2.TabIndex = 24;
            this.lblPOutReset2.Text = "reset point";
            // 
            // txtPOutReset2
            // 
            this.txtPOutReset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutReset2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutReset2.Location = new System.Drawing.Point(2, 76);
            this.txtPOutReset2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutReset2.Name = "txtPOutReset2";
            this.txtPOutReset2.Size = new System.Drawing.Size(96, 26);
            this.txtPOutReset2.TabIndex = 25;
            this.txtPOutReset2.KeyPress += new KeyPressEventHandler(this.txtPOutReset2_KeyPress);
            this.txtPOutReset2.Leave += new EventHandler(this.txtPOutReset2_Leave);
            // 
            // lblPOutResetU2
            // 
            this.lblPOutResetU2.AutoSize = true;
            this.lblPOutResetU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutResetU2.Location = new System.Drawing.Point(100, 81);
            this.lblPOutResetU2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutResetU2.Name = "lblPOutResetU2";
            this.lblPOutResetU2.Size = new System.Drawing.Size(53, 17);
            this.lblPOutResetU2.TabIndex = 59;
            this.lblPOutResetU2.Text = "gal/sec";
            // 
            // lblPOutSetU2
            // 
            this.lblPOutSetU2.AutoSize = true;
            this.lblPOutSetU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutSetU2.Location = new System.Drawing.Point(100, 27);
            this.lblPOutSetU2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutSetU2.Name = "lblPOutSetU2";
            this.lblPOutSetU2.Size = new System.Drawing.Size(53, 17);
            this.lblPOutSetU2.TabIndex = 60;
            this.lblPOutSetU2.Text = "gal/sec";
            // 
            // txtPOutMessage2
            // 
            this.txtPOutMessage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutMessage2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutMessage2.Location = new System.Drawing.Point(28, 350);
            this.txtPOutMessage2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutMessage2.Name = "txtPOutMessage2";
            this.txtPOutMessage2.Size = new System.Drawing.Size(150, 26);
            this.txtPOutMessage2.TabIndex = 75;
            this.txtPOutMessage2.KeyPress += new KeyPressEventHandler(this.txtPOutMessage2_KeyPress);
            this.txtPOutMessage2.Leave += new EventHandler(this.txtPOutMessage2_Leave);
            // 
            // lblPOutMessage2
            // 
            this.lblPOutMessage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutMessage2.Location = new System.Drawing.Point(29, 379);
            this.lblPOutMessage2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutMessage2.Name = "lblPOutMessage2";
            this.lblPOutMessage2.Size = new System.Drawing.Size(196, 40);
            this.lblPOutMessage2.TabIndex = 74;
            this.lblPOutMessage2.Text = "message is displayed every 10 sec. if output is active";
            // 
            // chkPOutMessage2
            // 
            this.chkPOutMessage2.AutoCheck = false;
            this.chkPOutMessage2.AutoSize = true;
            this.chkPOutMessage2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOutMessage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPOutMessage2.Location = new System.Drawing.Point(28, 325);
            this.chkPOutMessage2.Name = "chkPOutMessage2";
            this.chkPOutMessage2.Size = new System.Drawing.Size(99, 24);
            this.chkPOutMessage2.TabIndex = 73;
            this.chkPOutMessage2.Text = "message";
            this.chkPOutMessage2.UseVisualStyleBackColor = true;
            this.chkPOutMessage2.Click += new EventHandler(this.chkPOutMessage2_Click);
            // 
            // cboPOutFunction2
            // 
            this.cboPOutFunction2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPOutFunction2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOutFunction2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPOutFunction2.FormattingEnabled = true;
            this.cboPOutFunction2.Items.AddRange(new object[] {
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
            this.cboPOutFunction2.Location = new System.Drawing.Point(28, 121);
            this.cboPOutFunction2.Margin = new System.Windows.Forms.Padding(4);
            this.cboPOutFunction2.Name = "cboPOutFunction2";
            this.cboPOutFunction2.Size = new System.Drawing.Size(207, 28);
            this.cboPOutFunction2.TabIndex = 21;
            this.cboPOutFunction2.Visible = false;
            this.cboPOutFunction2.SelectionChangeCommitted += new
            System.EventHandler(this.cboPOutFunction2_SelectionChangeCommitted);
            // 
            // lblPOutFunction2
            // 
            this.lblPOutFunction2.AutoSize = true;
            this.lblPOutFunction2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutFunction2.Location = new System.Drawing.Point(277, 42);
            this.lblPOutFunction2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutFunction2.Name = "lblPOutFunction2";
            this.lblPOutFunction2.Size = new System.Drawing.Size(113, 20);
            this.lblPOutFunction2.TabIndex = 15;
            this.lblPOutFunction2.Text = "pulse function";
            this.lblPOutFunction2.Visible = false;
            // 
            // cboPOutType2
            // 
            this.cboPOutType2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPOutType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOutType2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPOutType2.FormattingEnabled = true;
            this.cboPOutType2.Items.AddRange(new object[] {
                "disable",
                "pulse",
                "alarm",
                "timer",
                "total reset",
                "stopwatch"});
            this.cboPOutType2.Location = new System.Drawing.Point(28, 66);
            this.cboPOutType2.Margin = new System.Windows.Forms.Padding(4);
            this.cboPOutType2.Name = "cboPOutType2";
            this.cboPOutType2.Size = new System.Drawing.Size(207, 28);
            this.cboPOutType2.TabIndex = 13;
            this.cboPOutType2.SelectionChangeCommitted += new
            System.EventHandler(this.cboPOutType2_SelectionChangeCommitted);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(28, 45);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(91, 20);
            this.label98.TabIndex = 12;
            this.label98.Text = "output type";
            // 
            // cboPOutAlarm2
            // 
            this.cboPOutAlarm2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPOutAlarm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOutAlarm2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPOutAlarm2.FormattingEnabled = true;
            this.cboPOutAlarm2.Items.AddRange(new object[] {
                "PV1",
                "PV2",
                "total",
                "g total",
                "digital input",
                "off"});
            this.cboPOutAlarm2.Location = new System.Drawing.Point(279, 66);
            this.cboPOutAlarm2.Margin = new System.Windows.Forms.Padding(4);
            this.cboPOutAlarm2.Name = "cboPOutAlarm2";
            this.cboPOutAlarm2.Size = new System.Drawing.Size(207, 28);
            this.cboPOutAlarm2.TabIndex = 10;
            this.cboPOutAlarm2.Visible = false;
            this.cboPOutAlarm2.SelectionChangeCommitted += new
            System.EventHandler(this.cboPOutAlarm2_SelectionChangeCommitted);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.label99.Location = new System.Drawing.Point(23, 10);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(98, 29);
            this.label99.TabIndex = 9;
            this.label99.Text = "output 2";
            // 
            // panPOut1
            // 
            this.panPOut1.Controls.Add(this.panPOut1ResetAction);
            this.panPOut1.Controls.Add(this.panOC1CountFactor);
            this.panPOut1.Controls.Add(this.panOC1AlarmFlags);
            this.panPOut1.Controls.Add(this.panOC1Delay);
            this.panPOut1.Controls.Add(this.panOC1Timer);
            this.panPOut1.Controls.Add(this.panOC1Alarm);
            this.panPOut1.Controls.Add(this.txtPOutMessage1);
            this.panPOut1.Controls.Add(this.lblPOutMessage1);
            this.panPOut1.Controls.Add(this.chkPOutMessage1);
            this.panPOut1.Controls.Add(this.cboPOutFunction1);
            this.panPOut1.Controls.Add(this.lblPOutFunction1);
            this.panPOut1.Controls.Add(this.cboPOutType1);
            this.panPOut1.Controls.Add(this.label68);
            this.panPOut1.Controls.Add(this.cboPOutAlarm1);
            this.panPOut1.Controls.Add(this.label70);
            this.panPOut1.Location = new System.Drawing.Point(71, 68);
            this.panPOut1.Margin = new System.Windows.Forms.Padding(4);
            this.panPOut1.Name = "panPOut1";
            this.panPOut1.Size = new System.Drawing.Size(517, 476);
            this.panPOut1.TabIndex = 13;
            // 
            // panPOut1ResetAction
            // 
            this.panPOut1ResetAction.Controls.Add(this.label43);
            this.panPOut1ResetAction.Controls.Add(this.cboPOutResetAction1);
            this.panPOut1ResetAction.Location = new System.Drawing.Point(337, 96);
            this.panPOut1ResetAction.Name = "panPOut1ResetAction";
            this.panPOut1ResetAction.Size = new System.Drawing.Size(177, 52);
            this.panPOut1ResetAction.TabIndex = 67;
            this.panPOut1ResetAction.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(0, 0);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(97, 20);
            this.label43.TabIndex = 55;
            this.label43.Text = "reset action";
            // 
            // cboPOutResetAction1
            // 
            this.cboPOutResetAction1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPOutResetAction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOutResetAction1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.cboPOutResetAction1.FormattingEnabled = true;
            this.cboPOutResetAction1.Items.AddRange(new object[] {
                "automatic",
                "auto  & manual",
                "latch",
                "latch with clear"});
            this.cboPOutResetAction1.Location = new System.Drawing.Point(1, 21);
            this.cboPOutResetAction1.Margin = new System.Windows.Forms.Padding(4);
            this.cboPOutResetAction1.Name = "cboPOutResetAction1";
            this.cboPOutResetAction1.Size = new System.Drawing.Size(170, 28);
            this.cboPOutResetAction1.TabIndex = 56;
            this.cboPOutResetAction1.SelectionChangeCommitted += new
            System.EventHandler(this.cboPOutResetAction1_SelectionChangeCommitted);
            // 
            // panOC1CountFactor
            // 
            this.panOC1CountFactor.Controls.Add(this.txtPOutCount1);
            this.panOC1CountFactor.Controls.Add(this.lblPOutCount1);
            this.panOC1CountFactor.Controls.Add(this.lblOC1CountU);
            this.panOC1CountFactor.Location = new System.Drawing.Point(65, 152);
            this.panOC1CountFactor.Name = "panOC1CountFactor";
            this.panOC1CountFactor.Size = new System.Drawing.Size(196, 50);
            this.panOC1CountFactor.TabIndex = 65;
            this.panOC1CountFactor.Visible = false;
            // 
            // txtPOutCount1
            // 
            this.txtPOutCount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutCount1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutCount1.Location = new System.Drawing.Point(1, 21);
            this.txtPOutCount1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutCount1.Name = "txtPOutCount1";
            this.txtPOutCount1.Size = new System.Drawing.Size(105, 26);
            this.txtPOutCount1.TabIndex = 38;
            this.txtPOutCount1.KeyPress += new KeyPressEventHandler(this.txtPOutCount1_KeyPress);
            this.txtPOutCount1.Leave += new EventHandler(this.txtPOutCount1_Leave);
            // 
            // lblPOutCount1
            // 
            this.lblPOutCount1.AutoSize = true;
            this.lblPOutCount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutCount1.Location = new System.Drawing.Point(0, 0);
            this.lblPOutCount1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutCount1.Name = "lblPOutCount1";
            this.lblPOutCount1.Size = new System.Drawing.Size(84, 20);
            this.lblPOutCount1.TabIndex = 37;
            this.lblPOutCount1.Text = "rate count";
            // 
            // lblOC1CountU
            // 
            this.lblOC1CountU.AutoSize = true;
            this.lblOC1CountU.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOC1CountU.Location = new System.Drawing.Point(110, 25);
            this.lblOC1CountU.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOC1CountU.Name = "lblOC1CountU";
            this.lblOC1CountU.Size = new System.Drawing.Size(25, 17);
            this.lblOC1CountU.TabIndex = 52;
            this.lblOC1CountU.Text = "Hz";
            this.lblOC1CountU.Visible = false;
            // 
            // panOC1AlarmFlags
            // 
            this.panOC1AlarmFlags.Controls.Add(this.label109);
            this.panOC1AlarmFlags.Controls.Add(this.chkPOutADRed1);
            this.panOC1AlarmFlags.Controls.Add(this.chkPOutFailSafe1);
            this.panOC1AlarmFlags.Controls.Add(this.chkPOutADFlash1);
            this.panOC1AlarmFlags.Location = new System.Drawing.Point(304, 365);
            this.panOC1AlarmFlags.Name = "panOC1AlarmFlags";
            this.panOC1AlarmFlags.Size = new System.Drawing.Size(182, 100);
            this.panOC1AlarmFlags.TabIndex = 65;
            this.panOC1AlarmFlags.Visible = false;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(0, 0);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(51, 20);
            this.label109.TabIndex = 67;
            this.label109.Text = "alarm";
            // 
            // chkPOutADRed1
            // 
            this.chkPOutADRed1.AutoCheck = false;
            this.chkPOutADRed1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOutADRed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPOutADRed1.Location = new System.Drawing.Point(7, 48);
            this.chkPOutADRed1.Name = "chkPOutADRed1";
            this.chkPOutADRed1.Size = new System.Drawing.Size(153, 27);
            this.chkPOutADRed1.TabIndex = 58;
            this.chkPOutADRed1.Text = "red backlight";
            this.chkPOutADRed1.UseVisualStyleBackColor = true;
            this.chkPOutADRed1.Click += new EventHandler(this.chkPOutADRed1_Click);
            // 
            // chkPOutFailSafe1
            // 
            this.chkPOutFailSafe1.AutoCheck = false;
            this.chkPOutFailSafe1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOutFailSafe1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPOutFailSafe1.Location = new System.Drawing.Point(7, 23);
            this.chkPOutFailSafe1.Name = "chkPOutFailSafe1";
            this.chkPOutFailSafe1.Size = new System.Drawing.Size(153, 25);
            this.chkPOutFailSafe1.TabIndex = 57;
            this.chkPOutFailSafe1.Text = "failsafe";
            this.chkPOutFailSafe1.UseVisualStyleBackColor = true;
            this.chkPOutFailSafe1.Click += new EventHandler(this.chkPOutFailSafe1_Click);
            // 
            // chkPOutADFlash1
            // 
            this.chkPOutADFlash1.AutoCheck = false;
            this.chkPOutADFlash1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOutADFlash1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPOutADFlash1.Location = new System.Drawing.Point(7, 73);
            this.chkPOutADFlash1.Name = "chkPOutADFlash1";
            this.chkPOutADFlash1.Size = new System.Drawing.Size(153, 27);
            this.chkPOutADFlash1.TabIndex = 61;
            this.chkPOutADFlash1.Text = "flash display ";
            this.chkPOutADFlash1.UseVisualStyleBackColor = true;
            this.chkPOutADFlash1.Click += new EventHandler(this.chkPOutADFlash1_Click);
            // 
            // panOC1Delay
            // 
            this.panOC1Delay.Controls.Add(this.txtPOutOffDelay1);
            this.panOC1Delay.Controls.Add(this.lblPOutOffDelayU1);
            this.panOC1Delay.Controls.Add(this.lblPOutOnDelayU1);
            this.panOC1Delay.Controls.Add(this.lblPOutOffDelay1);
            this.panOC1Delay.Controls.Add(this.lblPOutOnDelay1);
            this.panOC1Delay.Controls.Add(this.txtPOutOnDelay1);
            this.panOC1Delay.Location = new System.Drawing.Point(275, 254);
            this.panOC1Delay.Name = "panOC1Delay";
            this.panOC1Delay.Size = new System.Drawing.Size(158, 108);
            this.panOC1Delay.TabIndex = 66;
            this.panOC1Delay.Visible = false;
            // 
            // txtPOutOffDelay1
            // 
            this.txtPOutOffDelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutOffDelay1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutOffDelay1.Location = new System.Drawing.Point(2, 77);
            this.txtPOutOffDelay1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutOffDelay1.Name = "txtPOutOffDelay1";
            this.txtPOutOffDelay1.Size = new System.Drawing.Size(96, 26);
            this.txtPOutOffDelay1.TabIndex = 33;
            this.txtPOutOffDelay1.KeyPress += new KeyPressEventHandler(this.txtPOutOffDelay1_KeyPress);
            this.txtPOutOffDelay1.Leave += new EventHandler(this.txtPOutOffDelay1_Leave);
            // 
            // lblPOutOffDelayU1
            // 
            this.lblPOutOffDelayU1.AutoSize = true;
            this.lblPOutOffDelayU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutOffDelayU1.Location = new System.Drawing.Point(100, 83);
            this.lblPOutOffDelayU1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutOffDelayU1.Name = "lblPOutOffDelayU1";
            this.lblPOutOffDelayU1.Size = new System.Drawing.Size(30, 17);
            this.lblPOutOffDelayU1.TabIndex = 36;
            this.lblPOutOffDelayU1.Text = "sec";
            // 
            // lblPOutOnDelayU1
            // 
            this.lblPOutOnDelayU1.AutoSize = true;
            this.lblPOutOnDelayU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutOnDelayU1.Location = new System.Drawing.Point(100, 28);
            this.lblPOutOnDelayU1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutOnDelayU1.Name = "lblPOutOnDelayU1";
            this.lblPOutOnDelayU1.Size = new System.Drawing.Size(30, 17);
            this.lblPOutOnDelayU1.TabIndex = 35;
            this.lblPOutOnDelayU1.Text = "sec";
            // 
            // lblPOutOffDelay1
            // 
            this.lblPOutOffDelay1.AutoSize = true;
            this.lblPOutOffDelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutOffDelay1.Location = new System.Drawing.Point(0, 55);
            this.lblPOutOffDelay1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutOffDelay1.Name = "lblPOutOffDelay1";
            this.lblPOutOffDelay1.Size = new System.Drawing.Size(72, 20);
            this.lblPOutOffDelay1.TabIndex = 32;
            this.lblPOutOffDelay1.Text = "off delay";
            // 
            // lblPOutOnDelay1
            // 
            this.lblPOutOnDelay1.AutoSize = true;
            this.lblPOutOnDelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutOnDelay1.Location = new System.Drawing.Point(0, 0);
            this.lblPOutOnDelay1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutOnDelay1.Name = "lblPOutOnDelay1";
            this.lblPOutOnDelay1.Size = new System.Drawing.Size(71, 20);
            this.lblPOutOnDelay1.TabIndex = 30;
            this.lblPOutOnDelay1.Text = "on delay";
            // 
            // txtPOutOnDelay1
            // 
            this.txtPOutOnDelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutOnDelay1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutOnDelay1.Location = new System.Drawing.Point(2, 22);
            this.txtPOutOnDelay1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutOnDelay1.Name = "txtPOutOnDelay1";
            this.txtPOutOnDelay1.Size = new System.Drawing.Size(96, 26);
            this.txtPOutOnDelay1.TabIndex = 31;
            this.txtPOutOnDelay1.KeyPress += new KeyPressEventHandler(this.txtPOutOnDelay1_KeyPress);
            this.txtPOutOnDelay1.Leave += new EventHandler(this.txtPOutOnDelay1_Leave);
            // 
            // panOC1Timer
            // 
            this.panOC1Timer.Controls.Add(this.label46);
            this.panOC1Timer.Controls.Add(this.label18);
            this.panOC1Timer.Controls.Add(this.txtPOutTimerOn1);
            this.panOC1Timer.Controls.Add(this.label32);
            this.panOC1Timer.Controls.Add(this.txtPOutTimerOff1);
            this.panOC1Timer.Controls.Add(this.label26);
            this.panOC1Timer.Location = new System.Drawing.Point(63, 204);
            this.panOC1Timer.Name = "panOC1Timer";
            this.panOC1Timer.Size = new System.Drawing.Size(158, 111);
            this.panOC1Timer.TabIndex = 65;
            this.panOC1Timer.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(1, 56);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(64, 20);
            this.label46.TabIndex = 66;
            this.label46.Text = "on time";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(100, 29);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 17);
            this.label18.TabIndex = 71;
            this.label18.Text = "sec";
            // 
            // txtPOutTimerOn1
            // 
            this.txtPOutTimerOn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutTimerOn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutTimerOn1.Location = new System.Drawing.Point(2, 78);
            this.txtPOutTimerOn1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutTimerOn1.Name = "txtPOutTimerOn1";
            this.txtPOutTimerOn1.Size = new System.Drawing.Size(96, 26);
            this.txtPOutTimerOn1.TabIndex = 67;
            this.txtPOutTimerOn1.KeyPress += new
            KeyPressEventHandler(this.txtPOutTimerOn1_KeyPress);
            this.txtPOutTimerOn1.Leave += new
            EventHandler(this.txtPOutTimerOn1_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(1, 1);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 20);
            this.label32.TabIndex = 68;
            this.label32.Text = "off time";
            // 
            // txtPOutTimerOff1
            // 
            this.txtPOutTimerOff1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutTimerOff1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutTimerOff1.Location = new System.Drawing.Point(2, 23);
            this.txtPOutTimerOff1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutTimerOff1.Name = "txtPOutTimerOff1";
            this.txtPOutTimerOff1.Size = new System.Drawing.Size(96, 26);
            this.txtPOutTimerOff1.TabIndex = 69;
            this.txtPOutTimerOff1.KeyPress += new
            KeyPressEventHandler(this.txtPOutTimerOff1_KeyPress);
            this.txtPOutTimerOff1.Leave += new
            EventHandler(this.txtPOutTimerOff1_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(100, 84);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 17);
            this.label26.TabIndex = 70;
            this.label26.Text = "sec";
            // 
            // panOC1Alarm
            // 
            this.panOC1Alarm.Controls.Add(this.lblPOutSet1);
            this.panOC1Alarm.Controls.Add(this.txtPOutSet1);
            this.panOC1Alarm.Controls.Add(this.lblPOutReset1);
            this.panOC1Alarm.Controls.Add(this.txtPOutReset1);
            this.panOC1Alarm.Controls.Add(this.lblPOutSetU1);
            this.panOC1Alarm.Controls.Add(this.lblPOutResetU1);
            this.panOC1Alarm.Location = new System.Drawing.Point(338, 142);
            this.panOC1Alarm.Name = "panOC1Alarm";
            this.panOC1Alarm.Size = new System.Drawing.Size(196, 108);
            this.panOC1Alarm.TabIndex = 65;
            this.panOC1Alarm.Visible = false;
            // 
            // lblPOutSet1
            // 
            this.lblPOutSet1.AutoSize = true;
            this.lblPOutSet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutSet1.Location = new System.Drawing.Point(0, 0);
            this.lblPOutSet1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutSet1.Name = "lblPOutSet1";
            this.lblPOutSet1.Size = new System.Drawing.Size(73, 20);
            this.lblPOutSet1.TabIndex = 22;
            this.lblPOutSet1.Text = "set point";
            // 
            // txtPOutSet1
            // 
            this.txtPOutSet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutSet1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.txtPOutSet1.Location = new System.Drawing.Point(2, 21);
            this.txtPOutSet1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPOutSet1.Name = "txtPOutSet1";
            this.txtPOutSet1.Size = new System.Drawing.Size(96, 26);
            this.txtPOutSet1.TabIndex = 23;
            this.txtPOutSet1.KeyPress += new KeyPressEventHandler(this.txtPOutSet1_KeyPress);
            this.txtPOutSet1.Leave += new EventHandler(this.txtPOutSet1_Leave);
            // 
            // lblPOutReset1
            // 
            this.lblPOutReset1.AutoSize = true;
            this.lblPOutReset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOutReset1.Location = new System.Drawing.Point(0, 55);
            this.lblPOutReset1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPOutReset1.Name = "lblPOutReset1";
            this.lblPOutReset1.Size = new System.Drawing.Size(88, 20);
            this.lblPOutReset1.TabIndex = 24;
            this.lblPOutReset1.Text = "reset point";
            // 
            // txtPOutReset1
            // 
            this.txtPOutReset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOutReset1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(82)))), ((int)(((byte)(186)))));
        }
    }
}
