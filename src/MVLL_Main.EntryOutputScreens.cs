/*
 * Validates keystrokes typed into the meter configuration text boxes, fits text to the meter's
 * field width, finds the signal source behind a control, and lays out the two open-collector
 * pulse-output panels and the logging and digital-input controls. Each text or numeric control is
 * matched to its row in ValueLimits.Limits through get_limit_index on the control's name, and that
 * row supplies the maximum length, screen type, source name and feet/inch flag. The keystroke
 * handlers return 1 to let a character through, 0 when Enter commits the box, and a negative value
 * when input is rejected. The pulse-output routines read and write the shared ScrnSup
 * configuration fields, and they place controls at design coordinates scaled by HeightFactor and
 * WidthFactor.
 */
using System;
using System.Windows.Forms;

namespace MeterView_LL
{
	public partial class MVLL_Main : System.Windows.Forms.Form
	{
//*****************************************************
// Panel Source subroutines
//*****************************************************

        public byte get_source(Control locControl)
        {
            // Turns a control into a source code byte by reading the SigSrc string of its limits
            // row. OC, relay, sample, RHT, mA display and cutoff names return whatever ScrnSup
            // holds at the moment of the call, so the result follows runtime changes such as
            // fix_pulse_out_screen storing a new OC1Src. PV1, PV2, Total and GTotal names return
            // fixed SrcType codes.
            int index;

            index = get_limit_index(locControl.Name);

            // A negative index means the control has no limits row, so it is reported as having no
            // source.
            if (index < 0)
            {
                return (byte)SrcType.NoSrc;
            }

            switch (ValueLimits.Limits[index].SigSrc)
            {
                // The string match is exact and case-sensitive; a SigSrc such as "oc1src" falls
                // through to NoSrc.
                case "OC1Src":
                    return ScrnSup.OC1Src;
                case "OC2Src":
                    return ScrnSup.OC2Src;
                case "Rly1Src":
                    return ScrnSup.Rly1Src;
                case "Rly2Src":
                    return ScrnSup.Rly2Src;
                case "Samp1Src":
                    return ScrnSup.Samp1Src;
                case "Samp2Src":
                    return ScrnSup.Samp2Src;
                case "RHTSrc":
                    return ScrnSup.RHTSrc;
                case "mADispSrc":
                    return ScrnSup.mADispSrc;
                case "cutoffSrc":
                    return ScrnSup.cutoffSrc;
                case "PV1Src":
                    return (byte)SrcType.PV1Source;
                case "PV2Src":
                    return (byte)SrcType.PV2Source;
                case "TotalSrc":
                    return (byte)SrcType.TotalSource;
                case "GTotalSrc":
                    return (byte)SrcType.GTotalSource;
                // Any unrecognised source name is treated like a control with no source.
                default:
                    return (byte)SrcType.NoSrc;
            }
        }

//*****************************************************
// Text Entry subroutines
//*****************************************************

        public string pad_text_to_meter(Control locControl)
        {
            // Returns the control's text at exactly MaxLength characters, padding with spaces on
            // the right or cutting off the end. With MaxLength 6, "ABC" becomes "ABC   " and
            // "ABCDEFGH" becomes "ABCDEF". A control with no limits row gets its text back
            // unchanged.
            int index, delta;
            string workstr = locControl.Text;

            index = get_limit_index(locControl.Name);

            if (index < 0)
            {
                return workstr;
            }

            // The sign of delta chooses the branch; when delta is zero the text already has the
            // right length and is returned as it is.
            delta = ValueLimits.Limits[index].MaxLength - workstr.Length;

            if (delta > 0)
            {
                workstr = workstr.PadRight(ValueLimits.Limits[index].MaxLength);
            }
            else if (delta < 0)
            {
                workstr = workstr.Substring(0, ValueLimits.Limits[index].MaxLength);
            }

            return workstr;
        }

        public int handle_text_entry(TextBox locControl, char locChar)
        {
            // Per-keystroke filter for free-text meter fields. It returns 1 to accept the key, 0
            // after Enter has cleaned the text, and -1 to reject, showing a message box for the
            // length and character errors.
            int index, worki;
            string worktbl;
            
            // worktbl first holds the control name, and the Enter branch then reuses it as the
            // buffer for the cleaned text.
            worktbl = locControl.Name;
            index = get_limit_index(locControl.Name);

            if (index < 0)
            {
                return -1;
            }

            // The decimal point and backspace (8) are accepted before the length and character
            // checks, so they get through even when the box is full.
            if ((locChar == '.') || (locChar == 8))
            {
                return 1;
            }

            // Enter (13) rebuilds the text from only those characters that valid_text_char does
            // not reject. The original character is appended, not the value valid_text_char maps
            // it to, so lowercase letters stay lowercase in the box.
            if (locChar == 13)
            {
                worktbl = "";
                for (worki = 0; worki < locControl.Text.Length; worki++)
                {
                    if (valid_text_char((byte)locControl.Text[worki]) != 0xFF)
                    {
                        worktbl += locControl.Text[worki];
                    }
                }
                locControl.Text = worktbl;
                return 0;
            }

            // The box is full when its length already reaches MaxLength; with MaxLength 8 an
            // eighth character is accepted and a ninth is refused.
            if (locControl.Text.Length > (ValueLimits.Limits[index].MaxLength) - 1)
            {
                MessageBox.Show("Enterd value has too many characters, Please re-enter", "Error", MessageBoxButtons.OK);
                return -1;
            }

            // valid_text_char returns 0xFF as its reject marker.
            if (valid_text_char((byte)locChar) == 0xFF)
            {
                MessageBox.Show("Invalid meter character, Please re-enter", "Error", MessageBoxButtons.OK);
                return -1;
            }

            return 1;
        }

        //******************************

        public int handle_numeric_entry(TextBox locControl, char locChar)
        {
            // Per-keystroke filter and commit for numeric fields. A non-Enter key is checked for
            // length, allowed characters, minus placement and a second decimal point, and 1 is
            // returned when it passes. Enter parses the text by the row's ScreenType, clamps it to
            // the limits from get_limit and rewrites it with formatDP. Return values: 1 accept, 0
            // committed (clamped values included), -1 rejected, and -2 only for a double that
            // fails to parse.
            string worktbl;
            int index;
            int worki;
            bool feetinch;
            int lastIndex;
            
            worktbl = locControl.Name;

            // lastIndex counts the selected characters that the typed key will replace, so the
            // length check subtracts them. With MaxLength 5, text "12345" and two characters
            // selected, 5 - 2 = 3 is not above 4, so the key is accepted.
            lastIndex = locControl.SelectionLength;

            index = get_limit_index(locControl.Name);

            if (index < 0)
            {
                return -1;
            }

            double workd, temphilimit, templolimit;
            float workf,tfHilimit, tfLolimit;

            // feetinch lets a minus sign appear after other characters. There are three cases: a
            // PV1 name with PV1 units type 1 and scale units 2; a PV2 name with the PV2 settings
            // and CF_PV2Source 0; and a PV2S1 name checked against the PV1 settings with
            // CF_PV2Source 1. A name containing "PV2S1" also contains "PV2", so the PV2 test runs
            // first and the PV2S1 test only applies when it fails.
            feetinch = false;
            if ((ValueLimits.Limits[index].UseFeetInch == true) && (worktbl.Contains("PV1")) && (ScrnSup.CF_PV1UnitsType == 1) && (ScrnSup.CF_PV1ScaleUnits == 2))
            {
                feetinch = true;
            }
            else
                if ((ValueLimits.Limits[index].UseFeetInch == true) && (worktbl.Contains("PV2")) && (ScrnSup.CF_PV2UnitsType == 1) && (ScrnSup.CF_PV2ScaleUnits == 2) && (ScrnSup.CF_PV2Source == 0))
            {
                feetinch = true;
            }
            else
                if ((ValueLimits.Limits[index].UseFeetInch == true) && (worktbl.Contains("PV2S1")) && (ScrnSup.CF_PV1UnitsType == 1) && (ScrnSup.CF_PV1ScaleUnits == 2) && (ScrnSup.CF_PV2Source == 1))
            {
                feetinch = true;
            }

            // The decimal point and backspace are accepted here before any length or character
            // checks.
            if (locChar == '.')
            {
                return 1;
            }
   
            if (locChar == 8)
            {
                return 1;
            }

            if (locChar != 13)
            {
                if ((locControl.Text.Length - lastIndex) > (ValueLimits.Limits[index].MaxLength) - 1)
                {
                    MessageBox.Show("Enterd value has too many characters, Please re-enter", "Error", MessageBoxButtons.OK);
                    return -1;
                }

                if (valid_numeric_char(locChar) == 0xFF)
                {
                    MessageBox.Show("Invalid numeric character, Please re-enter", "Error", MessageBoxButtons.OK);
                    return -1;
                }
                // Without feet/inch a minus is only allowed as the first character. In every case
                // the next branch refuses a second minus.
                if ((locChar == '-') && (locControl.Text.Length != 0) && (feetinch == false))
                {
                    MessageBox.Show("Invalid numeric character, Please re-enter", "Error", MessageBoxButtons.OK);
                    return -1;
                }
                else if (((locChar == '-') && (locControl.Text.Contains("-"))))
                {
                    MessageBox.Show("Invalid numeric character, Please re-enter", "Error", MessageBoxButtons.OK);
                    return -1;
                }
                else if ((locChar == '.') && (check_DP_already_in(locControl.Text) == true))
                {
                    MessageBox.Show("Invalid numeric character, Please re-enter", "Error", MessageBoxButtons.OK);
                    return -1;
                }
                return 1;
            }

            // The limits are fetched only on Enter, because only the commit path compares against
            // them.
            get_limit(locControl, out temphilimit, out templolimit);

            switch (ValueLimits.Limits[index].ScreenType)
            {
                case "double":
                    // When parsing fails the box is reset to the low limit. Over-limit and
                    // under-limit values are replaced by the limit and a message is shown, but the
                    // break then reaches return 0, so the clamped value counts as committed. With
                    // a high limit of 100, typing 250 and pressing Enter leaves "100" in the box,
                    // formatted by formatDP, and returns 0.
                    if (double.TryParse(locControl.Text, out workd) == false)
                    {
                        locControl.Text = templolimit.ToString(formatDP(locControl));
                        MessageBox.Show("Enterd value has format error, Please re-enter", "Error", MessageBoxButtons.OK);
                        return -2;
                    }
                    else if (workd > (double)temphilimit)
                    {
                        locControl.Text = temphilimit.ToString(formatDP(locControl));
                        MessageBox.Show("Enterd value is over limit, Please re-enter", "Error", MessageBoxButtons.OK);
                        break;
                    }
                    else if (workd < (double)templolimit)
                    {
                        locControl.Text = templolimit.ToString(formatDP(locControl));
                        MessageBox.Show("Enterd value is under limit, Please re-enter", "Error", MessageBoxButtons.OK);
                        break;
                    }
                    else
                    {
                        locControl.Text = workd.ToString(formatDP(locControl));
                    }
                    break;
                case "float":
                    // Both limits are narrowed to float before comparing, so the test is done at
                    // the same precision as the parsed value.
                    tfLolimit = (float)templolimit;
                    tfHilimit = (float)temphilimit;
                    if (float.TryParse(locControl.Text, out workf) == false)
                    {
                        locControl.Text = tfLolimit.ToString(formatDP(locControl));
                        MessageBox.Show("Enterd value has format error, Please re-enter", "Error", MessageBoxButtons.OK);
                        return -1;
                    }
                    else if (workf > tfHilimit)
                    {
                        locControl.Text = tfHilimit.ToString(formatDP(locControl));
                        MessageBox.Show("Enterd value is over limit, Please re-enter", "Error", MessageBoxButtons.OK);
                        break;
                    }
                    else if (workf < tfLolimit)
                    {
                        locControl.Text = tfLolimit.ToString(formatDP(locControl));
                        MessageBox.Show("Enterd value is under limit, Please re-enter", "Error", MessageBoxButtons.OK);
                        break;
                    }
                    else
                    {
                        locControl.Text = workf.ToString(formatDP(locControl));
                    }
                    break;
                case "int":
                    // The int case accepts no decimal point, because int.TryParse fails on "1.5".
                    // Clamped limits are written with plain ToString, and a value in range is left
                    // exactly as typed.
                    if (int.TryParse(locControl.Text, out worki) == false)
                    {
                        locControl.Text = templolimit.ToString(formatDP(locControl));
                        MessageBox.Show("Enterd value has format error, Please re-enter", "Error", MessageBoxButtons.OK);
                        return -1;
                    }
                    else if (worki > temphilimit)
                    {
                        locControl.Text = temphilimit.ToString();
                        MessageBox.Show("Enterd value is over limit, Please re-enter", "Error", MessageBoxButtons.OK);
                        break;
                    }
                    else if (worki < templolimit)
                    {
                        locControl.Text = templolimit.ToString();
                        MessageBox.Show("Enterd value is under limit, Please re-enter", "Error", MessageBoxButtons.OK);
                        break;
                    }
                    break;
                case "none":
                    // The "none" type only checks that the text parses as a number; it applies no
                    // limits and does not reformat the text.
                    if (double.TryParse(locControl.Text, out workd) == false)
                    {
                        MessageBox.Show("Enterd value has format error, Please re-enter", "Error", MessageBoxButtons.OK);
                        return -1;
                    }
                    break;
                // An unknown ScreenType lets Enter commit with no check at all.
                default:
                    break;
            }

            return 0;
        }

        //************************************

        private bool check_DP_already_in(string locStr)
        {
            // Returns true as soon as any decimal point is found in the string.
            int worki;

            for (worki = 0; worki < locStr.Length; worki++)
            {
                if (locStr[worki] == '.')
                {
                    return true;
                }
            }
            return false;
        }

        //************************************

        private char valid_numeric_char(char locChar)
        {
            // Returns the character itself for a digit, '.' or '-', and (char)0xFF as the reject
            // marker for anything else.
            if ((locChar == '.') || (locChar == '-'))
            {
                return locChar;
            }
            else if ((locChar >= '0') && (locChar <= '9'))
            {
                return locChar;
            }
            return (char)0xFF;
        }

        //************************************

        private byte valid_text_char(byte locChar)
        {
            // Digits and uppercase letters pass through unchanged. A lowercase letter is replaced
            // by the LowerCaseChar entry at its offset from 'a' ('c' reads index 2), '@' is kept,
            // and any other byte is accepted only if it appears in SpecChar. 0xFF means rejected,
            // and callers compare against that value, so a table entry equal to 0xFF also counts
            // as a rejection.
            if ((locChar >= '0') && (locChar <= '9'))
            {
                return locChar;
            }
            else if ((locChar >= 'A') && (locChar <= 'Z'))
            {
                return locChar;
            }
            else if ((locChar >= 'a') && (locChar <= 'z'))
            {
                return (byte)LowerCaseChar[locChar - (byte)'a'];
            }
            else if (locChar == '@')
            {
                return (byte)'@';
            }
            else
            {
                int worki;

                for (worki = 0; worki < SpecChar.Length; worki++)
                {
                    if (locChar == SpecChar[worki])
                    {
                        return (byte)SpecChar[worki];
                    }
                }
            }
            return 0xFF;
        }

        //*********************************************************
        // check logging mode
        //*********************************************************

        private void fix_log_time_method(int locworki)
        {
            // 0 chooses logging at set times; any other value chooses interval logging. Both radio
            // buttons are set explicitly, and the matching input group is enabled while the other
            // is disabled.
            if (locworki == 0)
            {
                radTimeIntervalMethod.Checked = false;
                radLogTimeMethod.Checked = true;
                enable_log_interval(false);
                enable_log_set_time(true);
            }
            else // interval mode
            {
                radLogTimeMethod.Checked = false;
                radTimeIntervalMethod.Checked = true;
                enable_log_interval(true);
                enable_log_set_time(false);
            }
        }

        //************************************

        private void fix_log_time_checks(int locworki)
        {
            // Bits 0 to 3 of the mask control log times 1 to 4, checking and enabling each one
            // whose bit is set and clearing and disabling the rest. A mask of 0x5 turns on times 1
            // and 3 and turns off times 2 and 4; higher bits are ignored.
            if ((locworki & 0x0001) != 0)
            {
                chkLogTime1.Checked = true;
                enable_one_log_time(true, 1);
            }
            else
            {
                chkLogTime1.Checked = false;
                enable_one_log_time(false, 1);
            }
            if ((locworki & 0x0002) != 0)
            {
                chkLogTime2.Checked = true;
                enable_one_log_time(true, 2);
            }
            else
            {
                chkLogTime2.Checked = false;
                enable_one_log_time(false, 2);
            }
            if ((locworki & 0x0004) != 0)
            {
                chkLogTime3.Checked = true;
                enable_one_log_time(true, 3);
            }
            else
            {
                chkLogTime3.Checked = false;
                enable_one_log_time(false, 3);
            }
            if ((locworki & 0x0008) != 0)
            {
                chkLogTime4.Checked = true;
                enable_one_log_time(true, 4);
            }
            else
            {
                chkLogTime4.Checked = false;
                enable_one_log_time(false, 4);
            }
        }

        //*********************************************************
        // OC1 Subroutines
        //*********************************************************

        private void set_OC_factor(float factor, bool whichOC)
        {
			// Stores factor into the pulse-factor field chosen by the function combo text of OC1
			// (whichOC true) or OC2. The order of tests matters: "gtotal" and "grand total" are
			// tried before "total" because both contain "total", and "rate" or "PV1" is tried
			// first. The matches are case-sensitive, and text that matches none of the tests
			// stores nothing.
			if (whichOC == true) {
				if ((cboPOutFunction1.Text.Contains ("rate")) || (cboPOutFunction1.Text.Contains ("PV1"))) {
					ScrnSup.CF_PV1OC1PulseFact = factor;
				} else if (cboPOutFunction1.Text.Contains ("PV2")) {
					ScrnSup.CF_PV2OC1PulseFact = factor;
				} else if ((cboPOutFunction1.Text.Contains ("gtotal")) || (cboPOutFunction1.Text.Contains ("grand total"))) {
					ScrnSup.CF_GTotalOC1PulseFact = factor;
				} else if (cboPOutFunction1.Text.Contains ("total")) {
					ScrnSup.CF_TotalOC1PulseFact = factor;
				} else if (cboPOutFunction1.Text.Contains ("test")) {
					ScrnSup.CF_TestOC1PulseFact = factor;
				}
			} else {
				if ((cboPOutFunction2.Text.Contains ("rate")) || (cboPOutFunction2.Text.Contains ("PV1"))) {
					ScrnSup.CF_PV1OC2PulseFact = factor;
				} else if (cboPOutFunction2.Text.Contains ("PV2")) {
					ScrnSup.CF_PV2OC2PulseFact = factor;
				} else if ((cboPOutFunction2.Text.Contains ("gtotal")) || (cboPOutFunction2.Text.Contains ("grand total"))) {
					ScrnSup.CF_GTotalOC2PulseFact = factor;
				} else if (cboPOutFunction2.Text.Contains ("total")) {
					ScrnSup.CF_TotalOC2PulseFact = factor;
				} else if (cboPOutFunction2.Text.Contains ("test")) {
					ScrnSup.CF_TestOC2PulseFact = factor;
				}
			}
        }

        private float get_OC_factor(bool whichOC)
        {
			// Mirror of set_OC_factor that uses the same text tests in the same order to read the
			// factor, and returns 0 when the combo text matches none of them.
			if (whichOC == true) {
				if ((cboPOutFunction1.Text.Contains ("rate")) || (cboPOutFunction1.Text.Contains ("PV1"))) {
					return ScrnSup.CF_PV1OC1PulseFact;
				} else if (cboPOutFunction1.Text.Contains ("PV2")) {
					return ScrnSup.CF_PV2OC1PulseFact;
				} else if ((cboPOutFunction1.Text.Contains ("gtotal")) || (cboPOutFunction1.Text.Contains ("grand total"))) {
					return ScrnSup.CF_GTotalOC1PulseFact;
				} else if (cboPOutFunction1.Text.Contains ("total")) {
					return ScrnSup.CF_TotalOC1PulseFact;
				} else if (cboPOutFunction1.Text.Contains ("test")) {
					return ScrnSup.CF_TestOC1PulseFact;
				}
			} else {
				if ((cboPOutFunction2.Text.Contains ("rate")) || (cboPOutFunction2.Text.Contains ("PV1"))) {
					return ScrnSup.CF_PV1OC2PulseFact;
				} else if (cboPOutFunction2.Text.Contains ("PV2")) {
					return ScrnSup.CF_PV2OC2PulseFact;
				} else if ((cboPOutFunction2.Text.Contains ("gtotal")) || (cboPOutFunction2.Text.Contains ("grand total"))) {
					return ScrnSup.CF_GTotalOC2PulseFact;
				} else if (cboPOutFunction2.Text.Contains ("total")) {
					return ScrnSup.CF_TotalOC2PulseFact;
				} else if (cboPOutFunction2.Text.Contains ("test")) {
					return ScrnSup.CF_TestOC2PulseFact;
				}
			}
            return (0);
        }

        //*********************************

        public byte cbo_selects_wrapper(string[] locList, byte[] locMap1, byte[] locMap2, ComboBox locControl, byte locValue, bool which)
        {
            // Passes the same list, control and value to cbo_selects, choosing the OC1 map when
            // which is true and the OC2 map otherwise.
            if (which == true)
            {
                return cbo_selects(locList, locMap1, locControl, locValue);
            }
            else
            {
                return cbo_selects(locList, locMap2, locControl, locValue);
            }
        }

        /// <summary>
        /// Lays out the pulse-output panel for OC1 (whichOC true) or OC2. With findType true the
        /// output type comes from pulseMode and is selected in the type combo; otherwise it is read
        /// back from the type combo's current selection. The routine then fills the function and
        /// alarm combos, hides every optional control, and shows and positions only those the type
        /// needs. Along the way it updates the ScrnSup alarm mode and source fields for that
        /// output.
        /// </summary>
        private bool fix_pulse_out_screen(byte pulseMode, byte alarmMode, bool whichOC, bool findType)
        {
            ComboBox cboPOutType, cboPOutFunc, cboPOutAlarm;
            TextBox txtPOutCount, txtPOutOffDelay, txtPOutSetpoint, txtPOutResetpoint;
            Label lblPOutFunc, lblPOutCountU, lblOCCountU, lblPOutReset, lblPOutResetU, lblPOutSetU, lblPOutOnDelay, lblPOutOffDelay, lblPOutOffDelayU;
            Panel panPOutResetMethod, panPOutDelay, panPOutAlarmFlags, panPOutAlarmOnly, panPOutTimer, panPOutCountFactor;

            byte workiType = 0;
            byte workiFunc, workiAlarm;
            bool retval = false;
            
            // Every control used below is reached through these locals, so both outputs share one
            // body; a new control must be bound in both branches.
            if (whichOC == true)
            {
                cboPOutType = cboPOutType1;
                cboPOutFunc = cboPOutFunction1;
                cboPOutAlarm = cboPOutAlarm1;
                lblPOutFunc = lblPOutFunction1;
                panPOutCountFactor = panOC1CountFactor;
                txtPOutCount = txtPOutCount1;
                lblPOutCountU = lblPOutCount1;
                lblOCCountU = lblOC1CountU;
                panPOutResetMethod = panPOut1ResetAction;
                lblPOutReset = lblPOutReset1;
                lblPOutResetU = lblPOutResetU1;
                txtPOutSetpoint = txtPOutSet1;
                lblPOutSetU = lblPOutSetU1;
                txtPOutResetpoint = txtPOutReset1;
                panPOutDelay = panOC1Delay;
                panPOutAlarmFlags = panOC1AlarmFlags;
                panPOutAlarmOnly = panOC1Alarm;
                lblPOutOnDelay = lblPOutOnDelay1;
                lblPOutOffDelay = lblPOutOffDelay1;
                txtPOutOffDelay = txtPOutOffDelay1;
                lblPOutOffDelayU = lblPOutOffDelayU1;
                panPOutTimer = panOC1Timer;
            }
            else
            {
                cboPOutType = cboPOutType2;
                cboPOutFunc = cboPOutFunction2;
                cboPOutAlarm = cboPOutAlarm2;
                lblPOutFunc = lblPOutFunction2;
                panPOutCountFactor = panOC2CountFactor;
                txtPOutCount = txtPOutCount2;
                lblPOutCountU = lblPOutCount2;
                lblOCCountU = lblOC2CountU;
                panPOutResetMethod = panPOut2ResetAction;
                lblPOutReset = lblPOutReset2;
                lblPOutResetU = lblPOutResetU2;
                txtPOutSetpoint = txtPOutSet2;
                lblPOutSetU = lblPOutSetU2;
                txtPOutResetpoint = txtPOutReset2;
                panPOutDelay = panOC2Delay;
                panPOutAlarmFlags = panOC2AlarmFlags;
                panPOutAlarmOnly = panOC2Alarm;
                lblPOutOnDelay = lblPOutOnDelay2;
                lblPOutOffDelay = lblPOutOffDelay2;
                txtPOutOffDelay = txtPOutOffDelay2;
                lblPOutOffDelayU = lblPOutOffDelayU2;
                panPOutTimer = panOC2Timer;
            }

            if (findType == true)
            {
                // All pulse functions (rate, total, gtotal, PV1, PV2, test) map to the Pulse type,
                // Totalizer and UserDI map to Timer, and any unknown mode maps to Off.
                switch (pulseMode)
                {
                        case (byte)OCPulse.Off:
                            workiType = (byte)OCPulseSel.Off;
                            break;
                        case (byte)OCPulse.Rate:
                        case (byte)OCPulse.Total:
                        case (byte)OCPulse.Gtotal:
                        case (byte)OCPulse.PV1:
                        case (byte)OCPulse.PV2:
                        case (byte)OCPulse.Test:
                            workiType = (byte)OCPulseSel.Pulse;
                            break;
                        case (byte)OCPulse.Alarm:
                            workiType = (byte)OCPulseSel.Alarm;
                            break;
                        case (byte)OCPulse.Totalizer:
                        case (byte)OCPulse.UserDI:
                            workiType = (byte)OCPulseSel.Timer;
                            break;
                        case (byte)OCPulse.TReset:
                            workiType = (byte)OCPulseSel.TimeReset;
                            break;
                        case (byte)OCPulse.StopW:
                            workiType = (byte)OCPulseSel.StopWatch;
                            break;
                        default:
                            workiType = (byte)OCPulseSel.Off;
                            break;
                }
                // The selection uses workiType itself as the index, while the else branch maps an
                // index back through POutTypeMap. The two agree only when POutTypeMap holds each
                // type at its own index.
                cbo_selects(ScrnSup.POutType, ScrnSup.POutTypeMap, cboPOutType, workiType);
                cboPOutType.SelectedIndex = workiType;
            }
            else
            {
                workiType = ScrnSup.POutTypeMap[cboPOutType.SelectedIndex];
            }

            // This first fill uses the full function list, and the alarm list depends on whether
            // an alarm source is set. Most cases in the switch below refill the combos with a list
            // for their type and replace these results.
            workiFunc = cbo_selects_wrapper(ScrnSup.POutFuncType, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap, cboPOutFunc, pulseMode, whichOC);
            if (alarmMode != (byte)AlarmSrc.None)
            {
                workiAlarm = cbo_selects_wrapper(ScrnSup.POutAlarmType, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap, cboPOutAlarm, alarmMode, whichOC);

            }
            else
            {
                workiAlarm = cbo_selects_wrapper(ScrnSup.POutAlarmOff, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap, cboPOutAlarm, (byte)AlarmSrc.None, whichOC);

            }

            // Everything optional is hidden first, so each case only has to show what its type
            // uses and no controls from an earlier type stay visible.
            cboPOutFunc.Visible = false;
            cboPOutAlarm.Visible = false;
            lblPOutFunc.Visible = false;
            panPOutResetMethod.Visible = false;
            lblPOutReset.Visible = false;
            lblPOutResetU.Visible = false;
            txtPOutResetpoint.Visible = false;
            panPOutCountFactor.Visible = false;
            lblOCCountU.Visible = false;
            panPOutAlarmOnly.Visible = false;
            panPOutDelay.Visible = false;
            panPOutAlarmFlags.Visible = false;
            panPOutTimer.Visible = false;
            lblPOutOffDelay.Visible = false;
            txtPOutOffDelay.Visible = false;
            lblPOutOffDelayU.Visible = false;

            switch (workiType)
            {
                // Off shows nothing extra and fills both combos with their off lists.
                case (byte)OCPulseSel.Off:
                    workiFunc = cbo_selects_wrapper(ScrnSup.POutFuncOff, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap, cboPOutFunc, pulseMode, whichOC);
                    workiAlarm = cbo_selects_wrapper(ScrnSup.POutAlarmOff, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap, cboPOutAlarm, (byte)AlarmSrc.None, whichOC);
                    break;

                // Pulse clears this output's alarm mode and shows the function combo.
                case (byte)OCPulseSel.Pulse:
                    workiFunc = cbo_selects_wrapper(ScrnSup.POutFuncType, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap, cboPOutFunc, pulseMode, whichOC);
                    lblPOutFunc.Text = "pulse function";
                    lblPOutFunc.Visible = true;
                    // Positions are design pixels multiplied by the form's scale factors; 66 × 1.5
                    // gives a top of 99.
                    cboPOutFunc.Top = (int)(66.0 * HeightFactor);
                    cboPOutFunc.Left = (int)(279.0 * WidthFactor);
                    cboPOutFunc.Visible = true;
                    if (whichOC == true)
                    {
                        ScrnSup.CF_OC1AlarmMode = (byte)AlarmSrc.None;
                    }
                    else
                    {
                        ScrnSup.CF_OC2AlarmMode = (byte)AlarmSrc.None;
                    }
                    // When the selection returns 5, the count-factor panel stays hidden and the OC
                    // source is left unchanged. Any other value indexes OC_DP to get the new
                    // source, so it must lie within that array.
                    if (workiFunc != 5)
                    {
                        if (whichOC == true)
                        {
                            ScrnSup.OC1Src = ScrnSup.OC_DP[workiFunc];
                        }
                        else
                        {
                            ScrnSup.OC2Src = ScrnSup.OC_DP[workiFunc];
                        }
                        panPOutCountFactor.Top = (int)(99.0 * HeightFactor);
                        panPOutCountFactor.Left = (int)(290.0 * WidthFactor);
                        panPOutCountFactor.Visible = true;
                        // Label choice: an exact "rate" gives "factor"; any text containing
                        // "total" (including "grand total") gives "k-factor"; text containing "PV"
                        // gives for example "PV1 factor"; anything else gives for example "test
                        // count".
                        if (cboPOutFunc.Text == "rate")
                        {
                            lblPOutCountU.Text = "factor";
                        }
                        else if (cboPOutFunc.Text.Contains("total"))
                        {
                            lblPOutCountU.Text = "k-factor";
                        }
                        else if (cboPOutFunc.Text.Contains("PV"))
                        {
                            lblPOutCountU.Text = cboPOutFunc.Text + " factor";
                        }
                        else
                        {
                            lblPOutCountU.Text = cboPOutFunc.Text + " count";
                        }
                        // get_OC_factor works from the function combo's current text, so the
                        // factor shown belongs to whichever function that text names.
                        txtPOutCount.Text = get_OC_factor(whichOC).ToString(formatDP(txtPOutCount));
                        // A units label is shown only for an exact "test", "total" or "grand
                        // total"; for other functions it stays hidden.
                        if (cboPOutFunc.Text == "test")
                        {
                            lblOCCountU.Visible = true;
                            lblOCCountU.Text = "Hz";
                        }
                        else if (cboPOutFunc.Text == "total")
                        {
                            lblOCCountU.Visible = true;
                            lblOCCountU.Text = "pulses/" + ScrnSup.TotalUnits;
                        }
                        else if (cboPOutFunc.Text == "grand total")
                        {
                            lblOCCountU.Visible = true;
                            lblOCCountU.Text = "pulses/" + ScrnSup.GTotalUnits;
                        }
                    }
                    break;

                // Alarm puts the alarm combo where the function combo normally sits, shows the
                // flags panel and the off-delay controls, and renames the delay label to "on
                // delay". The further layout depends on where workiAlarm falls relative to AlmLog
                // and DataLog, so the ordering of AlarmSrc values controls which panels appear.
                case (byte)OCPulseSel.Alarm:
                    workiFunc = cbo_selects_wrapper(ScrnSup.POutFuncAlarm, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap, cboPOutFunc, pulseMode, whichOC);
                    workiAlarm = cbo_selects_wrapper(ScrnSup.POutAlarmType, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap, cboPOutAlarm, alarmMode, whichOC);
                    lblPOutFunc.Text = "alarm function";
                    lblPOutFunc.Visible = true;
                    cboPOutAlarm.Top = (int)(66.0 * HeightFactor);
                    cboPOutAlarm.Left = (int)(279.0 * WidthFactor);
                    cboPOutAlarm.Visible = true;
                    panPOutAlarmFlags.Top = (int)(370.0 * HeightFactor);
                    panPOutAlarmFlags.Left = (int)(290.0 * WidthFactor);
                    panPOutAlarmFlags.Visible = true;
                    lblPOutOnDelay.Text = "on delay";
                    lblPOutOffDelay.Visible = true;
                    txtPOutOffDelay.Visible = true;
                    lblPOutOffDelayU.Visible = true;
                    if (workiAlarm < (int)AlarmSrc.AlmLog)
                    {
                        panPOutAlarmOnly.Top = (int)(155.0 * HeightFactor);
                        panPOutAlarmOnly.Left = (int)(290.0 * WidthFactor);
                        panPOutAlarmOnly.Visible = true;
                        panPOutDelay.Top = (int)(260.0 * HeightFactor);
                        panPOutDelay.Left = (int)(290.0 * WidthFactor);
                        panPOutDelay.Visible = true;
                        panPOutResetMethod.Top = (int)(99.0 * HeightFactor);
                        panPOutResetMethod.Left = (int)(290.0 * WidthFactor);
                        panPOutResetMethod.Visible = true;
                        // Reset-point entry is shown only for alarm values below DataLog.
                        if (workiAlarm < (int)AlarmSrc.DataLog)
                        {
                            lblPOutReset.Visible = true;
                            txtPOutResetpoint.Visible = true;
                            lblPOutResetU.Visible = true;
                        }
                        // The OC source is stored before the unit labels are computed. When a
                        // setpoint box's limits row names OC1Src or OC2Src, get_source returns
                        // this new value, so the units follow the new alarm selection.
                        if (whichOC == true)
                        {
                            ScrnSup.OC1Src = workiAlarm;
                            txtPOutSetpoint.Text = ScrnSup.CF_OC1Setpoint.ToString(formatDP(txtPOutSetpoint));
                            txtPOutResetpoint.Text = ScrnSup.CF_OC1Resetpoint.ToString(formatDP(txtPOutResetpoint));
                        }
                        else
                        {
                            ScrnSup.OC2Src = workiAlarm;
                            txtPOutSetpoint.Text = ScrnSup.CF_OC2Setpoint.ToString(formatDP(txtPOutSetpoint));
                            txtPOutResetpoint.Text = ScrnSup.CF_OC2Resetpoint.ToString(formatDP(txtPOutResetpoint));
                        }
                        lblPOutSetU.Text = ScrnSup.get_units(get_source(txtPOutSetpoint));
                        lblPOutResetU.Text = ScrnSup.get_units(get_source(txtPOutResetpoint));
                    }
                    else if (workiAlarm == (int)AlarmSrc.AlmLog) // alarm log
                    {
                        panPOutDelay.Visible = true;
                        panPOutDelay.Top = (int)(210.0 * HeightFactor);
                        panPOutDelay.Left = (int)(290.0 * WidthFactor);
                        panPOutResetMethod.Top = (int)(99.0 * HeightFactor);
                        panPOutResetMethod.Left = (int)(290.0 * WidthFactor);
                        panPOutResetMethod.Visible = true;
                    }
                    break;

                // Timer clears the alarm mode and shows the function combo and the timer panel.
                case (byte)OCPulseSel.Timer:
                    workiFunc = cbo_selects_wrapper(ScrnSup.POutFuncTimer, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap, cboPOutFunc, pulseMode, whichOC);
                    if (whichOC == true)
                    {
                        ScrnSup.CF_OC1AlarmMode = (byte)AlarmSrc.None;
                    }
                    else
                    {
                        ScrnSup.CF_OC2AlarmMode = (byte)AlarmSrc.None;
                    }
                    lblPOutFunc.Text = "timer function";
                    lblPOutFunc.Visible = true;
                    cboPOutFunc.Top = (int)(66.0 * HeightFactor);
                    cboPOutFunc.Left = (int)(279.0 * WidthFactor);
                    cboPOutFunc.Visible = true;
                    panPOutTimer.Top = (int)(99.0 * HeightFactor);
                    panPOutTimer.Left = (int)(290.0 * WidthFactor);
                    panPOutTimer.Visible = true;
                    break;

                // Time reset reuses the delay panel for an "on time", moved to the left column at
                // 39.
                case (byte)OCPulseSel.TimeReset:
                    workiFunc = cbo_selects_wrapper(ScrnSup.POutFuncTReset, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap, cboPOutFunc, pulseMode, whichOC);
                    if (whichOC == true)
                    {
                        ScrnSup.CF_OC1AlarmMode = (byte)AlarmSrc.None;
                    }
                    else
                    {
                        ScrnSup.CF_OC2AlarmMode = (byte)AlarmSrc.None;
                    }
                    lblPOutOnDelay.Text = "on time";
                    panPOutDelay.Top = (int)(99.0 * HeightFactor);
                    panPOutDelay.Left = (int)(39.0 * WidthFactor);
                    panPOutDelay.Visible = true;
                    break;

                // Stopwatch refills the function combo and clears the alarm mode, but shows no
                // extra controls.
                case (byte)OCPulseSel.StopWatch:
                    workiFunc = cbo_selects_wrapper(ScrnSup.POutFuncStopW, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap, cboPOutFunc, pulseMode, whichOC);
                    if (whichOC == true)
                    {
                        ScrnSup.CF_OC1AlarmMode = (byte)AlarmSrc.None;
                    }
                    else
                    {
                        ScrnSup.CF_OC2AlarmMode = (byte)AlarmSrc.None;
                    }
                    break;

                default:
                    break;
            }

            // Only when the type came from pulseMode are the function and alarm selections set, by
            // looking up the returned values in this output's maps; otherwise the user's current
            // selections are left alone.
            if (findType == true)
            {
                if (whichOC == true)
                {
                    cboPOutFunc.SelectedIndex = find_cbo_value(ScrnSup.POut1FuncMap, workiFunc);
                    cboPOutAlarm.SelectedIndex = find_cbo_value(ScrnSup.POut1AlarmMap, workiAlarm);
                }
                else
                {
                    cboPOutFunc.SelectedIndex = find_cbo_value(ScrnSup.POut2FuncMap, workiFunc);
                    cboPOutAlarm.SelectedIndex = find_cbo_value(ScrnSup.POut2AlarmMap, workiAlarm);
                }
            }

            return retval;
        }

        //********************************

        private void fix_digin_state()
        {
            // The digital input counts as taken when either OC output is in alarm pulse mode with
            // its alarm mode equal to UserDI.Alarm, or either relay is enabled with its alarm mode
            // equal to UserDI.Alarm. In that case the input setting is forced to Disable, its
            // combo is locked and the entry is relabelled.
            if (((ScrnSup.CF_OC1PulseMode == (byte)OCPulse.Alarm) && (ScrnSup.CF_OC1AlarmMode == (byte)UserDI.Alarm)) ||
                ((ScrnSup.CF_OC2PulseMode == (byte)OCPulse.Alarm) && (ScrnSup.CF_OC2AlarmMode == (byte)UserDI.Alarm)) ||
                ((ScrnSup.CF_Rly1Mode == (byte)AlarmMode.Enabled) && (ScrnSup.CF_Rly1AlarmMode == (byte)UserDI.Alarm)) ||
                ((ScrnSup.CF_Rly2Mode == (byte)AlarmMode.Enabled) && (ScrnSup.CF_Rly2AlarmMode == (byte)UserDI.Alarm)))
            {
                ScrnSup.CF_UserDI = (byte)UserDI.Disable;
                cboDigInput.SelectedIndex = (byte)UserDI.Disable;
                // (byte)UserDI.Disable is used both as the stored setting and as the item index,
                // so that item's position in the combo must equal the enum value.
                cboDigInput.Items[(byte)UserDI.Disable] = "disable (alarm input)";
                cboDigInput.Enabled = false;
            }
            else
            {
                // Releasing the input only restores the label and re-enables the combo; CF_UserDI
                // and the selected index stay at Disable until the user changes them.
                cboDigInput.Items[(byte)UserDI.Disable] = "disable";
                cboDigInput.Enabled = true;
            }
        }

    }
}
