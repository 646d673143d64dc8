/*
 * Handles the main form's reset, relay-info, label-edit, factory-use, setup, time and units
 * controls. Image buttons swap embedded PNG resources between normal, hover and click states. A
 * flag set on click (MainResetCmd, ClearR1Flag, ReadMeterFlag, MainSetupFlag and others) stops the
 * handlers that test it from replacing the click image. Total and grand-total resets and
 * initialisations run in two stages: finish_main_reset1 or finish_init_value1 writes a tag into
 * TGTPWFlag and queues a password read, then finish_main_reset2 takes one of those tags and either
 * queues the command directly or sends it through PW_queue with a password prompt. The units,
 * total and dual-scale handlers write the choice into ScrnSup first, then refresh the scale,
 * panels and unit displays in a fixed order.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {

        /// <summary>
        /// Puts the normal reset image back only while MainResetCmd is false. Once
        /// picResetMin_Click sets the flag, the ResetClick image stays when the pointer leaves.
        /// </summary>
        private void picResetMin_MouseLeave(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            }
        }

        /// <summary>
        /// While Export2ClickFlag is true, the image picExport2 has is left in place when the
        /// pointer leaves.
        /// </summary>
        private void picExport2_MouseLeave(object sender, EventArgs e)
        {
            if (Export2ClickFlag == false)
            {
                picExport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportImage.png"));
            }
        }

        /// <summary>
        /// Reverses picMainReset_Click: the icon returns to its normal image, and the panel is both
        /// hidden and disabled, matching how that handler shows and enables it.
        /// </summary>
        private void butResetClose_Click(object sender, EventArgs e)
        {
            picMainReset.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            panMainReset.Visible = false;
            panMainReset.Enabled = false;
        }

        /// <summary>
        /// Keeps the stored TotalResetEnable choice and the enabled state of picResetTotal in step
        /// with the checkbox. An unchecked box therefore also stops picResetTotal from taking
        /// clicks.
        /// </summary>
        private void chkResetTotal_Click(object sender, EventArgs e)
        {
            if (chkResetTotal.Checked == true)
            {
                LastUseData.LastData.TotalResetEnable = true;
                picResetTotal.Enabled = true;
            }
            else
            {
                LastUseData.LastData.TotalResetEnable = false;
                picResetTotal.Enabled = false;
            }

        }

        /// <summary>
        /// Same pairing as chkResetTotal_Click, for GTotalResetEnable and picResetGTotal.
        /// </summary>
        private void chkResetGT_Click(object sender, EventArgs e)
        {
            if (chkResetGT.Checked == true)
            {
                LastUseData.LastData.GTotalResetEnable = true;
                picResetGTotal.Enabled = true;
            }
            else
            {
                LastUseData.LastData.GTotalResetEnable = false;
                picResetGTotal.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as chkResetTotal_Click, except that MaxResetEnable is stored as a number,
        /// 0x01 when checked and 0x00 when not, instead of a bool.
        /// </summary>
        private void chkResetMax_Click(object sender, EventArgs e)
        {
            if (chkResetMax.Checked == true)
            {
                LastUseData.LastData.MaxResetEnable = 0x01;
                picResetMax.Enabled = true;
            }
            else
            {
                LastUseData.LastData.MaxResetEnable = 0x00;
                picResetMax.Enabled = false;
            }

        }

        /// <summary>
        /// Mirrors chkResetMax_Click for MinResetEnable and picResetMin, with the same 0x01/0x00
        /// values.
        /// </summary>
        private void chkResetMin_Click(object sender, EventArgs e)
        {
            if (chkResetMin.Checked == true)
            {
                LastUseData.LastData.MinResetEnable = 0x01;
                picResetMin.Enabled = true;
            }
            else
            {
                LastUseData.LastData.MinResetEnable = 0x00;
                picResetMin.Enabled = false;
            }
        }

        /// <summary>
        /// First stage of setting a total's initial value, chosen by substring. "TotalG" must be
        /// tested before "Total": any string containing "TotalG" also contains "Total", so a flag
        /// such as "InitTotalG" would otherwise take the total path.
        /// </summary>
        public void finish_init_value1(string initFlag)
        {
            if (initFlag.Contains("TotalG") == true)
            {
                // TGTPWFlag records which total and which operation the coming password read
                // belongs to. finish_main_reset2 compares against exactly the four tag strings
                // written here and in finish_main_reset1, so the spellings must match.
                TGTPWFlag = "GTforInit";
                cmd_queue(HID_CMD_LIST.HCL_GET_GTPW);       //will check password exists
            }
            else if (initFlag.Contains("Total") == true)
            {
                TGTPWFlag = "TforInit";
                cmd_queue(HID_CMD_LIST.HCL_GET_TOTPW);       //will check password exists
            }
            else
            {
                // A flag naming neither total clears whichever initialisation state is pending.
                // When both flags are set, both are cleared in the same call.
                if (SetTotalInitFlag == true)
                {
                    clear_init_total();
                }
                if (SetGTotalInitFlag == true)
                {
                    clear_init_Gtotal();
                }
            }
        }

        /// <summary>
        /// First stage after a reset is confirmed. "GTotal" is tested before "Total" because
        /// "GTotal" contains "Total"; swapping the branches would send grand-total resets down the
        /// total path. Max and Min need no password step: their reset command is queued and the
        /// main reset state cleared at once.
        /// </summary>
        public void finish_main_reset1(string resetFlag)
        {
            if (resetFlag.Contains("GTotal") == true)
            {
                TGTPWFlag = "GTforReset";
                cmd_queue(HID_CMD_LIST.HCL_GET_GTPW);       //will check password exists
            }
            else if (resetFlag.Contains("Total") == true)
            {
                TGTPWFlag = "TforReset";
                cmd_queue(HID_CMD_LIST.HCL_GET_TOTPW);       //will check password exists
            }
            else if (resetFlag.Contains("Max") == true)
            {
                cmd_queue(HID_CMD_LIST.HCL_RESET_MAX);
                clear_main_reset();
            }
            else if (resetFlag.Contains("Min") == true)
            {
                cmd_queue(HID_CMD_LIST.HCL_RESET_MIN);
                clear_main_reset();
            }   // go clear flags
            else
            {
                // A flag matching none of the names clears every pending state whose flag is set,
                // including the main reset started by the reset images.
                if (SetTotalInitFlag == true)
                {
                    clear_init_total();
                }
                if (SetGTotalInitFlag == true)
                {
                    clear_init_Gtotal();
                }
                if (MainResetCmd == true)
                {
                    clear_main_reset();
                }
            }
        }

        /// <summary>
        /// Second stage, given one of the four TGTPWFlag tags. A nonzero TempPW is treated as a
        /// password being set: the command goes to PW_queue and a password prompt opens. A zero
        /// TempPW queues the command with cmd_queue straight away. A string matching none of the
        /// tags does nothing.
        /// </summary>
        public void finish_main_reset2(string resetFlag)
        {
            if (resetFlag == "GTforReset")
            {
                if (TempPW != 0)
                {
                    //needs password
                    PW_queue(HID_CMD_LIST.HCL_RESET_GTOT);
                    ShowStatus.show_status("TryGTotalPassW", "Enter grand total password", "Password", "Cancel/OK"); //RESET GT PW
                }
                else    //doesn't need password
                {
                    cmd_queue(HID_CMD_LIST.HCL_RESET_GTOT);
                }
            }
            else if (resetFlag == "TforReset")
            {
                if (TempPW != 0)
                {
                    //needs password
                    PW_queue(HID_CMD_LIST.HCL_RESET_TOT);
                    ShowStatus.show_status("TryTotalPassW", "Enter total password", "Password", "Cancel/OK");	//RESET TOT
                }
                else    //doesn't need password
                {
                    cmd_queue(HID_CMD_LIST.HCL_RESET_TOT);
                }
            }
            else if (resetFlag == "GTforInit")
            {
                // The init tags reuse the same prompts as the resets, but they queue
                // HCL_SET_GTOTAL or HCL_SET_TOTAL instead of a reset command.
                if (TempPW != 0) //it has a password
                {
                    PW_queue(HID_CMD_LIST.HCL_SET_GTOTAL);
                    ShowStatus.show_status("TryGTotalPassW", "Enter grand total password", "Password", "Cancel/OK");	//SET GTot
                }
                else    //doesn't need password
                {
                    cmd_queue(HID_CMD_LIST.HCL_SET_GTOTAL);
                }
            }
            else if (resetFlag == "TforInit")
            {
                if (TempPW != 0) //it has a password
                {
                    PW_queue(HID_CMD_LIST.HCL_SET_TOTAL);
                    ShowStatus.show_status("TryTotalPassW", "Enter total password", "Password", "Cancel/OK"); //SET Total
                }
                else    //doesn't need password
                {
                    cmd_queue(HID_CMD_LIST.HCL_SET_TOTAL);
                }
            }
        }


        // *************** 2 *************

        private void cboUnitsFamily_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // UFMap turns the combo index into the stored units-type code, so the order of the
            // list can differ from the codes.
            byte temp1 = ScrnSup.UFMap[cboUnitsFamily.SelectedIndex];

            // While PV2 has a nonzero function and source 1, PV1 accepts only family codes 1, 3
            // and 6. Any other choice is refused, and the combo is moved back through the same map
            // to the entry for the current CF_PV1UnitsType, so no setting changes.
            if (ScrnSup.CF_PV2Function != 0 && ScrnSup.CF_PV2Source == 1
                && temp1 != 1 && temp1 != 3 && temp1 != 6)
            {
                MessageBox.Show("Invalid entry - Unit family selection conflicts with " +
                                "PV2 settings.", "Error", MessageBoxButtons.OK);
                cboUnitsFamily.SelectedIndex = find_cbo_from_map(ScrnSup.UFMap, ScrnSup.CF_PV1UnitsType);
                return;
            }

            // Stored only after validation, because every step below reads CF_PV1UnitsType.
            ScrnSup.CF_PV1UnitsType = temp1;

            // Outside feet/inch mode, the display and scale unit combos are refilled for the new
            // family, and each return value replaces the stored selection. In feet/inch mode, the
            // display combo is filled from the fraction choices and the scale combo from
            // HeightFtInOnly.
            if (!UseFtInMeter)
            {
                ScrnSup.CF_PV1DispUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap,
                                                    cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
                ScrnSup.CF_PV1ScaleUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap,
                                                    cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
            }
            else
            {
                ScrnSup.CF_FtInFractionSel = cbo_selects(ScrnSup.FtInFracSel, ScrnSup.DispUnitsMap,
                                                        cboDispRateUnits, ScrnSup.CF_FtInFractionSel);
                ScrnSup.CF_PV1ScaleUnits = cbo_selects(ScrnSup.HeightFtInOnly,
                    ScrnSup.ScaleUnitsMap, cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);

            }

            // The scale source is rebuilt first, so that init_scale, set_PV1_panel, set_time_base
            // and set_PV2_panel, called in that order, all work from the new units type.
            ScrnSup.init_scale_source();   //new scale source

            init_scale(ScreenSupport.PV1_SCALE);
            set_PV1_panel();

            set_time_base(true);
            set_PV2_panel();

            // Family code 6 passes true for the last two force_custom arguments, and every other
            // family passes false. The first argument is true here and false in the PV2 handler.
            if (ScrnSup.CF_PV1UnitsType == 6)
            {
                force_custom(true, true, true);
            }
            else
            {
                force_custom(true, false, false);
            }

            update_units();
        }

        private void cboPV2UnitsFamily_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // PV2 uses its own map, UFMap2, and has no conflict check like the PV1 handler.
            // set_time_base gets false here, where the PV1 handler passes true.
            ScrnSup.CF_PV2UnitsType = ScrnSup.UFMap2[cboPV2UnitsFamily.SelectedIndex];
            ScrnSup.init_scale_source();
            set_PV2_panel();
            set_time_base(false);

            if (ScrnSup.CF_PV2UnitsType == 6)
            {
                force_custom(false, true, true);
            }
            else
            {
                force_custom(false, false, false);
            }
            update_units();
        }

        private void cboTopTT1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The stored value is the combo index plus 2, so the first entry stores 2. For
            // example, index 3 stores 5.
            ScrnSup.CF_TagDisplaySec = (byte)(cboTopTT1.SelectedIndex + 2);
        }

        private void butSaveEdit_Click(object sender, EventArgs e)
        {
            // ReadingLabels, LabelEditField and reading_labels must each hold at least
            // MainReadingListSize entries, or the indexing throws. Every label is copied to both
            // the stored list and the screen before update_readings_layout runs once.
            for (int n = 0; n < MainReadingListSize; n++)   //max reading labels
            {
                LastUseData.LastData.ReadingLabels[n] = LabelEditField[n].Text;
                reading_labels[n].Text = LabelEditField[n].Text;
            }
            update_readings_layout();
            panReadingLabelEdit.Visible = false;
            panReadingLabelEdit.Enabled = false;
        }

        /// <summary>
        /// Button form of the total reset. It asks for confirmation only when HIDServ reports a
        /// connected meter, and unlike picResetTotal_Click it neither sets MainResetCmd nor changes
        /// an image.
        /// </summary>
        private void butResetTotal_Click(object sender, EventArgs e)
        {
            if (HIDServ.MeterConnected == true)
            {
                ShowStatus.show_status("MainResetTotal", "Would you like to reset total?", "Reset", "Cancel/OK");
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void butResetGT_Click(object sender, EventArgs e)
        {
            if (HIDServ.MeterConnected == true)
            {
                ShowStatus.show_status("MainResetGTotal", "Would you like to reset grand total?", "Reset", "Cancel/OK");
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void butResetMax_Click(object sender, EventArgs e)
        {
            if (HIDServ.MeterConnected == true)
            {
                ShowStatus.show_status("MainResetMax", "Would you like to reset Max value?", "Reset", "Cancel/OK");
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void butResetMin_Click(object sender, EventArgs e)
        {
            if (HIDServ.MeterConnected == true)
            {
                ShowStatus.show_status("MainResetMin", "Would you like to reset Min value?", "Reset", "Cancel/OK");
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        /// <summary>
        /// A click is ignored while MainResetCmd is true. The flag is set before the prompt opens,
        /// so the hover handlers keep the ResetClick image. When no meter is connected, the flag
        /// stays false and only the error is shown.
        /// </summary>
        private void picResetTotal_Click(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                if (HIDServ.MeterConnected == true)
                {
                    MainResetCmd = true;
                    picResetTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetClick.png"));
                    ShowStatus.show_status("MainResetTotal", "Would you like to reset total?", "Reset", "Cancel/OK");
                }
                else
                {
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }
        }

        /// <summary>
        /// The hover image is applied only while no main reset is pending, so it cannot overwrite
        /// the clicked image.
        /// </summary>
        private void picResetTotal_MouseEnter(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                picResetTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetHover.png"));
            }
        }

        private void picResetTotal_MouseLeave(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                picResetTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            }
        }

        /// <summary>
        /// Shares MainResetCmd with the total, max and min reset images. A pending reset started
        /// from any one of the four therefore blocks clicks on all of them.
        /// </summary>
        private void picResetGTotal_Click(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                if (HIDServ.MeterConnected == true)
                {
                    MainResetCmd = true;
                    picResetGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetClick.png"));
                    ShowStatus.show_status("MainResetGTotal", "Would you like to reset grand total?", "Reset", "Cancel/OK");
                }
                else
                {
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }
        }

        private void picResetGTotal_MouseEnter(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                picResetGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetHover.png"));
            }
        }

        private void picResetGTotal_MouseLeave(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                picResetGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            }
        }

        /// <summary>
        /// Same guarded flow as picResetTotal_Click, with the Max confirmation.
        /// </summary>
        private void picResetMax_Click(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                if (HIDServ.MeterConnected == true)
                {
                    MainResetCmd = true;
                    picResetMax.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetClick.png"));
                    ShowStatus.show_status("MainResetMax", "Would you like to reset Max value?", "Reset", "Cancel/OK");
                }
                else
                {
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }
        }

        private void picResetMax_MouseEnter(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                picResetMax.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetHover.png"));
            }
        }

        private void picResetMax_MouseLeave(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                picResetMax.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            }
        }

        /// <summary>
        /// Same guarded flow as picResetTotal_Click, with the Min confirmation.
        /// </summary>
        private void picResetMin_Click(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                if (HIDServ.MeterConnected == true)
                {
                    MainResetCmd = true;
                    picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetClick.png"));
                    ShowStatus.show_status("MainResetMin", "Would you like to reset Min value?", "Reset", "Cancel/OK");
                }
                else
                {
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }
        }

        private void butCloseRelayInfo_Click(object sender, EventArgs e)
        {
            panRelayInfo.Enabled = false;
            panRelayInfo.Visible = false;
        }

        private void butCancelModel_Click(object sender, EventArgs e)
        {
            panFactoryUseOnly.Visible = false;
        }

        /// <summary>
        /// Rebuilds the top two bits of ModelSel from the checkboxes and keeps the lower six.
        /// Masking with 0x3F clears bits 7 and 6, then chkMPL sets 0x80 and chkMHART sets 0x40. For
        /// example, 0xC5 with only chkMHART checked becomes 0x05, then 0x45.
        /// </summary>
        private void butSaveModel_Click(object sender, EventArgs e)
        {
            ModelSel &= 0x3F;
            if (chkMPL.Checked == true)
            {
                ModelSel |= 0x80;
            }
            if (chkMHART.Checked == true)
            {
                ModelSel |= 0x40;
            }

            // ModelSel has already changed by this point, even when no meter is connected. Only
            // the send and the closing of the panel depend on the connection.
            if (HIDServ.MeterConnected == true)
            {
                cmd_queue(HID_CMD_LIST.HCL_SEND_MODEL);
                panFactoryUseOnly.Visible = false;
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        /// <summary>
        /// handle_text_entry returns 0 for Enter and a negative value for a refused key. Any
        /// positive result leaves the key to the text box. Setting Handled keeps Enter and refused
        /// keys out of the box's text.
        /// </summary>
        private void txtUnitName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int returnFlag;
            returnFlag = handle_text_entry(txtUnitName, e.KeyChar);
            if (returnFlag == 0)   //EnterKey
            {
                // On Enter, the text padded for the meter becomes the PV1 custom unit name and is
                // mirrored into txtDispRateName.
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtUnitName);
                txtDispRateName.Text = ScrnSup.CF_PV1CustomUnits;
                e.Handled = true;
            }
            else if (returnFlag < 0)  //key error
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Passes a carriage return, (char)13, through handle_text_entry as if Enter were pressed,
        /// so leaving the box commits the text the same way. Nothing is stored unless that call
        /// returns 0.
        /// </summary>
        private void txtUnitName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtUnitName, (char)13) == 0)   //EnterKey = no more text
            {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtUnitName);
                txtDispRateName.Text = ScrnSup.CF_PV1CustomUnits;
            }
        }

        /// <summary>
        /// Same flow as txtUnitName_KeyPress, for the PV2 custom unit name, which is mirrored into
        /// txtDispPV2Name.
        /// </summary>
        private void txtPV2UnitName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int returnFlag;
            returnFlag = handle_text_entry(txtPV2UnitName, e.KeyChar);

            if (returnFlag == 0)   //EnterKey
            {
                ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(txtPV2UnitName);
                txtDispPV2Name.Text = ScrnSup.CF_PV2CustomUnits;
                e.Handled = true;
            }
            else if (returnFlag < 0)  //key error
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits the PV2 name on leave, the same way txtUnitName_Leave does for PV1.
        /// </summary>
        private void txtPV2UnitName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtPV2UnitName, (char)13) == 0)   //EnterKey = no more text
            {
                ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(txtPV2UnitName);
                txtDispPV2Name.Text = ScrnSup.CF_PV2CustomUnits;
            }
        }

        /// <summary>
        /// No map is used here: the combo index itself is stored as the PV2 time unit, so the list
        /// order sets the stored codes. The scale source is rebuilt before update_units.
        /// </summary>
        private void cboDispPV2Time_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV2DispRateTimeUnits = (byte)cboDispPV2Time.SelectedIndex;
            ScrnSup.init_scale_source();
            update_units();
        }

        /// <summary>
        /// Same Enter and refused-key handling as the unit-name boxes, but the system tag is not
        /// mirrored into another control.
        /// </summary>
        private void txtSystemTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            int returnFlag;
            returnFlag = handle_text_entry(txtSystemTag, e.KeyChar);
            if (returnFlag == 0)   //EnterKey
            {
                ScrnSup.CF_SysTag = pad_text_to_meter(txtSystemTag);
                e.Handled = true;
            }
            else if (returnFlag < 0)  //key error
            {
                e.Handled = true;
            }
        }

        private void txtSystemTag_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtSystemTag, (char)13) == 0)   //EnterKey = no more text
            {
                ScrnSup.CF_SysTag = pad_text_to_meter(txtSystemTag);
            }
        }

        private void picResetMin_MouseEnter(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetHover.png"));
            }
        }

        /// <summary>
        /// ClearR1Flag both blocks repeat clicks and holds the clicked image through the hover
        /// handlers until the confirmation is answered.
        /// </summary>
        private void picClearR1_Click(object sender, EventArgs e)
        {
            if (ClearR1Flag == false)
            {
                ClearR1Flag = true;
                picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ClearRelayClick.png"));
                ShowStatus.show_status("RelayInfoReset", "Are you sure you want to clear the relays information?", "Reset relay information", "Cancel/OK");
            }
        }

        private void picClearR1_MouseEnter(object sender, EventArgs e)
        {
            if (ClearR1Flag == false)
            {
                picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ClearRelayHover.png"));
            }
        }

        private void picClearR1_MouseLeave(object sender, EventArgs e)
        {
            if (ClearR1Flag == false)
            {
                picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ClearRelayImage.png"));
            }
        }

        /// <summary>
        /// On confirmation, MainPWSet decides between queuing HCL_RESET_RELAY_INFO directly and
        /// sending it through PW_queue with a main-password prompt. On refusal, clear_R1_flag runs
        /// only while the clear-relay click is still pending.
        /// </summary>
        public void finish_relay_info_reset(bool resetFlag)
        {
            if (resetFlag == true)
            {
                if (MainPWSet == true)   //it has a password
                {
                    PW_queue(HID_CMD_LIST.HCL_RESET_RELAY_INFO);
                    ShowStatus.show_status("TryMainPassW", "Enter main password", "Password", "No/Yes");
                }
                else    //doesn't need password
                {
                    cmd_queue(HID_CMD_LIST.HCL_RESET_RELAY_INFO);
                }
            }
            else if (ClearR1Flag == true)
            {
                clear_R1_flag();
            }
        }

        private void picRelayInfo_Click(object sender, EventArgs e)
        {
            // The position is scaled by HeightFactor and WidthFactor. With both factors at 1.5,
            // the panel goes to top 180 and left 562, because the int cast truncates 562.5.
            panRelayInfo.Top = (int)(120 * HeightFactor);
            panRelayInfo.Left = (int)(375 * WidthFactor);
            panRelayInfo.Enabled = true;
            panRelayInfo.Visible = true;
            panRelayInfo.BringToFront();
            picRelayInfo.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayInfoClick.png"));

            panRelayInfo.Visible = true;
        }

        private void picRelayInfo_MouseEnter(object sender, EventArgs e)
        {
            picRelayInfo.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayInfoHover.png"));
        }

        private void picRelayInfo_MouseLeave(object sender, EventArgs e)
        {
            picRelayInfo.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayInfoImage.png"));
        }

        /// <summary>
        /// Discards edits by reloading each edit field from the stored ReadingLabels, so the panel
        /// shows the saved text the next time it opens.
        /// </summary>
        private void butCancelEdit_Click(object sender, EventArgs e)
        {
            panReadingLabelEdit.Visible = false;
            panReadingLabelEdit.Enabled = false;
            for (int n = 0; n < MainReadingListSize; n++)   //max reading labels
            {
                LabelEditField[n].Text = LastUseData.LastData.ReadingLabels[n];
            }
        }

        /// <summary>
        /// Opens the reset panel without checking MeterConnected. The connection is tested later,
        /// in the individual reset handlers. The position is scaled like the relay-info panel.
        /// </summary>
        private void picMainReset_Click(object sender, EventArgs e)
        {
            picMainReset.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetClick.png"));
            panMainReset.Top = (int)(120 * HeightFactor);
            panMainReset.Left = (int)(375 * WidthFactor);
            panMainReset.Visible = true;
            panMainReset.Enabled = true;
            panMainReset.BringToFront();
        }

        private void picMainReset_MouseEnter(object sender, EventArgs e)
        {
            picMainReset.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetHover.png"));
        }

        /// <summary>
        /// The hover image always applies, but the normal image is restored only while
        /// MainResetClick is false.
        /// </summary>
        private void picMainReset_MouseLeave(object sender, EventArgs e)
        {
            if (MainResetClick == false)
            {
                picMainReset.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            }
        }

        private void cboTopTT2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same index-plus-2 rule as cboTopTT1: index 0 stores 2.
            ScrnSup.CF_UnitsDisplaySec = (byte)(cboTopTT2.SelectedIndex + 2);
        }

        private void picEdit_MouseEnter(object sender, EventArgs e)
        {
            picEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EditHover.png"));
        }

        /// <summary>
        /// Enabling the total forces dual scale off. If it is on, PerformClick runs
        /// radDualScaleDisable_Click, which clears CF_DualScaleEnable and refreshes PV2, before the
        /// dual-scale panel is disabled.
        /// </summary>
        private void radTotalEnable_Click(object sender, EventArgs e)
        {
            radTotalEnable.Checked = true;
            radTotalDisable.Checked = false;
            ScrnSup.CF_TotalEnable = true;
            if (radDualScaleEnable.Checked == true)
            {
                radDualScaleDisable.PerformClick();
            }
            panDualScale.Enabled = false;
            customize_total();
            rate_PV_select();
        }

        /// <summary>
        /// Disabling the total enables the dual-scale panel again but leaves the dual-scale choice
        /// as it was.
        /// </summary>
        private void radTotalDisable_Click(object sender, EventArgs e)
        {
            radTotalEnable.Checked = false;
            radTotalDisable.Checked = true;
            ScrnSup.CF_TotalEnable = false;
            panDualScale.Enabled = true;
            customize_total();
            rate_PV_select();
        }

        /// <summary>
        /// Both radio states are set explicitly, then CF_DualScaleEnable, then customize_PV2 and
        /// rate_PV_select refresh the screen from the new value.
        /// </summary>
        private void radDualScaleEnable_Click(object sender, EventArgs e)
        {
            radDualScaleEnable.Checked = true;
            radDualScaleDisable.Checked = false;
            ScrnSup.CF_DualScaleEnable = true;
            customize_PV2();
            rate_PV_select();
        }

        private void radDualScaleDisable_Click(object sender, EventArgs e)
        {
            radDualScaleEnable.Checked = false;
            radDualScaleDisable.Checked = true;
            ScrnSup.CF_DualScaleEnable = false;
            customize_PV2();
            rate_PV_select();
        }

        private void picPOutTStart1_Click(object sender, EventArgs e)
        {

        }

        private void picPOutTStart2_Click(object sender, EventArgs e)
        {

        }

        private void picEdit_MouseLeave(object sender, EventArgs e)
        {
            picEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EditImage.png"));
        }

        /// <summary>
        /// ReadMeterFlag keeps the clicked image on mouse leave. turn_on_InputScreen runs before
        /// HCL_GET_CONFIG is queued, and a waiting status is shown while the configuration is read.
        /// </summary>
        private void picReadMeter_Click(object sender, EventArgs e)
        {
            if (HIDServ.MeterConnected == true)
            {
                ReadMeterFlag = true;
                picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadMeterClick.png"));

                turn_on_InputScreen();
                cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
                ShowStatus.show_status("Reading meter configuration, please wait", "Reading Meter", 0);
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void picReadMeter_MouseEnter(object sender, EventArgs e)
        {
            picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadMeterHover.png"));
        }

        private void picReadMeter_MouseLeave(object sender, EventArgs e)
        {
            if (ReadMeterFlag == false)
            {
                picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadMeterNorm.png"));
            }
        }

        /// <summary>
        /// Placed at 125 × HeightFactor and 337 × WidthFactor. BringToFront is called before and
        /// after the panel is shown.
        /// </summary>
        private void picMainEdit_Click(object sender, EventArgs e)
        {
            picMainEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EditClick.png"));
            panReadingLabelEdit.BringToFront();
            panReadingLabelEdit.Top = (int)(125 * HeightFactor);
            panReadingLabelEdit.Left = (int)(337 * WidthFactor);
            panReadingLabelEdit.Visible = true;
            panReadingLabelEdit.Enabled = true;
            panReadingLabelEdit.BringToFront();
        }

        private void picMainEdit_MouseEnter(object sender, EventArgs e)
        {
            picMainEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EditHover.png"));
        }

        private void picMainEdit_MouseLeave(object sender, EventArgs e)
        {
            picMainEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EditImage.png"));
        }

        /// <summary>
        /// Only sets MainSetupFlag, which makes picSetup_MouseLeave keep the click image, and shows
        /// that image.
        /// </summary>
        private void picSetup_Click(object sender, EventArgs e)
        {
            MainSetupFlag = true;
            picSetup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetupClick.png"));
        }

        private void picSetup_MouseEnter(object sender, EventArgs e)
        {
            picSetup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetupHover.png"));
        }

        private void picSetup_MouseLeave(object sender, EventArgs e)
        {
            if (MainSetupFlag == false)
            {
                picSetup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetupNorm.png"));
            }
        }

        /// <summary>
        /// With a meter connected, FactUseOnlyFlag is set so the image survives mouse leave while
        /// the factory password prompt is open. Without one, the flag is cleared and the normal
        /// image restored at once.
        /// </summary>
        private void picFactUseOnly_Click(object sender, EventArgs e)
        {
            if (HIDServ.MeterConnected == true)
            {
                FactUseOnlyFlag = true;
                ShowStatus.show_status("TryFactUsePassW", "Enter factory use password", "Factory use password", "Cancel/OK");
            }
            else
            {
                FactUseOnlyFlag = false;
                picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RedNorm.png"));
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void picFactUseOnly_MouseEnter(object sender, EventArgs e)
        {
            picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RedHover.png"));
        }

        private void picFactUseOnly_MouseLeave(object sender, EventArgs e)
        {
            if (FactUseOnlyFlag == false)
            {
                picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RedNorm.png"));
            }
        }

        /// <summary>
        /// Only an accepted password runs factory_use_setup and shows the factory panel. The flag
        /// and image are reset whatever the answer.
        /// </summary>
        public void finish_fact_use_only(bool factUseFlag)
        {
            if (factUseFlag == true)
            {
                factory_use_setup();
                panFactoryUseOnly.Visible = true;
            }
            FactUseOnlyFlag = false;
            picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RedNorm.png"));
        }

        /// <summary>
        /// The current hour and minute are used directly as combo indexes, so the hour combo needs
        /// at least 24 entries and the minute combo at least 60. The label is then built from the
        /// picker's date and the two combos' texts.
        /// </summary>
        private void picGetPCTime_Click(object sender, EventArgs e)
        {
            GetPCTimeFlag = true;
            dtpLogDate.Value = System.DateTime.Now;
            cboLogTimeHour.SelectedIndex = System.DateTime.Now.Hour;
            cboLogTimeMinute.SelectedIndex = System.DateTime.Now.Minute;

            lblSetTime.Text = "set time: " + dtpLogDate.Value.ToString("MMMM dd, yyyy    ") + cboLogTimeHour.Text + " : " + cboLogTimeMinute.Text;
            picGetPCTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadPCTimeClick.png"));

        }

        private void picGetPCTime_MouseEnter(object sender, EventArgs e)
        {
            picGetPCTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadPCTimeHover.png"));
        }

        private void picGetPCTime_MouseLeave(object sender, EventArgs e)
        {
            if (GetPCTimeFlag == false)
            {
                picGetPCTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadPCTimeNorm.png"));
            }
        }

        /// <summary>
        /// Only marks SetMeterTimeFlag and shows the clicked image. No command is queued here.
        /// </summary>
        private void picSetMeterTime_Click(object sender, EventArgs e)
        {
            SetMeterTimeFlag = true;
            picSetMeterTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetMeterTimeClick.png"));
        }

    }  //end of class MVLL_Main : System.Windows.Forms.Form
} //end of namespace MeterView_LL
