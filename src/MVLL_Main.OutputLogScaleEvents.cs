/*
 * Event handlers on the main form that copy operator edits from controls into the ScrnSup
 * configuration fields and keep dependent controls in step. Numeric text boxes all follow one
 * pattern: every key press and every loss of focus goes through handle_numeric_entry, and only a
 * return of 0 leads to parsing the text and storing it in a CF_ field, while a negative return
 * swallows the key. Combo handlers turn SelectedIndex into a stored value, often through a ScrnSup
 * map array. Writing to the meter takes two steps, staging and confirmation followed by
 * finish_apply_meter, and the scale grids attach handlers to their editing TextBox for each edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Reflection;
using System.Resources;

namespace MeterView_LL
{
public partial class MVLL_Main : System.Windows.Forms.Form
    {
 
        private void cboLowerDisp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The list position is stored as the value itself, cast to byte, so the order of the
            // items in cboLowerDisp must match the values ScrnSup expects.
            ScrnSup.CF_BottomDispSelect = (byte)cboLowerDisp.SelectedIndex;
        }

        private void cboBotTT1_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cboBotTT2_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void txtDispCustTag_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
        }

        private void txtDispCustTag_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
        }

        private void cboPOutType1_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The true argument selects output 1, and the final false is passed the same way by
            // every pulse-output handler here. The screen is adjusted from the mapped function and
            // alarm values before those same values are stored in the CF_OC1 fields.
            fix_pulse_out_screen(ScrnSup.POut1FuncMap[cboPOutFunction1.SelectedIndex], ScrnSup.POut1AlarmMap[cboPOutAlarm1.SelectedIndex], true, false);
            // Function and alarm indexes are translated through POut1FuncMap and POut1AlarmMap, so
            // list positions need not equal the stored mode codes. An index outside a map's bounds
            // throws IndexOutOfRangeException.
            ScrnSup.CF_OC1PulseMode = ScrnSup.POut1FuncMap[cboPOutFunction1.SelectedIndex];
            ScrnSup.CF_OC1AlarmMode = ScrnSup.POut1AlarmMap[cboPOutAlarm1.SelectedIndex];
            // fix_digin_state runs last, after both modes are stored, so it sees the new output 1
            // settings.
            fix_digin_state();
        }
        
        private void cboPOutType2_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Same sequence as output 1, but with the POut2 maps, the CF_OC2 fields and false as
            // the third argument to fix_pulse_out_screen.
            fix_pulse_out_screen(ScrnSup.POut2FuncMap[cboPOutFunction2.SelectedIndex], ScrnSup.POut2AlarmMap[cboPOutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_OC2PulseMode = ScrnSup.POut2FuncMap[cboPOutFunction2.SelectedIndex];
            ScrnSup.CF_OC2AlarmMode = ScrnSup.POut2AlarmMap[cboPOutAlarm2.SelectedIndex];
            fix_digin_state();
        }

        private void cboPOutFunction1_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Identical to the type and alarm handlers for output 1: any of the three combos
            // rebuilds both modes from the current function and alarm selections.
            fix_pulse_out_screen(ScrnSup.POut1FuncMap[cboPOutFunction1.SelectedIndex], ScrnSup.POut1AlarmMap[cboPOutAlarm1.SelectedIndex], true, false);
            ScrnSup.CF_OC1PulseMode = ScrnSup.POut1FuncMap[cboPOutFunction1.SelectedIndex];
            ScrnSup.CF_OC1AlarmMode = ScrnSup.POut1AlarmMap[cboPOutAlarm1.SelectedIndex];
            fix_digin_state();
        }

        private void cboPOutFunction2_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Same recomputation for output 2. It reads both cboPOutFunction2 and cboPOutAlarm2
            // whichever of them changed.
            fix_pulse_out_screen(ScrnSup.POut2FuncMap[cboPOutFunction2.SelectedIndex], ScrnSup.POut2AlarmMap[cboPOutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_OC2PulseMode = ScrnSup.POut2FuncMap[cboPOutFunction2.SelectedIndex];
            ScrnSup.CF_OC2AlarmMode = ScrnSup.POut2AlarmMap[cboPOutAlarm2.SelectedIndex];
            fix_digin_state();
        }

        private void cboPOutAlarm1_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // An alarm change for output 1 also re-stores the pulse mode, keeping the pair
            // consistent with what fix_pulse_out_screen was shown.
            fix_pulse_out_screen(ScrnSup.POut1FuncMap[cboPOutFunction1.SelectedIndex], ScrnSup.POut1AlarmMap[cboPOutAlarm1.SelectedIndex], true, false);
            ScrnSup.CF_OC1PulseMode = ScrnSup.POut1FuncMap[cboPOutFunction1.SelectedIndex];
            ScrnSup.CF_OC1AlarmMode = ScrnSup.POut1AlarmMap[cboPOutAlarm1.SelectedIndex];
            fix_digin_state();
        }

        private void cboPOutAlarm2_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // An alarm change for output 2, handled exactly like its type and function handlers.
            fix_pulse_out_screen(ScrnSup.POut2FuncMap[cboPOutFunction2.SelectedIndex], ScrnSup.POut2AlarmMap[cboPOutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_OC2PulseMode = ScrnSup.POut2FuncMap[cboPOutFunction2.SelectedIndex];
            ScrnSup.CF_OC2AlarmMode = ScrnSup.POut2AlarmMap[cboPOutAlarm2.SelectedIndex];
            fix_digin_state();
        }

        private void txtPOutCount1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {            
            int ret;

            // handle_numeric_entry decides the key's fate. A return of 0 means the entry is
            // complete and is committed, a negative return means the key is rejected, and a
            // positive return leaves the key to the TextBox.
            ret = handle_numeric_entry(txtPOutCount1, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The count is not written to a CF_ field directly. set_OC_factor receives the
                // parsed value with true for output 1. float.Parse uses the current culture and
                // throws FormatException if the text is not a number, so this relies on
                // handle_numeric_entry accepting only parseable text.
                set_OC_factor(float.Parse(txtPOutCount1.Text), true);
                // Marking the key handled keeps the terminating key out of the TextBox once the
                // value is committed.
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                // A rejected key is swallowed, so it never reaches the TextBox text.
                eventArgs.Handled = true;
            }
        }

        private void txtPOutCount1_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            bool KeyRet;

            // On leaving the box a carriage return is simulated, so an edit the user did not
            // finish with Enter is still validated and committed in the same way.
            KeyRet = (handle_numeric_entry(txtPOutCount1, '\r') == 0);

            if (KeyRet)
            {
                // Stores the value only when the simulated Enter was accepted. Otherwise the text
                // stays as typed and nothing is stored.
                set_OC_factor(float.Parse(txtPOutCount1.Text), true);
            }
        }

        private void txtPOutCount2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {            
            int ret;

            ret = handle_numeric_entry(txtPOutCount2, eventArgs.KeyChar);

            if (ret == 0)
            {
                // Output 2 counterpart: false tells set_OC_factor which output the factor belongs
                // to.
                set_OC_factor(float.Parse(txtPOutCount2.Text), false);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtPOutCount2_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            bool KeyRet;

            // The same commit-on-leave step for the output 2 count.
            KeyRet = (handle_numeric_entry(txtPOutCount2, '\r') == 0);

            if (KeyRet)
            {
                set_OC_factor(float.Parse(txtPOutCount2.Text), false);
            }
        }

        private void txtPOutSet1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {  
            int ret;

            ret = handle_numeric_entry(txtPOutSet1, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The setpoint is parsed as double and stored straight into CF_OC1Setpoint, with
                // no factor conversion as the count gets.
                ScrnSup.CF_OC1Setpoint = double.Parse(txtPOutSet1.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtPOutSet1_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            bool KeyRet;

            // Commit-on-leave for the output 1 setpoint, using the same 0 test as the key path.
            KeyRet = (handle_numeric_entry(txtPOutSet1, '\r') == 0);

            if (KeyRet)
            {
                ScrnSup.CF_OC1Setpoint = double.Parse(txtPOutSet1.Text);
            }
        }

        private void txtPOutSet2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {            
            int ret;

            ret = handle_numeric_entry(txtPOutSet2, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The output 2 setpoint is stored as double, like output 1.
                ScrnSup.CF_OC2Setpoint = double.Parse(txtPOutSet2.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtPOutSet2_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            bool KeyRet;

            // Commit-on-leave for the output 2 setpoint.
            KeyRet = (handle_numeric_entry(txtPOutSet2, '\r') == 0);

            if (KeyRet)
            {
                ScrnSup.CF_OC2Setpoint = double.Parse(txtPOutSet2.Text);
            }
        }

        private void txtPOutReset1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {            
            int ret;

            ret = handle_numeric_entry(txtPOutReset1, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The reset point is parsed as double into CF_OC1Resetpoint. Nothing here compares
                // it with the setpoint.
                ScrnSup.CF_OC1Resetpoint = double.Parse(txtPOutReset1.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtPOutReset1_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            bool KeyRet;

            // Commit-on-leave for the output 1 reset point.
            KeyRet = (handle_numeric_entry(txtPOutReset1, '\r') == 0);

            if (KeyRet)
            {
                ScrnSup.CF_OC1Resetpoint = double.Parse(txtPOutReset1.Text);
            }
        }

        private void txtPOutReset2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {             
            int ret;

            ret = handle_numeric_entry(txtPOutReset2, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The output 2 reset point is stored as double.
                ScrnSup.CF_OC2Resetpoint = double.Parse(txtPOutReset2.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtPOutReset2_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {             
            bool KeyRet;

            // Commit-on-leave for the output 2 reset point.
            KeyRet = (handle_numeric_entry(txtPOutReset2, '\r') == 0);

            if (KeyRet)
            {
                ScrnSup.CF_OC2Resetpoint = double.Parse(txtPOutReset2.Text);
            }
        }

        private void cbomAOutSource_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The source list index is translated through maOutMap. The mapped value, not the
            // index, decides the branch below.
            ScrnSup.CF_DacMode = ScrnSup.maOutMap[cbomAOutSource.SelectedIndex];

            // Mapped modes 0, 1 and 2 are sources with display units. Any mode of 3 or above
            // disables the 4-20 mA scaling entries.
            if (ScrnSup.CF_DacMode < 3)
            {
                // The display source follows the DAC mode, so get_units below returns the units of
                // the chosen source.
                ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
                // Both display boxes are passed through handle_numeric_entry again after the
                // source changes, and their return values are ignored. CF_DACDisp1 and CF_DACDisp2
                // are not re-stored here.
                handle_numeric_entry(txtmAOutDisp1, '\r');
                handle_numeric_entry(txtmAOutDisp2, '\r');
                lblmAOutDispU1.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
                lblmAOutDispU2.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
                enable_420out(true);
            }
            else
            {
                // When no scaled source applies, the display source is set to 4 rather than to the
                // DAC mode, and the unit labels are blanked.
                ScrnSup.mADispSrc = (byte)4;
                lblmAOutDispU1.Text = "";
                lblmAOutDispU2.Text = "";
                enable_420out(false);
            }            
        }

        private void txtmAOutDisp1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {             
            int ret;
                   
            ret = handle_numeric_entry(txtmAOutDisp1, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The display value for the first scaling point is stored as float in CF_DACDisp1
                // once handle_numeric_entry returns 0.
                ScrnSup.CF_DACDisp1 = float.Parse(txtmAOutDisp1.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtmAOutDisp1_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            bool KeyRet;
            
            // Commit-on-leave for the first display point.
            KeyRet = (handle_numeric_entry(txtmAOutDisp1, '\r') == 0);
            
            if (KeyRet)
            {
                ScrnSup.CF_DACDisp1 = float.Parse(txtmAOutDisp1.Text);
            }
        }

        private void txtmAOutOutput1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {            
            int ret;

            ret = handle_numeric_entry(txtmAOutOutput1, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The output value paired with display point 1 goes to CF_DACOut1.
                ScrnSup.CF_DACOut1 = float.Parse(txtmAOutOutput1.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtmAOutOutput1_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            bool KeyRet;

            // Commit-on-leave for output point 1.
            KeyRet = (handle_numeric_entry(txtmAOutOutput1, '\r') == 0);

            if (KeyRet)
            {
                 ScrnSup.CF_DACOut1 = float.Parse(txtmAOutOutput1.Text);
            }
        }

        private void txtmAOutDisp2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {           
            int ret;

            ret = handle_numeric_entry(txtmAOutDisp2, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The second display point is stored in CF_DACDisp2.
                ScrnSup.CF_DACDisp2 = float.Parse(txtmAOutDisp2.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtmAOutDisp2_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
        }

        private void txtmAOutDisp2_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
             bool KeyRet;

            // Commit-on-leave for the second display point.
            KeyRet = (handle_numeric_entry(txtmAOutDisp2, '\r') == 0);

            if (KeyRet)
            {
                ScrnSup.CF_DACDisp2 = float.Parse(txtmAOutDisp2.Text);
            }
        }

        private void txtmAOutOutput2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {            
            int ret;

            ret = handle_numeric_entry(txtmAOutOutput2, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The output value paired with display point 2 goes to CF_DACOut2.
                ScrnSup.CF_DACOut2 = float.Parse(txtmAOutOutput2.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtmAOutOutput2_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            bool KeyRet;

            // Commit-on-leave for output point 2.
            KeyRet = (handle_numeric_entry(txtmAOutOutput2, '\r') == 0);

            if (KeyRet)
            {
                ScrnSup.CF_DACOut2 = float.Parse(txtmAOutOutput2.Text);
            }
        }

        private void dtpLogDate_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            // ValueChanged fires for any change to dtpLogDate. The label is rebuilt only while
            // CommFlag is false and is left as it was otherwise.
            if (CommFlag==false)
            {
                // The label shows the full month name, a two-digit day and a four-digit year, then
                // four spaces, then the hour and minute combo texts joined by " : ".
                lblSetTime.Text = "set time: " + dtpLogDate.Value.ToString("MMMM dd, yyyy    ") + cboLogTimeHour.Text + " : " + cboLogTimeMinute.Text;
            }
        }

        private void cboLogTimeHour_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The same label text as the date handler, rebuilt after an hour change without the
            // CommFlag check.
            lblSetTime.Text = "set time: " + dtpLogDate.Value.ToString("MMMM dd, yyyy    ") + cboLogTimeHour.Text + " : " + cboLogTimeMinute.Text;
        }

        private void cboLogTimeMinute_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The same label rebuild after a minute change.
            lblSetTime.Text = "set time: " + dtpLogDate.Value.ToString("MMMM dd, yyyy    ") + cboLogTimeHour.Text + " : " + cboLogTimeMinute.Text;
        }

        private void radLogTimeMetod_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Choosing fixed log times disables the interval entry and enables the set-time
            // entries, so only one method is editable at a time.
            if (radLogTimeMethod.Checked == true)
            {
                enable_log_interval(false);
                enable_log_set_time(true);
            }
        }

        private void radTimeIntervalMethod_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (radTimeIntervalMethod.Checked == true)
            {
                // The interval entry is enabled only when FirmwareVersion is below the threshold
                // in the FmwrRev_GTE_3200x application setting. At or above it, the interval stays
                // in whatever enabled state it already had.
                if (FirmwareVersion < (int)Properties.Settings.Default.FmwrRev_GTE_3200x)
                {
                    enable_log_interval(true);
                }
                // The set-time entries are disabled whichever firmware branch was taken.
                enable_log_set_time(false);
            }
        }

        private void cboLogStopWrap_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
        }

        private void butLogStartStop_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
        }

        private void chkLogTime1_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Int16 tempVal;

            tempVal = 0;

            // A log time is enabled only when its box is checked and the fixed-time method is
            // selected. In any other case, slot 1 is disabled.
            if (chkLogTime1.Checked==true && radLogTimeMethod.Checked==true)
            {
                
                tempVal = (Int16)(tempVal | (Int16)1);
                // Slot numbers passed to enable_one_log_time run from 1 to 4, one for each check
                // box.
                enable_one_log_time(true, (byte)1);
            }
            else
            {            
                tempVal = (Int16)(tempVal & ~(Int16)1);
                enable_one_log_time(false, (byte)1);
            }
        }

        private void chkLogTime2_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            Int16 tempVal;

            tempVal = 0;

            // This slot reacts to CheckStateChanged rather than Click, so it also runs when
            // Checked is changed in code. The enable rule is the same as for slot 1.
            if (chkLogTime2.Checked==true && radLogTimeMethod.Checked==true)
            {
                tempVal = (Int16)(tempVal | (Int16)2);
                enable_one_log_time(true, (byte)2);
            }
            else
            {
                tempVal = (Int16)(tempVal & ~(Int16)2);
                enable_one_log_time(false, (byte)2);
            }
        }

        private void chkLogTime3_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Int16 tempVal;

            tempVal = 0;

            // Slot 3 follows the same rule: checked and fixed-time method, or else disabled.
            if (chkLogTime3.Checked==true && radLogTimeMethod.Checked==true)
            {
                tempVal = (Int16)(tempVal | (Int16)4);
                enable_one_log_time(true, (byte)3);
            }
            else
            {
                tempVal = (Int16)(tempVal & ~(Int16)4);
                enable_one_log_time(false, (byte)3);
            }
        }

        private void chkLogTime4_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Int16 tempVal;

            tempVal = 0;

            // Slot 4 follows the same rule.
            if (chkLogTime4.Checked == true && radLogTimeMethod.Checked == true)
            {
                tempVal = (Int16)(tempVal | (Int16)8);
                enable_one_log_time(true, (byte)4);
            }
            else
            {
                tempVal = (Int16)(tempVal & ~(Int16)8);
                enable_one_log_time(false, (byte)4);
            }
        }

        private void txtLogTime1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {  
        }

        private void txtLogTime1_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {             
        }

        private void txtLogTime2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
        }

        private void txtLogTime2_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
        }

        private void txtLogTime3_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
        }

        private void txtLogTime3_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
        }

        private void txtLogTime4_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
        }

        private void txtLogTime4_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
        }

        private void txtLogTimeInterval_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
        }

        private void txtLogTimeInterval_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            if (eventArgs.KeyCode == Keys.Delete)
            {
                //disable delete key, because date cannot be entered if number exists
                eventArgs.Handled = true;
            }
        }

        private void picLogDownload_Click(object sender, EventArgs e)
        {
            // LogDLClickFlag is set and the image switches to its clicked form. The image is
            // loaded from a resource stream in the entry assembly, so the resource name must match
            // the embedded file exactly.
            LogDLClickFlag = true;
            picLogDownload.Image = (Image)new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DLoadClick.png"));
        }

        private void txtCutoff_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            int ret;

            ret = handle_numeric_entry(txtCutoff, eventArgs.KeyChar);

            if (ret == 0)
            {
                // The low-flow cutoff is stored as float in CF_Cutoff only after an accepted
                // entry.
                ScrnSup.CF_Cutoff = float.Parse(txtCutoff.Text);
                eventArgs.Handled = true;
            }
            else if (ret < 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void txtCutoff_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {
            bool KeyRet;

            // Commit-on-leave for the cutoff.
            KeyRet = (handle_numeric_entry(txtCutoff, '\r') == 0);

            if (KeyRet)
            {
                ScrnSup.CF_Cutoff = float.Parse(txtCutoff.Text);
            }
        }

        private void chkBacklight_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The handler flips chkBacklight.Checked itself instead of reading it. The state left
            // afterwards is what gets mirrored and stored.
            if (chkBacklight.Checked == false)
            {
                chkBacklight.Checked = true;
            }
            else
            {
                chkBacklight.Checked = false;
            }
            // chkBacklight2 is kept equal to chkBacklight, so both controls show the same
            // backlight setting, and the CF field receives that same state.
            chkBacklight2.Checked = chkBacklight.Checked;
            ScrnSup.CF_BacklightEnable = chkBacklight.Checked;
        }

        private void chkBatterySymbol_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
        }

        public void set_xmit_delay(string locDelay)
        {
            // The delay arrives as text and is placed in the box as is, with no numeric check.
            txtXmitDelay.Text = locDelay;
        }

        public void set_parity(int locParity)
        {
            // The argument is a list position. Assigning an index outside cboParity's items throws
            // ArgumentOutOfRangeException.
            cboParity.SelectedIndex = locParity;
        }

        public void set_baudrate(int locBaud)
        {
            // Also a list position, not a baud value, with the same range rule as set_parity.
            cboBaudRate.SelectedIndex = locBaud;
        }

        public void set_slaveID(int locID)
        {
            // A list position in cboSlaveID, so the ID each index stands for depends on the order
            // of the list items.
            cboSlaveID.SelectedIndex = locID;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A fixed test message is sent to ShowStatus.show_status with a title and the value 2.
            ShowStatus.show_status("test 2 /W button test add more char, For multi line disp?", "TEST", 2);
        }

        private void MVLL_Main_LocationChanged(object sender, EventArgs e)
        {
            // The form's position is recorded on every move in MainFormTop and MainFormLeft.
            MainFormTop = this.Top;
            MainFormLeft = this.Left;
        }

        public void clear_connect_image()
        {
            // The flag is cleared together with restoring the normal image, so both return to
            // their unclicked state at once.
            ConnectClickFlag = false;
            picConnection.Image = (Image)new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ConnectImage.png"));
        }

        private void radSelKFact_Click(object sender, EventArgs e)
        {
            // K-factor mode enables the K-factor panel and disables the scale panel. Unlike the
            // scale option below, it switches at once, with no confirmation.
            if (radSelKFact.Checked == true)
            {
                panKFact.Enabled = true;
                panScale3.Enabled = false;

                // When the first K-factor unit is selected, the rate, total and grand total unit
                // combos are locked. Any other unit unlocks all three.
                if (cboKFactUnit.SelectedIndex == 0)
                {
                    cboDispRateUnits.Enabled = false;
                    cboDispTotalUnits.Enabled = false;
                    cboDispGTotalUnits.Enabled = false;
                }
                else
                {
                    cboDispRateUnits.Enabled = true;
                    cboDispTotalUnits.Enabled = true;
                    cboDispGTotalUnits.Enabled = true;
                }
            }
        }

        private void radSelScale_Click(object sender, EventArgs e)
        {
            // Selecting scale mode does not switch the panels here. It raises an OK/Cancel warning
            // under the key "SelScale", and finish_scale_select performs the switch.
            if (radSelScale.Checked == true)
            {
                ShowStatus.show_status("SelScale", "Scaling the meter will disable all K-factor input programming. Are you sure you wish to proceed?", "Warning", "OK/Cancel");
            }
        }

        /// <summary>
        /// Takes the outcome of the scale-mode warning. Only a result of 1 enters scale mode.
        /// </summary>
        public void finish_scale_select(int result)
        {
            if (result == 1)
            {
                // Scale mode is the mirror of K-factor mode: the K-factor panel is disabled and
                // panScale3 is enabled.
                panKFact.Enabled = false;
                panScale3.Enabled = true;
                
                // The display unit combos are enabled by the same rule as in K-factor mode, but
                // based on cboScaleUnits.
                if (cboScaleUnits.SelectedIndex == 0)
                {
                    cboDispRateUnits.Enabled = false;
                    cboDispTotalUnits.Enabled = false;
                    cboDispGTotalUnits.Enabled = false;
                }
                else
                {
                    cboDispRateUnits.Enabled = true;
                    cboDispTotalUnits.Enabled = true;
                    cboDispGTotalUnits.Enabled = true;
                }
            }
            else
            {
                // Any other result selects the K-factor option again, so the radio buttons do not
                // show scale mode while the K-factor panel is still active.
                radSelKFact.Checked = true;
            }
        }

        private void picApply_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The configuration is staged and confirmed only while HIDServ reports a connected
            // meter. Otherwise an error status is shown and nothing changes.
            if (HIDServ.MeterConnected == true)
            {
                // update_data_togo runs before the confirmation, so the data to send is gathered
                // before the user answers.
                update_data_togo();
                // ApplyClickFlag keeps the clicked image in place: the MouseLeave handler restores
                // the normal image only while the flag is false.
                ApplyClickFlag = true;
                picApply.Image = (Image)new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendClick.png"));
                // The answer to "Apply_Meter" is handled by finish_apply_meter. No write is queued
                // in this handler.
                ShowStatus.show_status("Apply_Meter", "Would you like to write configuration to the meter?", "Write to Meter", "Cancel/OK");
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void picApply_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Hovering always shows the hover image, even while a confirmation is pending.
            picApply.Image = (Image)new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendHover.png"));
        }

        private void picApply_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            // While an apply is pending, leaving the image keeps the clicked image instead of
            // restoring the normal one.
            if (ApplyClickFlag == false)
            {
                picApply.Image = (Image)new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendImage.png"));
            }
        }

        private void picSendLR_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (HIDServ.MeterConnected == true)
            {
                // Send-LR goes through the same steps and uses the same "Apply_Meter" confirmation
                // and ApplyClickFlag as picApply, so both lead to finish_apply_meter.
                update_data_togo();
                ApplyClickFlag = true;
                picSendLR.Image = (Image)new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendLRClick.png"));
                ShowStatus.show_status("Apply_Meter", "Would you like to write configuration to the meter?", "Write to Meter", "Cancel/OK");
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void picSendLR_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            picSendLR.Image = (Image)new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendLRHover.png"));
        }

        private void picSendLR_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Shares ApplyClickFlag with picApply, so a pending apply from either image holds both
            // in their current state.
            if (ApplyClickFlag == false)
            {
                picSendLR.Image = (Image)new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendLRImage.png"));
            }
        }

        /// <summary>
        /// Completes the apply that picApply or picSendLR started. True queues the meter commands
        /// and false abandons the apply.
        /// </summary>
        public void finish_apply_meter(bool applyFlag)
        {
            if (applyFlag)
            {
                // With a main password set, the commands go to PW_queue and a password prompt is
                // raised. Without one, they go straight to cmd_queue.
                if (MainPWSet)
                {
                    // The configuration is written before it is saved, and the optional
                    // grand-total reset is queued after both. The non-password branch uses the
                    // same order.
                    PW_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                    PW_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);

                    // HCL_NRRESETGT_SET is added only when SendNewNRGT is set. The flag is not
                    // cleared here.
                    if (SendNewNRGT)
                    {
                        PW_queue(HID_CMD_LIST.HCL_NRRESETGT_SET);
                    }
                    
                    // The prompt is raised after the commands are queued, under the key
                    // "TryMainPassW".
                    ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");                    
                }
                else
                {
                    cmd_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                    cmd_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);

                    if (SendNewNRGT)
                    {
                        cmd_queue(HID_CMD_LIST.HCL_NRRESETGT_SET);
                    }
                }

            }
            else
            {   //abort                
                if (ApplyClickFlag)
                {
                    // On cancel, clear_send_flag runs only if an apply is pending.
                    clear_send_flag();
                }
                
            }

        }
        
        private void cboScaleTimeBase_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {            
            // The time-base list index is stored as the rate time units, so list order must match
            // the stored codes.
            ScrnSup.CF_PV1ScaleRateTimeUnits = (byte)cboScaleTimeBase.SelectedIndex;
            // init_scale for PV1 runs after the new time units are stored, so it works with the
            // updated value.
            init_scale(ScreenSupport.PV1_SCALE);

            // A custom rate label is rebuilt only when the rate units combo shows the text
            // "CUSTOM". It joins the scale units text and the time-base text with " / ".
            if (cboDispRateUnits.Text == "CUSTOM")
            {
                lblDispRateCustUnits.Text = cboScaleUnits.Text + " / " + cboScaleTimeBase.Text;
            }
        }

        private void cboPV2ScaleTimeBase_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
        {
        }

        private void dgvScaleData_EditingControlShowing(System.Object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            //Attempt to format the cell for only numeric entry
            if (dgvScaleData.CurrentCell != null)
            { // We need this If so the title rows of the grid will not get TextBoxes wrongly assigned to them.
                // DataGridView can give the same editing TextBox to later edits. Detaching before
                // attaching means each handler is attached once, so a key is never processed
                // twice.
                if (e.Control is TextBox)
                { // This If will pull just the TextBoxes, not the Combos or anything else.                   
                    if (currentTextBox != null)
                    { // This If Nullifies the TextBox, so we can create a new one in the next IF
                        currentTextBox.KeyDown -= new KeyEventHandler(currentTextBox_KeyDown);
                        currentTextBox.KeyPress -= new KeyPressEventHandler(currentTextBox_KeyPress);
                        currentTextBox.Leave -= new EventHandler(currentTextBox_Leave);
                        currentTextBox = null;
                    }

                    // From here the handlers act on currentTextBox, and dgvScaleData_CellLeave
                    // detaches them again when the cell is left.
                    currentTextBox = (TextBox)e.Control;

                    currentTextBox.KeyDown += new KeyEventHandler(currentTextBox_KeyDown);
                    currentTextBox.KeyPress += new KeyPressEventHandler(currentTextBox_KeyPress);
                    currentTextBox.Leave += new EventHandler(currentTextBox_Leave);
                }
            }
        }

        private void currentTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {            
            int ret;
            
            // The row and column come from the grid's current cell, not from the sender. Row index
            // is the scale point, column index selects input or display.
            int rowIndex = dgvScaleData.CurrentCell.RowIndex;
            int colIndex = dgvScaleData.CurrentCell.ColumnIndex;

            // The box's Name is set by column before it is passed to handle_numeric_entry: column
            // 1 gets "currentTextBox" and every other column gets "dgvPV1TextBox".
            if (colIndex == 1)
            {
                currentTextBox.Name = "currentTextBox";
            }
            else 
            {
                currentTextBox.Name = "dgvPV1TextBox";
            }


            ret = handle_numeric_entry(currentTextBox, e.KeyChar);
           
            if (ret == 0) 
            {
                if (colIndex == 1)
                {
                    // Column 1 holds input values, stored per point through CF_ScaleSetInputPV1.
                    // The row index is cast to byte, so rows past 255 wrap around.
                    ScrnSup.CF_ScaleSetInputPV1(float.Parse(currentTextBox.Text), (byte)rowIndex);
                }
                else
                {
                    // When the units type is 1 and the scale units are 2, the display text is
                    // converted by ftin_text_to_float and stored through CF_ScaleSetDispPV1Base.
                    // Every other case uses a plain float.Parse and CF_ScaleSetDisplayPV1.
                    if (ScrnSup.CF_PV1UnitsType == 1 && ScrnSup.CF_PV1ScaleUnits == 2)
                    {
                        ScrnSup.CF_ScaleSetDispPV1Base(ftin_text_to_float(currentTextBox.Text), (byte)rowIndex);
                    }
                    else
                    {
                        ScrnSup.CF_ScaleSetDisplayPV1(float.Parse(currentTextBox.Text), (byte)rowIndex);
                    }
                    
                }
                // The grid cell is given the box's text, so the grid shows what was committed, in
                // the same notation.
                dgvScaleData.CurrentCell.Value = currentTextBox.Text;
                e.Handled = true;
            }
            else if (ret < 0)
            {
                e.Handled = true;
            }
        }

        private void currentTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {            
            if (e.KeyCode == Keys.Return)
            {                
                // Enter is turned into the '\r' commit check, but its result is ignored here.
                // Storing the value happens in the KeyPress and Leave paths.
                handle_numeric_entry(currentTextBox, '\r');
                e.Handled = true; // This prevents the 'Ding!' noise for invalid characters
            }
        }

        private void currentTextBox_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {            
            // Leaving the editing box commits the same way as KeyPress, using the current cell's
            // row and column.
            int rowIndex = dgvScaleData.CurrentCell.RowIndex;
            int colIndex = dgvScaleData.CurrentCell.ColumnIndex;

            if (colIndex == 1)
            {
                currentTextBox.Name = "currentTextBox";
            }
            else
            {
                currentTextBox.Name = "dgvPV1TextBox";
            }
     
            // The value is stored only on an accepted entry. This path sets no Handled flag
            // because no key is involved.
            if (handle_numeric_entry(currentTextBox, '\r') == 0)
            {
                if (colIndex == 1)
                {
                    ScrnSup.CF_ScaleSetInputPV1(float.Parse(currentTextBox.Text), (byte)rowIndex);
                }
                else
                {
                    // The same units test as in KeyPress picks between the ftin_text_to_float path
                    // and the plain float path.
                    if (ScrnSup.CF_PV1UnitsType == 1 && ScrnSup.CF_PV1ScaleUnits == 2)
                    {
                        ScrnSup.CF_ScaleSetDispPV1Base(ftin_text_to_float(currentTextBox.Text), (byte)rowIndex);
                    }
                    else
                    {
                        ScrnSup.CF_ScaleSetDisplayPV1(float.Parse(currentTextBox.Text), (byte)rowIndex);
                    }
                    
                }
                dgvScaleData.CurrentCell.Value = currentTextBox.Text;
                
           
            }
            
        }

        private void dgvScaleData_CellLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {            
            int rowIndex;
            int colIndex;

            // Nothing is done while DataLoadFlag is true or when no editing box is attached, so
            // filling the grid does not write the values back into ScrnSup.
            if (DataLoadFlag == false && currentTextBox != null)
            {
                // The row and column are read from CurrentCell while the cell is being left,
                // before focus has moved to the new cell.
                rowIndex = dgvScaleData.CurrentCell.RowIndex;
                colIndex = dgvScaleData.CurrentCell.ColumnIndex;

                if (colIndex == 1)
                {
                    currentTextBox.Name = "currentTextBox";
                }
                else
                {
                    currentTextBox.Name = "dgvPV1TextBox";
                }

                // Same commit as the KeyPress and Leave handlers, repeated here because a cell can
                // be left without the editing box's own Leave committing it.
                if (handle_numeric_entry(currentTextBox, '\r') == 0)
                {
                    if (colIndex == 1)
                    {
                        ScrnSup.CF_ScaleSetInputPV1(float.Parse(currentTextBox.Text), (byte)rowIndex);
                    }
                    else
                    {
                        if (ScrnSup.CF_PV1UnitsType == 1 && ScrnSup.CF_PV1ScaleUnits == 2)
                        {
                            ScrnSup.CF_ScaleSetDispPV1Base(ftin_text_to_float(currentTextBox.Text), (byte)rowIndex);
                        }
                        else
                        {
                            ScrnSup.CF_ScaleSetDisplayPV1(float.Parse(currentTextBox.Text), (byte)rowIndex);
                        }
                        
                    }

                }
                // This assignment is outside the accepted branch, so the cell takes the box's text
                // even when handle_numeric_entry did not return 0.
                dgvScaleData.CurrentCell.Value = currentTextBox.Text;
               
                // Handlers are detached and the reference cleared, so the next edit attaches its
                // own handlers to whichever box the grid supplies.
                currentTextBox.KeyDown -= new KeyEventHandler(currentTextBox_KeyDown);
                currentTextBox.KeyPress -= new KeyPressEventHandler(currentTextBox_KeyPress);
                currentTextBox.Leave -= new EventHandler(currentTextBox_Leave);
                currentTextBox = null; // This should Nullify the Handler so that the next cell will get its own
            }
            
        }

        private void dgvPV2Scale_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Attempt to format the cell for only numeric entry
            if (dgvPV2Scale.CurrentCell != null)
            { // We need this If so the title rows of the grid will not get TextBoxes wrongly assigned to them.
                if (e.Control is TextBox)
                { // This If will pull just the TextBoxes, not the Combos or anything else.                   
                    // PV2 grid version of the same pattern, using currentPV2TextBox and its own
                    // handlers, so edits in the two grids do not share state.
                    if (currentPV2TextBox != null)
                    { // This If Nullifies the TextBox, so we can create a new one in the next IF
                        currentPV2TextBox.KeyDown -= new KeyEventHandler(currentPV2TextBox_KeyDown);
                        currentPV2TextBox.KeyPress -= new KeyPressEventHandler(currentPV2TextBox_KeyPress);
                        currentPV2TextBox.Leave -= new EventHandler(currentPV2TextBox_Leave);
                        currentPV2TextBox = null;
                    }

                    // From here currentPV2TextBox receives the key and focus events of the PV2
                    // editing box until the detach at the top of the next edit.
                    currentPV2TextBox = (TextBox)e.Control;

                    currentPV2TextBox.KeyDown += new KeyEventHandler(currentPV2TextBox_KeyDown);
                    currentPV2TextBox.KeyPress += new KeyPressEventHandler(currentPV2TextBox_KeyPress);
                    currentPV2TextBox.Leave += new EventHandler(currentPV2TextBox_Leave);
                }
            }
        }
    }
        
}    
