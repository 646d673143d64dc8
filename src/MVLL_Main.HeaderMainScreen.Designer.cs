using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using UsbLibrary;

namespace MeterView_LL {
	public partial class MVLL_Main : Form	{
        /// <summary>
        /// Sets up header, intro and main screen controls; the header starts hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            #region MVLL_Main Events

            picMSOn.Click += picMSOnOff_Click;
            picMSOn.MouseEnter += picMSOn_MouseEnter;
            picMSOn.MouseLeave += picMSOn_MouseLeave;
			#endregion MVLL_Main Events

			#region MVLL_Main Panel Group
			#region MVLL_Main panHeader

            panHeader.BackColor = Color.FromArgb(0, 109, 179);
            panHeader.Controls.Add(picAbout);
            panHeader.Controls.Add(picImage1);
            panHeader.Controls.Add(picRead);
            panHeader.Controls.Add(picDisconnect);
            panHeader.Controls.Add(picLoad);
            panHeader.Controls.Add(picApply);
            panHeader.Controls.Add(picPrint);
            panHeader.Controls.Add(picSave);
            panHeader.Controls.Add(picConnection);
            panHeader.Location = new Point(0, 0);
            panHeader.Margin = new Padding(4);
            panHeader.Name = "panHeader";
            panHeader.Size = new Size(1200, 81);
            panHeader.TabIndex = 2;
            panHeader.Visible = false;
			#endregion MVLL_Main panHeader

			#endregion MVLL_Main Panel Group

			#region MVLL_Main PictureBox Group

			#region MVLL_Main picAbout

            picAbout.BackColor = Color.Transparent;
            picAbout.Location = new Point(822, 11);
            picAbout.Margin = new Padding(4);
            picAbout.Name = "picAbout";
            picAbout.Size = new Size(75, 62);
            picAbout.SizeMode = PictureBoxSizeMode.StretchImage;
            picAbout.TabIndex = 22;
            picAbout.TabStop = false;
            picAbout.Click += picAbout_Click_1;
            picAbout.MouseEnter += picAbout_MouseEnter_1;
            picAbout.MouseLeave += picAbout_MouseLeave_1;

			#endregion MVLL_Main picAbout

			#region MVLL_Main picImage1

            picImage1.BackColor = Color.White;
            picImage1.Location = new Point(0, 0);
            picImage1.Margin = new Padding(4);
            picImage1.Name = "picImage1";
            picImage1.Padding = new Padding(10);
            picImage1.Size = new Size(370, 81);
            picImage1.SizeMode = PictureBoxSizeMode.StretchImage;
            picImage1.TabIndex = 20;
            picImage1.TabStop = false;
			#endregion MVLL_Main picImage1

			#region MVLL_Main picRead

            picRead.BackColor = Color.Transparent;
            picRead.Location = new Point(737, 11);
            picRead.Margin = new Padding(4);
            picRead.Name = "picRead";
            picRead.Size = new Size(75, 62);
            picRead.SizeMode = PictureBoxSizeMode.StretchImage;
            picRead.TabIndex = 21;
            picRead.TabStop = false;
            picRead.Click += picRead_Click;
            picRead.MouseEnter += picRead_MouseEnter;
            picRead.MouseLeave += picRead_MouseLeave;
			#endregion MVLL_Main picRead

			#region MVLL_Main picDisconnect

            picDisconnect.BackColor = Color.Transparent;
            picDisconnect.Location = new Point(1091, 11);
            picDisconnect.Margin = new Padding(4);
            picDisconnect.Name = "picDisconnect";
            picDisconnect.Size = new Size(81, 62);
            picDisconnect.SizeMode = PictureBoxSizeMode.StretchImage;
            picDisconnect.TabIndex = 5;
            picDisconnect.TabStop = false;
            picDisconnect.Click += picDisconnect_Click;
            picDisconnect.MouseEnter += picDisconnect_MouseEnter;
            picDisconnect.MouseLeave += picDisconnect_MouseLeave;
			#endregion MVLL_Main picDisconnect

			#region MVLL_Main picLoad

            picLoad.BackColor = Color.Transparent;
            picLoad.Location = new Point(397, 11);
            picLoad.Margin = new Padding(4);
            picLoad.Name = "picLoad";
            picLoad.Size = new Size(75, 62);
            picLoad.SizeMode = PictureBoxSizeMode.StretchImage;
            picLoad.TabIndex = 1;
            picLoad.TabStop = false;
            picLoad.Click += picLoad_Click;
            picLoad.MouseEnter += picLoad_MouseEnter;
            picLoad.MouseLeave += picLoad_MouseLeave;
			#endregion MVLL_Main picLoad

			#region MVLL_Main picApply

            picApply.BackColor = Color.Transparent;
            picApply.Location = new Point(652, 11);
            picApply.Margin = new Padding(4);
            picApply.Name = "picApply";
            picApply.Size = new Size(75, 62);
            picApply.SizeMode = PictureBoxSizeMode.StretchImage;
            picApply.TabIndex = 2;
            picApply.TabStop = false;
            picApply.Click += picApply_Click;
            picApply.MouseEnter += picApply_MouseEnter;
            picApply.MouseLeave += picApply_MouseLeave;
			#endregion MVLL_Main picApply

			#region MVLL_Main picPrint

            picPrint.BackColor = Color.Transparent;
            picPrint.Location = new Point(567, 11);
            picPrint.Margin = new Padding(4);
            picPrint.Name = "picPrint";
            picPrint.Size = new Size(75, 62);
            picPrint.SizeMode = PictureBoxSizeMode.StretchImage;
            picPrint.TabIndex = 3;
            picPrint.TabStop = false;
            picPrint.Click += picPrint_Click;
            picPrint.MouseEnter += picPrint_MouseEnter;
            picPrint.MouseLeave += picPrint_MouseLeave;
			#endregion MVLL_Main picPrint

			#region MVLL_Main picSave

            picSave.BackColor = Color.Transparent;
            picSave.Location = new Point(482, 11);
            picSave.Margin = new Padding(4);
            picSave.Name = "picSave";
            picSave.Size = new Size(75, 62);
            picSave.SizeMode = PictureBoxSizeMode.StretchImage;
            picSave.TabIndex = 4;
            picSave.TabStop = false;
            picSave.Click += picSave_Click;
            picSave.MouseEnter += picSave_MouseEnter;
            picSave.MouseLeave += picSave_MouseLeave;
			#endregion MVLL_Main picSave

			#region MVLL_Main picConnection

            picConnection.BackColor = Color.Transparent;
            picConnection.Location = new Point(996, 11);
            picConnection.Margin = new Padding(4);
            picConnection.Name = "picConnection";
            picConnection.Size = new Size(81, 62);
            picConnection.SizeMode = PictureBoxSizeMode.StretchImage;
            picConnection.TabIndex = 19;
            picConnection.TabStop = false;
            picConnection.Click += picConnection_Click;
            picConnection.MouseEnter += picConnection_MouseEnter;
            picConnection.MouseLeave += picConnection_MouseLeave;

			#endregion MVLL_Main picConnection

			#region MVLL_Main txtPacCount

            txtPacCount.Location = new Point(1400, 72);
            txtPacCount.Name = "txtPacCount";
            txtPacCount.Size = new Size(100, 22);
            txtPacCount.TabIndex = 21;
            txtPacCount.Click += txtPacCount_Click;
			#endregion MVLL_Main txtPacCount

			#endregion MVLL_Main PictureBox Group

			#region MVLL_Main Other Controls

			#region MVLL_Main picImage5

            picImage5.Location = new Point(63, 787);
            picImage5.Margin = new Padding(4);
            picImage5.Name = "picImage5";
            picImage5.Size = new Size(117, 34);
            picImage5.SizeMode = PictureBoxSizeMode.StretchImage;
            picImage5.TabIndex = 3;
            picImage5.TabStop = false;
			#endregion MVLL_Main picImage5

			#region MVLL_Main lblCOName

            lblCOName.AutoSize = true;
            lblCOName.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCOName.ForeColor = Color.FromArgb(0, 82, 186);
            lblCOName.Location = new Point(200, 794);
            lblCOName.Margin = new Padding(4, 0, 4, 0);
            lblCOName.Name = "lblCOName";
            lblCOName.Size = new Size(805, 24);
            lblCOName.TabIndex = 4;
            lblCOName.Text = "Example Instruments Inc. | 100 Sample Street, Springfield | www.meters.example";
            lblCOName.UseMnemonic = false;
			#endregion MVLL_Main lblCOName

			#region MVLL_Main panIntroInfo

            panIntroInfo.Controls.Add(picReadMeter);
            panIntroInfo.Controls.Add(picEdit);
            panIntroInfo.Controls.Add(cboMeterType);
            panIntroInfo.Controls.Add(label5);
            panIntroInfo.Controls.Add(label4);
            panIntroInfo.Controls.Add(label3);
            panIntroInfo.Controls.Add(txtPortStatus);
            panIntroInfo.Location = new Point(744, 365);
            panIntroInfo.Margin = new Padding(4);
            panIntroInfo.Name = "panIntroInfo";
            panIntroInfo.Size = new Size(300, 270);
            panIntroInfo.TabIndex = 6;
			#endregion MVLL_Main panIntroInfo

			#region MVLL_Main picReadMeter

            picReadMeter.Location = new Point(33, 222);
            picReadMeter.Margin = new Padding(4);
            picReadMeter.Name = "picReadMeter";
            picReadMeter.Size = new Size(100, 25);
            picReadMeter.SizeMode = PictureBoxSizeMode.StretchImage;
            picReadMeter.TabIndex = 15;
            picReadMeter.TabStop = false;
            picReadMeter.Visible = false;
            picReadMeter.Click += picReadMeter_Click;
            picReadMeter.MouseEnter += picReadMeter_MouseEnter;
            picReadMeter.MouseLeave += picReadMeter_MouseLeave;
			#endregion MVLL_Main picReadMeter

			#region MVLL_Main picEdit

            picEdit.Location = new Point(33, 45);
            picEdit.Margin = new Padding(4);
            picEdit.Name = "picEdit";
            picEdit.Size = new Size(100, 25);
            picEdit.SizeMode = PictureBoxSizeMode.StretchImage;
            picEdit.TabIndex = 12;
            picEdit.TabStop = false;
            picEdit.Click += picEdit_Click;
            picEdit.MouseEnter += picEdit_MouseEnter;
            picEdit.MouseLeave += picEdit_MouseLeave;
			#endregion MVLL_Main picEdit

			#region MVLL_Main cboMeterType

            cboMeterType.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboMeterType.ForeColor = Color.FromArgb(0, 82, 186);
            cboMeterType.FormattingEnabled = true;
            cboMeterType.Items.AddRange(new object[] {
            "PD6624",
            "PD6734",
            "PD6834",
            "PD6934"});
            cboMeterType.Location = new Point(33, 175);
            cboMeterType.Margin = new Padding(4);
            cboMeterType.Name = "cboMeterType";
            cboMeterType.Size = new Size(235, 33);
            cboMeterType.TabIndex = 9;
            cboMeterType.SelectedIndexChanged += cboMeterType_SelectedIndexChanged;
            cboMeterType.SelectionChangeCommitted += cboMeterType_SelectionChangeCommitted;
			#endregion MVLL_Main cboMeterType

			#region MVLL_Main label5

            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.FromArgb(0, 82, 186);
            label5.Location = new Point(28, 145);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(103, 25);
            label5.TabIndex = 8;
            label5.Text = "meter type";
			#endregion MVLL_Main label5

			#region MVLL_Main label4

            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.FromArgb(0, 82, 186);
            label4.Location = new Point(28, 15);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(107, 25);
            label4.TabIndex = 7;
            label4.Text = "connection";
			#endregion MVLL_Main label4

			#region MVLL_Main label3

            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(29, 80);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(55, 20);
            label3.TabIndex = 6;
            label3.Text = "status";
			#endregion MVLL_Main label3

			#region MVLL_Main txtPortStatus

            txtPortStatus.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtPortStatus.ForeColor = Color.FromArgb(0, 82, 186);
            txtPortStatus.Location = new Point(33, 105);
            txtPortStatus.Margin = new Padding(4);
            txtPortStatus.Name = "txtPortStatus";
            txtPortStatus.ReadOnly = true;
            txtPortStatus.Size = new Size(235, 30);
            txtPortStatus.TabIndex = 5;
            txtPortStatus.Text = "No connection";
			#endregion MVLL_Main txtPortStatus

			#region MVLL_Main picImage2

            picImage2.Location = new Point(40, 270);
            picImage2.Margin = new Padding(4);
            picImage2.Name = "picImage2";
            picImage2.Size = new Size(556, 212);
            picImage2.SizeMode = PictureBoxSizeMode.StretchImage;
            picImage2.TabIndex = 17;
            picImage2.TabStop = false;
			#endregion MVLL_Main picImage2



			#region MVLL_Main panMainScreen

            panMainScreen.Controls.Add(panMeterValues);
            panMainScreen.Controls.Add(panRelayInfo);
            panMainScreen.Controls.Add(picRelayInfo);
            panMainScreen.Controls.Add(panMainReset);
            panMainScreen.Controls.Add(panReadings);
            panMainScreen.Controls.Add(panReadingLabelEdit);
            panMainScreen.Controls.Add(panMainLogState);
            panMainScreen.Controls.Add(lblMAOut);
            panMainScreen.Controls.Add(label19);
            panMainScreen.Controls.Add(lblRelay_2);
            panMainScreen.Controls.Add(label58);
            panMainScreen.Controls.Add(lblRelay_1);
            panMainScreen.Controls.Add(label60);
            panMainScreen.Controls.Add(lblOpenCollect_2);
            panMainScreen.Controls.Add(label51);
            panMainScreen.Controls.Add(lblOpenCollect_1);
            panMainScreen.Controls.Add(label53);
            panMainScreen.Controls.Add(picClockStat);
            panMainScreen.Controls.Add(lblTimeIn);
            panMainScreen.Controls.Add(label22);
            panMainScreen.Controls.Add(lblPasswordState);
            panMainScreen.Controls.Add(label24);
            panMainScreen.Controls.Add(lblMAIn);
            panMainScreen.Controls.Add(label28);
            panMainScreen.Controls.Add(label29);
            panMainScreen.Controls.Add(lblModelNumber);
            panMainScreen.Controls.Add(label8);
            panMainScreen.Controls.Add(label7);
            panMainScreen.Controls.Add(label6);
            panMainScreen.Controls.Add(picMeter);
            panMainScreen.Location = new Point(1194, 809);
            panMainScreen.Margin = new Padding(4);
            panMainScreen.Name = "panMainScreen";
            panMainScreen.Size = new Size(1200, 613);
            panMainScreen.TabIndex = 10;
			#region MVLL_Main Panel-PictureBox Group
			#region MVLL_Main panMainScreen.panMeterValues

            panMeterValues.BackColor = Color.FromArgb(195, 196, 197);
            panMeterValues.Controls.Add(panTopFeet);
            panMeterValues.Controls.Add(txtBottomDisplay);
            panMeterValues.Controls.Add(txtTopDisplay);
            panMeterValues.Controls.Add(panBarGraph);
            panMeterValues.Location = new Point(692, 225);
            panMeterValues.Margin = new Padding(4);
            panMeterValues.Name = "panMeterValues";
            panMeterValues.Size = new Size(290, 145);
            panMeterValues.TabIndex = 39;
			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet

            panTopFeet.BackColor = Color.FromArgb(195, 196, 197);
            panTopFeet.Controls.Add(label208);
            panTopFeet.Controls.Add(panel21);
            panTopFeet.Controls.Add(txtInch);
            panTopFeet.Controls.Add(panDash);
            panTopFeet.Controls.Add(lblNumerator);
            panTopFeet.Controls.Add(lblDenominator);
            panTopFeet.Controls.Add(label209);
            panTopFeet.Controls.Add(txtFeet);
            panTopFeet.Location = new Point(0, 7);
            panTopFeet.Margin = new Padding(4);
            panTopFeet.Name = "panTopFeet";
            panTopFeet.Size = new Size(235, 70);
            panTopFeet.TabIndex = 72;
			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet.label208

            label208.AutoSize = true;
            label208.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label208.Location = new Point(123, 2);
            label208.Margin = new Padding(4, 0, 4, 0);
            label208.Name = "label208";
            label208.Size = new Size(25, 17);
            label208.TabIndex = 91;
            label208.Text = "FT";
			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet.label208

			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet.panel21

            panel21.BackColor = SystemColors.ControlText;
            panel21.Location = new Point(128, 35);
            panel21.Name = "panel21";
            panel21.Size = new Size(15, 4);
            panel21.TabIndex = 97;
			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet.panel21

			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet.txtInch

            txtInch.BackColor = Color.FromArgb(195, 196, 197);
            txtInch.BorderStyle = BorderStyle.None;
            txtInch.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtInch.Location = new Point(128, 5);
            txtInch.Margin = new Padding(4);
            txtInch.Name = "txtInch";
            txtInch.ReadOnly = true;
            txtInch.Size = new Size(80, 68);
            txtInch.TabIndex = 90;
            txtInch.Text = "10";
            txtInch.TextAlign = HorizontalAlignment.Center;
			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet.txtInch

			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet.panDash

            panDash.BackColor = SystemColors.ControlText;
            panDash.Location = new Point(211, 40);
            panDash.Name = "panDash";
            panDash.Size = new Size(18, 2);
            panDash.TabIndex = 96;
			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet.panDash

			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet.lblNumerator

            lblNumerator.AutoSize = true;
            lblNumerator.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblNumerator.Location = new Point(209, 23);
            lblNumerator.Margin = new Padding(4, 0, 4, 0);
            lblNumerator.Name = "lblNumerator";
            lblNumerator.Size = new Size(24, 17);
            lblNumerator.TabIndex = 94;
            lblNumerator.Text = "15";
            lblNumerator.TextAlign = ContentAlignment.MiddleRight;
			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet.lblNumerator

			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet.lblDenominator

            lblDenominator.AutoSize = true;
            lblDenominator.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDenominator.Location = new Point(209, 45);
            lblDenominator.Margin = new Padding(4, 0, 4, 0);
            lblDenominator.Name = "lblDenominator";
            lblDenominator.Size = new Size(24, 17);
            lblDenominator.TabIndex = 95;
            lblDenominator.Text = "16";
            lblDenominator.TextAlign = ContentAlignment.MiddleRight;
			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet.lblDenominator

			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet.label209

            label209.AutoSize = true;
            label209.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label209.Location = new Point(210, 2);
            label209.Margin = new Padding(4, 0, 4, 0);
            label209.Name = "label209";
            label209.Size = new Size(21, 17);
            label209.TabIndex = 92;
            label209.Text = "IN";
			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet.label209

			#region MVLL_Main panMainScreen.panMeterValues.panTopFeet.txtFeet

            txtFeet.BackColor = Color.FromArgb(195, 196, 197);
            txtFeet.BorderStyle = BorderStyle.None;
            txtFeet.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFeet.Location = new Point(0, 5);
            txtFeet.Margin = new Padding(4);
            txtFeet.Name = "txtFeet";
            txtFeet.ReadOnly = true;
            txtFeet.Size = new Size(122, 68);
            txtFeet.TabIndex = 0;
            txtFeet.TextAlign = HorizontalAlignment.Right;
			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet.txtFeet

			#endregion MVLL_Main panMainScreen.panMeterValues.panTopFeet

			#region MVLL_Main panMainScreen.panMeterValues.txtBottomDisplay

            txtBottomDisplay.BackColor = Color.FromArgb(195, 196, 197);
            txtBottomDisplay.BorderStyle = BorderStyle.None;
            txtBottomDisplay.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtBottomDisplay.Location = new Point(9, 90);
            txtBottomDisplay.Margin = new Padding(4);
            txtBottomDisplay.Name = "txtBottomDisplay";
            txtBottomDisplay.ReadOnly = true;
            txtBottomDisplay.Size = new Size(226, 46);
            txtBottomDisplay.TabIndex = 1;
            txtBottomDisplay.Text = "28735.00";
            txtBottomDisplay.TextAlign = HorizontalAlignment.Right;
			#endregion MVLL_Main panMainScreen.panMeterValues.txtBottomDisplay

			#region MVLL_Main panMainScreen.panMeterValues.txtTopDisplay

            txtTopDisplay.BackColor = Color.FromArgb(195, 196, 197);
            txtTopDisplay.BorderStyle = BorderStyle.None;
            txtTopDisplay.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtTopDisplay.Location = new Point(5, 8);
            txtTopDisplay.Margin = new Padding(4);
            txtTopDisplay.Name = "txtTopDisplay";
            txtTopDisplay.ReadOnly = true;
            txtTopDisplay.Size = new Size(230, 68);
            txtTopDisplay.TabIndex = 0;
            txtTopDisplay.Text = "6830.0";
            txtTopDisplay.TextAlign = HorizontalAlignment.Right;
			#endregion MVLL_Main panMainScreen.panMeterValues.txtTopDisplay

			#region MVLL_Main panMainScreen.panMeterValues.panBarGraph

            panBarGraph.Controls.Add(panel11);
            panBarGraph.Controls.Add(panel10);
            panBarGraph.Controls.Add(panel9);
            panBarGraph.Controls.Add(lblBGValue);
            panBarGraph.Controls.Add(panBGMax);
            panBarGraph.Location = new Point(241, 7);
            panBarGraph.Name = "panBarGraph";
            panBarGraph.Size = new Size(45, 132);
            panBarGraph.TabIndex = 89;
            panBarGraph.Visible = false;
			#region MVLL_Main panMainScreen.panMeterValues.panBarGraph.panel11

            panel11.BackColor = Color.Black;
            panel11.Location = new Point(34, 104);
            panel11.Name = "panel11";
            panel11.Size = new Size(5, 3);
            panel11.TabIndex = 93;
			#endregion MVLL_Main panMainScreen.panMeterValues.panBarGraph.panel11

			#region MVLL_Main panMainScreen.panMeterValues.panBarGraph.panel10

            panel10.BackColor = Color.Black;
            panel10.Location = new Point(34, 76);
            panel10.Name = "panel10";
            panel10.Size = new Size(5, 3);
            panel10.TabIndex = 92;
			#endregion MVLL_Main panMainScreen.panMeterValues.panBarGraph.panel10

			#region MVLL_Main panMainScreen.panMeterValues.panBarGraph.panel9

            panel9.BackColor = Color.Black;
            panel9.Location = new Point(35, 50);
            panel9.Name = "panel9";
            panel9.Size = new Size(5, 3);
            panel9.TabIndex = 70;
			#endregion MVLL_Main panMainScreen.panMeterValues.panBarGraph.panel9

			#region MVLL_Main panMainScreen.panMeterValues.panBarGraph.lblBGValue

            lblBGValue.Location = new Point(0, 0);
            lblBGValue.Name = "lblBGValue";
            lblBGValue.Size = new Size(45, 17);
            lblBGValue.TabIndex = 91;
            lblBGValue.Text = "100%";
            lblBGValue.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panMeterValues.panBarGraph.lblBGValue

			#region MVLL_Main panMainScreen.panMeterValues.panBarGraph.panBGMax

            panBGMax.BorderStyle = BorderStyle.FixedSingle;
            panBGMax.Controls.Add(panBGValue);
            panBGMax.Location = new Point(4, 20);
            panBGMax.Name = "panBGMax";
            panBGMax.Size = new Size(30, 112);
            panBGMax.TabIndex = 90;
			#region MVLL_Main panMainScreen.panMeterValues.panBarGraph.panBGMax.panBGValue

            panBGValue.BackColor = SystemColors.ActiveCaptionText;
            panBGValue.BorderStyle = BorderStyle.FixedSingle;
            panBGValue.Location = new Point(0, 37);
            panBGValue.Name = "panBGValue";
            panBGValue.Size = new Size(30, 20);
            panBGValue.TabIndex = 91;
            panBGValue.Visible = false;
			#endregion MVLL_Main panMainScreen.panMeterValues.panBarGraph.panBGMax.panBGValue

			#endregion MVLL_Main panMainScreen.panMeterValues.panBarGraph.panBGMax

			#endregion MVLL_Main panMainScreen.panMeterValues.panBarGraph

			#endregion MVLL_Main panMainScreen.panMeterValues

			#region MVLL_Main panMainScreen.panRelayInfo

            panRelayInfo.BorderStyle = BorderStyle.FixedSingle;
            panRelayInfo.Controls.Add(butCloseRelayInfo);
            panRelayInfo.Controls.Add(panel12);
            panRelayInfo.Controls.Add(lblCyclesR2);
            panRelayInfo.Controls.Add(lblRunTimeR2);
            panRelayInfo.Controls.Add(lblCyclesR1);
            panRelayInfo.Controls.Add(lblRunTimeR1);
            panRelayInfo.Controls.Add(label206);
            panRelayInfo.Controls.Add(label205);
            panRelayInfo.Controls.Add(label204);
            panRelayInfo.Controls.Add(label16);
            panRelayInfo.Controls.Add(label15);
            panRelayInfo.Location = new Point(784, 7);
            panRelayInfo.Name = "panRelayInfo";
            panRelayInfo.Size = new Size(203, 202);
            panRelayInfo.TabIndex = 71;
            panRelayInfo.Visible = false;
			#region MVLL_Main panMainScreen.panRelayInfo.butCloseRelayInfo

            butCloseRelayInfo.AutoSize = true;
            butCloseRelayInfo.BackColor = SystemColors.ControlLight;
            butCloseRelayInfo.Location = new Point(58, 164);
            butCloseRelayInfo.Name = "butCloseRelayInfo";
            butCloseRelayInfo.Size = new Size(84, 27);
            butCloseRelayInfo.TabIndex = 73;
            butCloseRelayInfo.Text = "close";
            butCloseRelayInfo.UseVisualStyleBackColor = false;
            butCloseRelayInfo.Click += butCloseRelayInfo_Click;
			#endregion MVLL_Main panMainScreen.panRelayInfo.butCloseRelayInfo

			#region MVLL_Main panMainScreen.panRelayInfo.panel12

            panel12.BackColor = SystemColors.Window;
            panel12.BorderStyle = BorderStyle.FixedSingle;
            panel12.Controls.Add(picClearR1);
            panel12.Location = new Point(0, 116);
            panel12.Name = "panel12";
            panel12.Size = new Size(203, 42);
            panel12.TabIndex = 72;
			#region MVLL_Main panMainScreen.panRelayInfo.panel12.picClearR1

            picClearR1.Location = new Point(40, 6);
            picClearR1.Margin = new Padding(4);
            picClearR1.Name = "picClearR1";
            picClearR1.Size = new Size(121, 28);
            picClearR1.SizeMode = PictureBoxSizeMode.StretchImage;
            picClearR1.TabIndex = 71;
            picClearR1.TabStop = false;
            picClearR1.Click += picClearR1_Click;
            picClearR1.MouseEnter += picClearR1_MouseEnter;
            picClearR1.MouseLeave += picClearR1_MouseLeave;
			#endregion MVLL_Main panMainScreen.panRelayInfo.panel12.picClearR1

			#endregion MVLL_Main panMainScreen.panRelayInfo.panel12

			#region MVLL_Main panMainScreen.panRelayInfo.lblCyclesR2

            lblCyclesR2.BackColor = SystemColors.Window;
            lblCyclesR2.BorderStyle = BorderStyle.FixedSingle;
            lblCyclesR2.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCyclesR2.Location = new Point(143, 78);
            lblCyclesR2.Margin = new Padding(4, 0, 4, 0);
            lblCyclesR2.Name = "lblCyclesR2";
            lblCyclesR2.Size = new Size(60, 40);
            lblCyclesR2.TabIndex = 18;
            lblCyclesR2.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.lblCyclesR2

			#region MVLL_Main panMainScreen.panRelayInfo.lblRunTimeR2

            lblRunTimeR2.BackColor = SystemColors.Window;
            lblRunTimeR2.BorderStyle = BorderStyle.FixedSingle;
            lblRunTimeR2.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRunTimeR2.Location = new Point(143, 39);
            lblRunTimeR2.Margin = new Padding(4, 0, 4, 0);
            lblRunTimeR2.Name = "lblRunTimeR2";
            lblRunTimeR2.Size = new Size(60, 40);
            lblRunTimeR2.TabIndex = 17;
            lblRunTimeR2.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.lblRunTimeR2

			#region MVLL_Main panMainScreen.panRelayInfo.lblCyclesR1

            lblCyclesR1.BackColor = SystemColors.Window;
            lblCyclesR1.BorderStyle = BorderStyle.FixedSingle;
            lblCyclesR1.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCyclesR1.Location = new Point(84, 78);
            lblCyclesR1.Margin = new Padding(4, 0, 4, 0);
            lblCyclesR1.Name = "lblCyclesR1";
            lblCyclesR1.Size = new Size(60, 40);
            lblCyclesR1.TabIndex = 16;
            lblCyclesR1.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.lblCyclesR1

			#region MVLL_Main panMainScreen.panRelayInfo.lblRunTimeR1

            lblRunTimeR1.BackColor = SystemColors.Window;
            lblRunTimeR1.BorderStyle = BorderStyle.FixedSingle;
            lblRunTimeR1.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRunTimeR1.Location = new Point(84, 39);
            lblRunTimeR1.Margin = new Padding(4, 0, 4, 0);
            lblRunTimeR1.Name = "lblRunTimeR1";
            lblRunTimeR1.Size = new Size(60, 40);
            lblRunTimeR1.TabIndex = 15;
            lblRunTimeR1.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.lblRunTimeR1

			#region MVLL_Main panMainScreen.panRelayInfo.label206

            label206.BackColor = SystemColors.Window;
            label206.BorderStyle = BorderStyle.FixedSingle;
            label206.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label206.Location = new Point(143, 0);
            label206.Margin = new Padding(4, 0, 4, 0);
            label206.Name = "label206";
            label206.Size = new Size(60, 40);
            label206.TabIndex = 14;
            label206.Text = "relay 2";
            label206.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.label206

			#region MVLL_Main panMainScreen.panRelayInfo.label205

            label205.BackColor = SystemColors.Window;
            label205.BorderStyle = BorderStyle.FixedSingle;
            label205.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label205.Location = new Point(84, 0);
            label205.Margin = new Padding(4, 0, 4, 0);
            label205.Name = "label205";
            label205.Size = new Size(60, 40);
            label205.TabIndex = 13;
            label205.Text = "relay 1";
            label205.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.label205

			#region MVLL_Main panMainScreen.panRelayInfo.label204

            label204.BackColor = SystemColors.Window;
            label204.BorderStyle = BorderStyle.FixedSingle;
            label204.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label204.Location = new Point(0, 78);
            label204.Margin = new Padding(4, 0, 4, 0);
            label204.Name = "label204";
            label204.Size = new Size(85, 40);
            label204.TabIndex = 12;
            label204.Text = "number of cycles";
            label204.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.label204

			#region MVLL_Main panMainScreen.panRelayInfo.label16

            label16.BackColor = SystemColors.Window;
            label16.BorderStyle = BorderStyle.FixedSingle;
            label16.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new Point(0, 39);
            label16.Margin = new Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new Size(85, 40);
            label16.TabIndex = 11;
            label16.Text = "runtime (hrs)";
            label16.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.label16

			#region MVLL_Main panMainScreen.panRelayInfo.label15

            label15.BackColor = SystemColors.Window;
            label15.BorderStyle = BorderStyle.FixedSingle;
            label15.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new Point(0, 0);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Size(85, 40);
            label15.TabIndex = 10;
            label15.Text = "relay information";
            label15.TextAlign = ContentAlignment.MiddleCenter;
			#endregion MVLL_Main panMainScreen.panRelayInfo.label15

			#endregion MVLL_Main panMainScreen.panRelayInfo
			#endregion MVLL_Main Panel-PictureBox Group
			#region MVLL_Main panMainScreen.picRelayInfo

            picRelayInfo.Location = new Point(338, 416);
            picRelayInfo.Margin = new Padding(4);
            picRelayInfo.Name = "picRelayInfo";
            picRelayInfo.Size = new Size(112, 28);
            picRelayInfo.SizeMode = PictureBoxSizeMode.StretchImage;
            picRelayInfo.TabIndex = 70;
            picRelayInfo.TabStop = false;
            picRelayInfo.Click += picRelayInfo_Click;
            picRelayInfo.MouseEnter += picRelayInfo_MouseEnter;
            picRelayInfo.MouseLeave += picRelayInfo_MouseLeave;
			#endregion MVLL_Main panMainScreen.picRelayInfo

			#region MVLL_Main panMainScreen.panMainReset

            panMainReset.BorderStyle = BorderStyle.FixedSingle;
            panMainReset.Controls.Add(panTotalResetBut);
            panMainReset.Controls.Add(picResetMin);
            panMainReset.Controls.Add(picResetMax);
            panMainReset.Controls.Add(butResetClose);
            panMainReset.Controls.Add(chkResetMin);
            panMainReset.Controls.Add(chkResetMax);
            panMainReset.Controls.Add(label10);
            panMainReset.Enabled = false;
            panMainReset.Location = new Point(545, 8);
            panMainReset.Name = "panMainReset";
            panMainReset.Size = new Size(207, 202);
            panMainReset.TabIndex = 67;
            panMainReset.Visible = false;
			#region MVLL_Main panMainScreen.panMainReset.panTotalResetBut

            panTotalResetBut.Controls.Add(chkResetGT);
            panTotalResetBut.Controls.Add(chkResetTotal);
            panTotalResetBut.Controls.Add(picResetGTotal);
            panTotalResetBut.Controls.Add(picResetTotal);
            panTotalResetBut.Location = new Point(9, 100);
            panTotalResetBut.Name = "panTotalResetBut";
            panTotalResetBut.Size = new Size(188, 61);
            panTotalResetBut.TabIndex = 73;
			#region MVLL_Main panMainScreen.panMainReset.panTotalResetBut.chkResetGT

            chkResetGT.AutoSize = true;
            chkResetGT.Location = new Point(1, 35);
            chkResetGT.Name = "chkResetGT";
            chkResetGT.Size = new Size(86, 21);
            chkResetGT.TabIndex = 10;
            chkResetGT.Text = "reset GT";
            chkResetGT.UseVisualStyleBackColor = true;
            chkResetGT.Click += chkResetGT_Click;
			#endregion MVLL_Main panMainScreen.panMainReset.panTotalResetBut.chkResetGT

			#region MVLL_Main panMainScreen.panMainReset.panTotalResetBut.chkResetTotal

            chkResetTotal.AutoSize = true;
            chkResetTotal.Location = new Point(1, 5);
            chkResetTotal.Name = "chkResetTotal";
            chkResetTotal.Size = new Size(93, 21);
            chkResetTotal.TabIndex = 0;
            chkResetTotal.Text = "reset total";
            chkResetTotal.UseVisualStyleBackColor = true;
            chkResetTotal.Click += chkResetTotal_Click;
			#endregion MVLL_Main panMainScreen.panMainReset.panTotalResetBut.chkResetTotal

			#region MVLL_Main panMainScreen.panMainReset.panTotalResetBut.picResetGTotal

            picResetGTotal.Enabled = false;
            picResetGTotal.Location = new Point(100, 34);
            picResetGTotal.Margin = new Padding(4);
            picResetGTotal.Name = "picResetGTotal";
            picResetGTotal.Size = new Size(84, 21);
            picResetGTotal.SizeMode = PictureBoxSizeMode.StretchImage;
            picResetGTotal.TabIndex = 75;
            picResetGTotal.TabStop = false;
            picResetGTotal.Click += picResetGTotal_Click;
            picResetGTotal.MouseEnter += picResetGTotal_MouseEnter;
            picResetGTotal.MouseLeave += picResetGTotal_MouseLeave;
			#endregion MVLL_Main panMainScreen.panMainReset.panTotalResetBut.picResetGTotal

			#region MVLL_Main panMainScreen.panMainReset.panTotalResetBut.picResetTotal

            picResetTotal.Enabled = false;
            picResetTotal.Location = new Point(100, 4);
            picResetTotal.Margin = new Padding(4);
            picResetTotal.Name = "picResetTotal";
            picResetTotal.Size = new Size(84, 21);
            picResetTotal.SizeMode = PictureBoxSizeMode.StretchImage;
            picResetTotal.TabIndex = 74;
            picResetTotal.TabStop = false;
            picResetTotal.Click += picResetTotal_Click;
            picResetTotal.MouseEnter += picResetTotal_MouseEnter;
            picResetTotal.MouseLeave += picResetTotal_MouseLeave;

			#endregion MVLL_Main panMainScreen.panMainReset.panTotalResetBut.picResetTotal

			#endregion MVLL_Main panMainScreen.panMainReset.panTotalResetBut

			#region MVLL_Main panMainScreen.panMainReset.picResetMin

            picResetMin.Enabled = false;
            picResetMin.Location = new Point(108, 74);
            picResetMin.Margin = new Padding(4);
            picResetMin.Name = "picResetMin";
            picResetMin.Size = new Size(84, 21);
            picResetMin.SizeMode = PictureBoxSizeMode.StretchImage;
            picResetMin.TabIndex = 77;
            picResetMin.TabStop = false;
            picResetMin.Click += picResetMin_Click;
            picResetMin.MouseEnter += picResetMin_MouseEnter;
            picResetMin.MouseLeave += picResetMin_MouseLeave;
			#endregion MVLL_Main panMainScreen.panMainReset.picResetMin

			#region MVLL_Main panMainScreen.panMainReset.picResetMax

            picResetMax.Enabled = false;
            picResetMax.Location = new Point(109, 44);
            picResetMax.Margin = new Padding(4);
            picResetMax.Name = "picResetMax";
            picResetMax.Size = new Size(84, 21);
            picResetMax.SizeMode = PictureBoxSizeMode.StretchImage;
            picResetMax.TabIndex = 76;
            picResetMax.TabStop = false;
            picResetMax.Click += picResetMax_Click;
            picResetMax.MouseEnter += picResetMax_MouseEnter;
            picResetMax.MouseLeave += picResetMax_MouseLeave;
			#endregion MVLL_Main panMainScreen.panMainReset.picResetMax

			#region MVLL_Main panMainScreen.panMainReset.butResetClose

            butResetClose.AutoSize = true;
            butResetClose.BackColor = SystemColors.ControlLight;
            butResetClose.Location = new Point(60, 168);
            butResetClose.Name = "butResetClose";
            butResetClose.Size = new Size(84, 27);
            butResetClose.TabIndex = 71;
            butResetClose.Text = "close";
            butResetClose.UseVisualStyleBackColor = false;
            butResetClose.Click += butResetClose_Click;

			#endregion MVLL_Main panMainScreen.panMainReset.butResetClose

			#region MVLL_Main panMainScreen.panMainReset.chkResetMin

            chkResetMin.AutoSize = true;
            chkResetMin.Location = new Point(10, 75);
            chkResetMin.Name = "chkResetMin";
            chkResetMin.Size = new Size(88, 21);
            chkResetMin.TabIndex = 12;
            chkResetMin.Text = "reset min";
            chkResetMin.UseVisualStyleBackColor = true;
            chkResetMin.Click += chkResetMin_Click;
			#endregion MVLL_Main panMainScreen.panMainReset.chkResetMin

			#region MVLL_Main panMainScreen.panMainReset.chkResetMax

            chkResetMax.AutoSize = true;
            chkResetMax.Location = new Point(10, 45);
            chkResetMax.Name = "chkResetMax";
            chkResetMax.Size = new Size(91, 21);
            chkResetMax.TabIndex = 11;
            chkResetMax.Text = "reset max";
            chkResetMax.UseVisualStyleBackColor = true;
            chkResetMax.Click += chkResetMax_Click;
			#endregion MVLL_Main panMainScreen.panMainReset.chkResetMax

			#region MVLL_Main panMainScreen.panMainReset.label10

            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new Point(42, 9);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(120, 20);
            label10.TabIndex = 9;
            label10.Text = "reset functions";
			#endregion MVLL_Main panMainScreen.panMainReset.label10
			#endregion MVLL_Main panMainScreen.panMainReset

			#region MVLL_Main panMainScreen.panReadings

            panReadings.Controls.Add(picMainReset);
            panReadings.Controls.Add(picMainEdit);
            panReadings.Location = new Point(60, 126);
            panReadings.Name = "panReadings";
            panReadings.Size = new Size(390, 180);
            panReadings.TabIndex = 69;
			#region MVLL_Main panMainScreen.panReadings.picMainReset

            picMainReset.Location = new Point(247, 4);
            picMainReset.Margin = new Padding(4);
            picMainReset.Name = "picMainReset";
            picMainReset.Size = new Size(78, 28);
            picMainReset.SizeMode = PictureBoxSizeMode.StretchImage;
            picMainReset.TabIndex = 67;
            picMainReset.TabStop = false;
            picMainReset.Click += picMainReset_Click;
            picMainReset.MouseEnter += picMainReset_MouseEnter;
            picMainReset.MouseLeave += picMainReset_MouseLeave;
			#endregion MVLL_Main panMainScreen.panReadings.picMainReset

			#region MVLL_Main panMainScreen.panReadings.picMainEdit

            picMainEdit.Location = new Point(158, 4);
            picMainEdit.Margin = new Padding(4);
            picMainEdit.Name = "picMainEdit";
            picMainEdit.Size = new Size(78, 28);
            picMainEdit.SizeMode = PictureBoxSizeMode.StretchImage;
            picMainEdit.TabIndex = 62;
            picMainEdit.TabStop = false;
            picMainEdit.Click += picMainEdit_Click;
            picMainEdit.MouseEnter += picMainEdit_MouseEnter;
            picMainEdit.MouseLeave += picMainEdit_MouseLeave;
			#endregion MVLL_Main panMainScreen.panReadings.picMainEdit

			#endregion MVLL_Main panMainScreen.panReadings

			#region MVLL_Main panMainScreen.panReadingLabelEdit

            panReadingLabelEdit.BorderStyle = BorderStyle.FixedSingle;
            panReadingLabelEdit.Controls.Add(label190);
            panReadingLabelEdit.Controls.Add(lblKFactLabel);
            panReadingLabelEdit.Controls.Add(label189);
            panReadingLabelEdit.Controls.Add(label186);
            panReadingLabelEdit.Controls.Add(lblLabel4);
            panReadingLabelEdit.Controls.Add(lblLabel3);
            panReadingLabelEdit.Controls.Add(lblLabel2);
            panReadingLabelEdit.Controls.Add(label181);
            panReadingLabelEdit.Controls.Add(butSaveEdit);
            panReadingLabelEdit.Controls.Add(butCancelEdit);
            panReadingLabelEdit.Controls.Add(label13);
            panReadingLabelEdit.Enabled = false;
            panReadingLabelEdit.Location = new Point(481, 28);
            panReadingLabelEdit.Name = "panReadingLabelEdit";
            panReadingLabelEdit.Size = new Size(262, 325);
            panReadingLabelEdit.TabIndex = 68;
            panReadingLabelEdit.Visible = false;
			#region MVLL_Main panMainScreen.panReadingLabelEdit.label190

            label190.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label190.Location = new Point(26, 225);
            label190.Margin = new Padding(4, 0, 4, 0);
            label190.Name = "label190";
            label190.Size = new Size(208, 38);
            label190.TabIndex = 87;
            label190.Text = "leave label blank to eliminate from display";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.label190

			#region MVLL_Main panMainScreen.panReadingLabelEdit.lblKFactLabel

            lblKFactLabel.AutoSize = true;
            lblKFactLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblKFactLabel.Location = new Point(10, 195);
            lblKFactLabel.Margin = new Padding(4, 0, 4, 0);
            lblKFactLabel.Name = "lblKFactLabel";
            lblKFactLabel.Size = new Size(106, 20);
            lblKFactLabel.TabIndex = 86;
            lblKFactLabel.Text = "k-factor label";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.lblKFactLabel

			#region MVLL_Main panMainScreen.panReadingLabelEdit.label189

            label189.AutoSize = true;
            label189.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label189.Location = new Point(10, 170);
            label189.Margin = new Padding(4, 0, 4, 0);
            label189.Name = "label189";
            label189.Size = new Size(76, 20);
            label189.TabIndex = 84;
            label189.Text = "min label";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.label189

			#region MVLL_Main panMainScreen.panReadingLabelEdit.label186

            label186.AutoSize = true;
            label186.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label186.Location = new Point(10, 145);
            label186.Margin = new Padding(4, 0, 4, 0);
            label186.Name = "label186";
            label186.Size = new Size(80, 20);
            label186.TabIndex = 82;
            label186.Text = "max label";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.label186

			#region MVLL_Main panMainScreen.panReadingLabelEdit.lblLabel4

            lblLabel4.AutoSize = true;
            lblLabel4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblLabel4.Location = new Point(10, 120);
            lblLabel4.Margin = new Padding(4, 0, 4, 0);
            lblLabel4.Name = "lblLabel4";
            lblLabel4.Size = new Size(72, 20);
            lblLabel4.TabIndex = 80;
            lblLabel4.Text = "GT label";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.lblLabel4

			#region MVLL_Main panMainScreen.panReadingLabelEdit.lblLabel3

            lblLabel3.AutoSize = true;
            lblLabel3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblLabel3.Location = new Point(10, 95);
            lblLabel3.Margin = new Padding(4, 0, 4, 0);
            lblLabel3.Name = "lblLabel3";
            lblLabel3.Size = new Size(81, 20);
            lblLabel3.TabIndex = 78;
            lblLabel3.Text = "total label";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.lblLabel3

			#region MVLL_Main panMainScreen.panReadingLabelEdit.lblLabel2

            lblLabel2.AutoSize = true;
            lblLabel2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblLabel2.Location = new Point(10, 70);
            lblLabel2.Margin = new Padding(4, 0, 4, 0);
            lblLabel2.Name = "lblLabel2";
            lblLabel2.Size = new Size(104, 20);
            lblLabel2.TabIndex = 76;
            lblLabel2.Text = "reading label";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.lblLabel2

			#region MVLL_Main panMainScreen.panReadingLabelEdit.label181

            label181.AutoSize = true;
            label181.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label181.Location = new Point(10, 45);
            label181.Margin = new Padding(4, 0, 4, 0);
            label181.Name = "label181";
            label181.Size = new Size(105, 20);
            label181.TabIndex = 74;
            label181.Text = "readings title";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.label181

			#region MVLL_Main panMainScreen.panReadingLabelEdit.butSaveEdit

            butSaveEdit.AutoSize = true;
            butSaveEdit.BackColor = SystemColors.ControlLight;
            butSaveEdit.Location = new Point(147, 271);
            butSaveEdit.Name = "butSaveEdit";
            butSaveEdit.Size = new Size(56, 27);
            butSaveEdit.TabIndex = 72;
            butSaveEdit.Text = "save";
            butSaveEdit.UseVisualStyleBackColor = false;

            butSaveEdit.Click += butSaveEdit_Click;

			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.butSaveEdit

			#region MVLL_Main panMainScreen.panReadingLabelEdit.butCancelEdit

            butCancelEdit.AutoSize = true;
            butCancelEdit.BackColor = SystemColors.ControlLight;
            butCancelEdit.Location = new Point(57, 271);
            butCancelEdit.Name = "butCancelEdit";
            butCancelEdit.Size = new Size(59, 27);
            butCancelEdit.TabIndex = 71;
            butCancelEdit.Text = "cancel";
            butCancelEdit.UseVisualStyleBackColor = false;

            butCancelEdit.Click += butCancelEdit_Click;

			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.butCancelEdit

			#region MVLL_Main panMainScreen.panReadingLabelEdit.label13

            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new Point(56, 9);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(93, 20);
            label13.TabIndex = 9;
            label13.Text = "Edit Labels";
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit.label13
			#endregion MVLL_Main panMainScreen.panReadingLabelEdit

			#region MVLL_Main panMainScreen.panMainLogState

            panMainLogState.Controls.Add(label61);
            panMainLogState.Controls.Add(label59);
            panMainLogState.Controls.Add(picSetup);
            panMainLogState.Controls.Add(lblLogMode);
            panMainLogState.Location = new Point(59, 475);
            panMainLogState.Name = "panMainLogState";
            panMainLogState.Size = new Size(384, 74);
            panMainLogState.TabIndex = 65;
			#region MVLL_Main panMainScreen.panMainLogState.label61

            label61.AutoSize = true;
            label61.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label61.ForeColor = Color.FromArgb(0, 82, 186);
            label61.Location = new Point(0, 0);
            label61.Margin = new Padding(4, 0, 4, 0);
            label61.Name = "label61";
            label61.Size = new Size(118, 25);
            label61.TabIndex = 59;
            label61.Text = "data logging";
			#endregion MVLL_Main panMainScreen.panMainLogState.label61

			#region MVLL_Main panMainScreen.panMainLogState.label59

            label59.AutoSize = true;
            label59.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label59.Location = new Point(4, 25);
            label59.Margin = new Padding(4, 0, 4, 0);
            label59.Name = "label59";
            label59.Size = new Size(132, 20);
            label59.TabIndex = 60;
            label59.Text = "PC data logging:";
			#endregion MVLL_Main panMainScreen.panMainLogState.label59

			#region MVLL_Main panMainScreen.panMainLogState.picSetup

            picSetup.Location = new Point(171, 4);
            picSetup.Margin = new Padding(4);
            picSetup.Name = "picSetup";
            picSetup.Size = new Size(68, 21);
            picSetup.SizeMode = PictureBoxSizeMode.StretchImage;
            picSetup.TabIndex = 63;
            picSetup.TabStop = false;
            picSetup.Click += picSetup_Click;
            picSetup.MouseEnter += picSetup_MouseEnter;
            picSetup.MouseLeave += picSetup_MouseLeave;
			#endregion MVLL_Main panMainScreen.panMainLogState.picSetup

			#region MVLL_Main panMainScreen.panMainLogState.lblLogMode

            lblLogMode.AutoSize = true;
            lblLogMode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblLogMode.ForeColor = Color.FromArgb(0, 82, 186);
            lblLogMode.Location = new Point(170, 25);
            lblLogMode.Margin = new Padding(4, 0, 4, 0);
            lblLogMode.Name = "lblLogMode";
            lblLogMode.Size = new Size(112, 20);
            lblLogMode.TabIndex = 61;
            lblLogMode.Text = "active, 30 sec";
			#endregion MVLL_Main panMainScreen.panMainLogState.lblLogMode
			#endregion MVLL_Main panMainScreen.panMainLogState

			#region MVLL_Main panMainScreen.lblMAOut

            lblMAOut.AutoSize = true;
            lblMAOut.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMAOut.ForeColor = Color.FromArgb(0, 82, 186);
            lblMAOut.Location = new Point(451, 340);
            lblMAOut.Margin = new Padding(4, 0, 4, 0);
            lblMAOut.Name = "lblMAOut";
            lblMAOut.Size = new Size(71, 20);
            lblMAOut.TabIndex = 58;
            lblMAOut.Text = "disabled";
			#endregion MVLL_Main panMainScreen.lblMAOut

			#region MVLL_Main panMainScreen.label19

            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new Point(338, 340);
            label19.Margin = new Padding(4, 0, 4, 0);
            label19.Name = "label19";
            label19.Size = new Size(90, 20);
            label19.TabIndex = 57;
            label19.Text = "mA output:";
			#endregion MVLL_Main panMainScreen.label19

			#region MVLL_Main panMainScreen.lblRelay_2

            lblRelay_2.AutoSize = true;
            lblRelay_2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRelay_2.ForeColor = Color.FromArgb(0, 82, 186);
            lblRelay_2.Location = new Point(451, 390);
            lblRelay_2.Margin = new Padding(4, 0, 4, 0);
            lblRelay_2.Name = "lblRelay_2";
            lblRelay_2.Size = new Size(71, 20);
            lblRelay_2.TabIndex = 56;
            lblRelay_2.Text = "disabled";
			#endregion MVLL_Main panMainScreen.lblRelay_2

			#region MVLL_Main panMainScreen.label58

            label58.AutoSize = true;
            label58.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label58.Location = new Point(338, 390);
            label58.Margin = new Padding(4, 0, 4, 0);
            label58.Name = "label58";
            label58.Size = new Size(64, 20);
            label58.TabIndex = 55;
            label58.Text = "relay 2:";
			#endregion MVLL_Main panMainScreen.label58

			#region MVLL_Main panMainScreen.lblRelay_1

            lblRelay_1.AutoSize = true;
            lblRelay_1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRelay_1.ForeColor = Color.FromArgb(0, 82, 186);
            lblRelay_1.Location = new Point(451, 365);
            lblRelay_1.Margin = new Padding(4, 0, 4, 0);
            lblRelay_1.Name = "lblRelay_1";
            lblRelay_1.Size = new Size(71, 20);
            lblRelay_1.TabIndex = 54;
            lblRelay_1.Text = "disabled";
			#endregion MVLL_Main panMainScreen.lblRelay_1

			#region MVLL_Main panMainScreen.label60

            label60.AutoSize = true;
            label60.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label60.Location = new Point(338, 365);
            label60.Margin = new Padding(4, 0, 4, 0);
            label60.Name = "label60";
            label60.Size = new Size(64, 20);
            label60.TabIndex = 53;
            label60.Text = "relay 1:";
			#endregion MVLL_Main panMainScreen.label60

			#region MVLL_Main panMainScreen.lblOpenCollect_2

            lblOpenCollect_2.AutoSize = true;
            lblOpenCollect_2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblOpenCollect_2.ForeColor = Color.FromArgb(0, 82, 186);
            lblOpenCollect_2.Location = new Point(230, 390);
            lblOpenCollect_2.Margin = new Padding(4, 0, 4, 0);
            lblOpenCollect_2.Name = "lblOpenCollect_2";
            lblOpenCollect_2.Size = new Size(42, 20);
            lblOpenCollect_2.TabIndex = 51;
            lblOpenCollect_2.Text = "OFF";
			#endregion MVLL_Main panMainScreen.lblOpenCollect_2

			#region MVLL_Main panMainScreen.label51

            label51.AutoSize = true;
            label51.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label51.Location = new Point(63, 390);
            label51.Margin = new Padding(4, 0, 4, 0);
            label51.Name = "label51";
            label51.Size = new Size(133, 20);
            label51.TabIndex = 50;
            label51.Text = "open collector 2:";
			#endregion MVLL_Main panMainScreen.label51

			#region MVLL_Main panMainScreen.lblOpenCollect_1

            lblOpenCollect_1.AutoSize = true;
            lblOpenCollect_1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblOpenCollect_1.ForeColor = Color.FromArgb(0, 82, 186);
            lblOpenCollect_1.Location = new Point(230, 365);
            lblOpenCollect_1.Margin = new Padding(4, 0, 4, 0);
            lblOpenCollect_1.Name = "lblOpenCollect_1";
            lblOpenCollect_1.Size = new Size(42, 20);
            lblOpenCollect_1.TabIndex = 49;
            lblOpenCollect_1.Text = "OFF";
			#endregion MVLL_Main panMainScreen.lblOpenCollect_1

			#region MVLL_Main panMainScreen.label53

            label53.AutoSize = true;
            label53.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label53.Location = new Point(63, 365);
            label53.Margin = new Padding(4, 0, 4, 0);
            label53.Name = "label53";
			#endregion MVLL_Main panMainScreen.label53

			#endregion MVLL_Main panMainScreen

            #endregion MVLL_Main Other Controls
        }
    }
}
