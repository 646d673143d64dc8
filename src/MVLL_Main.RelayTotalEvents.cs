/*
 * Copies operator edits from the relay, rate, totalizer, scale, RHT and initial-total controls
 * into configuration fields on ScrnSup. Numeric text boxes come in KeyPress/Leave pairs that both
 * go through handle_numeric_entry: a result of 0 means the text is committed and parsed into a
 * field, a negative result swallows the key, and a positive result lets the text box handle the
 * key itself. Leave handlers pass a carriage return ((char)13) so leaving a box runs the same
 * check as pressing Enter. Combo handlers turn SelectedIndex into stored bytes, often through
 * ScrnSup map arrays, and then refresh the shared SS display entries, units or panels. Picture-box
 * handlers swap embedded images. The flags Import2ClickFlag, Export2ClickFlag, SetTotalInitFlag
 * and SetGTotalInitFlag keep the pressed image showing, and the two SetTotal flags also block
 * repeat clicks while a prompt is pending.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MeterView_LL
{
    public partial class MVLL_Main : System.Windows.Forms.Form
    {
        #region Event Handlers

        //##################################################### 
        // Output1 Tab

        private void txtROutSet1_Leave(object sender, System.EventArgs e)
        {
            // Set Point 1
            if (handle_numeric_entry(txtROutSet1, (char)13) == 0)
            {
                // Runs only when handle_numeric_entry returns 0 for the simulated Enter. If the
                // check fails, CF_Rly1Setpoint keeps its previous value and the box text is not
                // stored.
                ScrnSup.CF_Rly1Setpoint = (double)double.Parse(txtROutSet1.Text);
            }
        }

        /// <summary>
        /// Each keystroke goes through handle_numeric_entry. A result of 0 commits the text, a
        /// negative result swallows the key, and a positive result leaves e.Handled false so the
        /// text box processes the key normally.
        /// </summary>
        private void txtROutReset1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Reset Point 1
            int res = handle_numeric_entry(txtROutReset1, e.KeyChar);

            // A result of 0 means the box holds a value ready to commit. double.Parse uses the
            // current culture and throws FormatException on text it cannot read, so this store
            // depends on that check having passed.
            if (res == 0)
            {
                ScrnSup.CF_Rly1Resetpoint = (double)double.Parse(txtROutReset1.Text);
                // Marking the key handled stops the text box from also acting on the keystroke
                // that triggered the commit.
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Leaving the box commits through the same Enter path, so a value typed without pressing
        /// Enter still reaches CF_Rly1Resetpoint when validation passes.
        /// </summary>
        private void txtROutReset1_Leave(object sender, System.EventArgs e)
        {
            // Reset Point 1
            if (handle_numeric_entry(txtROutReset1, (char)13) == 0)
            {
                ScrnSup.CF_Rly1Resetpoint = (double)double.Parse(txtROutReset1.Text);
            }
        }

        //##################################################### 
        // Output2 Tab

        private void txtROutSet2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Set Point2
            int res = handle_numeric_entry(txtROutSet2, e.KeyChar);

            if (res == 0)
            {
                // The second relay's set point is stored as a double, the same as relay 1's.
                ScrnSup.CF_Rly2Setpoint = (double)double.Parse(txtROutSet2.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Commits relay 2's set point on focus loss by sending a carriage return through the same
        /// validation as the KeyPress handler.
        /// </summary>
        private void txtROutSet2_Leave(object sender, System.EventArgs e)
        {
            // Set Point2
            if (handle_numeric_entry(txtROutSet2, (char)13) == 0)
            {
                ScrnSup.CF_Rly2Setpoint = (double)double.Parse(txtROutSet2.Text);
            }
        }

        private void txtROutReset2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Reset Point2
            int res = handle_numeric_entry(txtROutReset2, e.KeyChar);

            if (res == 0)
            {
                // Stores relay 2's reset point only after a 0 result from validation.
                ScrnSup.CF_Rly2Resetpoint = (double)double.Parse(txtROutReset2.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 2's reset point. A failed check leaves CF_Rly2Resetpoint
        /// unchanged.
        /// </summary>
        private void txtROutReset2_Leave(object sender, System.EventArgs e)
        {
            // Reset Point 2
            if (handle_numeric_entry(txtROutReset2, (char)13) == 0)
            {
                ScrnSup.CF_Rly2Resetpoint = (double)double.Parse(txtROutReset2.Text);
            }
        }

        //##################################################### 
        // Output3 Tab

        private void txtROutOnDelay1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Delay On
            int res = handle_numeric_entry(txtROutOnDelay1, e.KeyChar);

            if (res == 0)
            {
                // The on-delay is a whole number of seconds. uint.Parse throws on a sign, a
                // decimal point or a value above uint.MaxValue (4294967295), so it relies on
                // validation having accepted an unsigned integer.
                ScrnSup.CF_Rly1DelayOnSec = (uint)uint.Parse(txtROutOnDelay1.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 1's on-delay, using the same Enter-path check as its
        /// KeyPress handler.
        /// </summary>
        private void txtROutOnDelay1_Leave(object sender, System.EventArgs e)
        {
            // Delay On
            if (handle_numeric_entry(txtROutOnDelay1, (char)13) == 0)
            {
                ScrnSup.CF_Rly1DelayOnSec = (uint)uint.Parse(txtROutOnDelay1.Text);
            }
        }

        private void txtROutOffDelay1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Delay Off
            int res = handle_numeric_entry(txtROutOffDelay1, e.KeyChar);

            if (res == 0)
            {
                // Relay 1's off-delay, in whole seconds, is parsed as uint the same way as the
                // on-delay.
                ScrnSup.CF_Rly1DelayOffSec = (uint)uint.Parse(txtROutOffDelay1.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Commits relay 1's off-delay when the box loses focus and validation returns 0.
        /// </summary>
        private void txtROutOffDelay1_Leave(object sender, System.EventArgs e)
        {
            // Delay Off
            if (handle_numeric_entry(txtROutOffDelay1, (char)13) == 0)
            {
                ScrnSup.CF_Rly1DelayOffSec = (uint)uint.Parse(txtROutOffDelay1.Text);
            }
        }

        private void txtROutOnDelay2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Delay On
            int res = handle_numeric_entry(txtROutOnDelay2, e.KeyChar);

            if (res == 0)
            {
                // Relay 2's on-delay is stored in seconds as uint after a committing key.
                ScrnSup.CF_Rly2DelayOnSec = (uint)uint.Parse(txtROutOnDelay2.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 2's on-delay.
        /// </summary>
        private void txtROutOnDelay2_Leave(object sender, System.EventArgs e)
        {
            // Delay On
            if (handle_numeric_entry(txtROutOnDelay2, (char)13) == 0)
            {
                ScrnSup.CF_Rly2DelayOnSec = (uint)uint.Parse(txtROutOnDelay2.Text);
            }
        }

        private void txtROutOffDelay2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Delay Off
            int res = handle_numeric_entry(txtROutOffDelay2, e.KeyChar);

            if (res == 0)
            {
                // Relay 2's off-delay is stored in seconds as uint.
                ScrnSup.CF_Rly2DelayOffSec = (uint)uint.Parse(txtROutOffDelay2.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 2's off-delay. The previous value stays if the text fails
        /// validation.
        /// </summary>
        private void txtROutOffDelay2_Leave(object sender, System.EventArgs e)
        {
            // Delay Off
            if (handle_numeric_entry(txtROutOffDelay2, (char)13) == 0)
            {
                ScrnSup.CF_Rly2DelayOffSec = (uint)uint.Parse(txtROutOffDelay2.Text);
            }
        }

        //##################################################### 
        // Rate Tab

        private void cboRateDP_SelectionChangeCommitted_1(object sender, System.EventArgs e)
        {
            // Sets Rate DP
            ScrnSup.CF_PV1DP = (byte)cboRateDP.SelectedIndex;

            // Copies the new rate decimal places into SS[0] so the live display entry matches the
            // stored config. For example, picking the third list entry (index 2) stores 2 in both
            // places.
            ScrnSup.SS[0].CurrentDP = ScrnSup.CF_PV1DP;

            // Runs after both DP assignments so the units and formatting are refreshed with the
            // new decimal count.
            update_units();
        }

        //##################################################### 
        // Total Tab

        private void cboTotalDP_SelectionChangeCommitted_1(object sender, System.EventArgs e)
        {
            // Set totalizer decimal point
            ScrnSup.CF_TotalDP = (byte)cboTotalDP.SelectedIndex;

            // SS[2] is the display entry this handler pairs with the totalizer DP, in the same way
            // SS[0] is paired with rate.
            ScrnSup.SS[2].CurrentDP = ScrnSup.CF_TotalDP;

            update_units();
        }

        //#####################################################
        // GTotal Tab
        private void cboGTotalDP_SelectionChangeCommitted_1(object sender, System.EventArgs e)
        {
            // Set grand totalizer decimal point
            ScrnSup.CF_GTotalDP = (byte)cboGTotalDP.SelectedIndex;

            // SS[3] is the display entry kept in step with the grand-total DP.
            ScrnSup.SS[3].CurrentDP = ScrnSup.CF_GTotalDP;

            update_units();
        }
        //#####################################################
        // Relay Out 1 Tab

        private void cboRly1SampleMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Rebuilds relay 1's screen from the current function and alarm selections, each
            // mapped from combo index to code through ROut1FuncMap and ROut1AlarmMap. It runs
            // before CF_Rly1SampleMode is updated, so it still sees the previous sample mode.
            fix_relay_out_screen(ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex],
                                  ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex], true, false);

            // The sample mode is stored as the raw combo index, so the list order must match the
            // codes the config expects.
            ScrnSup.CF_Rly1SampleMode = (byte)cboRly1SampleMode.SelectedIndex;

            update_units();
        }

        //#####################################################
        // Relay Out 2 Tab

        private void cboRly2SampleMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Same rebuild as relay 1, but with ROut2 maps and the third argument false. Relay 1's
            // handler passes true in that position.
            fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex],
                                  ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);

            // Stores relay 2's sample mode as the raw combo index after the screen has been
            // rebuilt.
            ScrnSup.CF_Rly2SampleMode = (byte)cboRly2SampleMode.SelectedIndex;
        }

        //#####################################################
        // Output3 Tab

        // Relay 1

        private void txtRly1SampleCount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Sample Count
            int res = handle_numeric_entry(txtRly1SampleCount, e.KeyChar);

            if (res == 0)
            {
                // The sample count is stored as a float, not an integer, so float.Parse accepts
                // fractional text here.
                ScrnSup.CF_Rly1SampCount = (float)float.Parse(txtRly1SampleCount.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Commits relay 1's sample count on focus loss through the Enter-path check.
        /// </summary>
        private void txtRly1SampleCount_Leave(object sender, System.EventArgs e)
        {
            // Sample Count
            if (handle_numeric_entry(txtRly1SampleCount, (char)13) == 0)
            {
                ScrnSup.CF_Rly1SampCount = (float)float.Parse(txtRly1SampleCount.Text);
            }
        }

        // Relay 2

        private void txtRly2SampleCount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Sample Count
            int res = handle_numeric_entry(txtRly2SampleCount, e.KeyChar);

            if (res == 0)
            {
                // Relay 2's sample count is parsed as float, the same as relay 1's.
                ScrnSup.CF_Rly2SampCount = (float)float.Parse(txtRly2SampleCount.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 2's sample count.
        /// </summary>
        private void txtRly2SampleCount_Leave(object sender, System.EventArgs e)
        {
            // Sample Count
            if (handle_numeric_entry(txtRly2SampleCount, (char)13) == 0)
            {
                ScrnSup.CF_Rly2SampCount = (float)float.Parse(txtRly2SampleCount.Text);
            }
        }

        // Relay 1

        private void txtRly1SampleTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Sample Time
            int res = handle_numeric_entry(txtRly1SampleTime, e.KeyChar);

            if (res == 0)
            {
                // Relay 1's sample time is whole seconds in a uint, so text that is not an
                // unsigned integer would make uint.Parse throw.
                ScrnSup.CF_Rly1SampleTimeSec = (uint)uint.Parse(txtRly1SampleTime.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 1's sample time.
        /// </summary>
        private void txtRly1SampleTime_Leave(object sender, System.EventArgs e)
        {
            // Sample Time
            if (handle_numeric_entry(txtRly1SampleTime, (char)13) == 0)
            {
                ScrnSup.CF_Rly1SampleTimeSec = (uint)uint.Parse(txtRly1SampleTime.Text);
            }
        }

        // Relay 2

        private void txtRly2SampleTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Sample Time
            int res = handle_numeric_entry(txtRly2SampleTime, e.KeyChar);

            if (res == 0)
            {
                // Stores relay 2's sample time in seconds as uint.
                ScrnSup.CF_Rly2SampleTimeSec = (uint)uint.Parse(txtRly2SampleTime.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 2's sample time.
        /// </summary>
        private void txtRly2SampleTime_Leave(object sender, System.EventArgs e)
        {
            // Sample Time
            if (handle_numeric_entry(txtRly2SampleTime, (char)13) == 0)
            {
                ScrnSup.CF_Rly2SampleTimeSec = (uint)uint.Parse(txtRly2SampleTime.Text);
            }
        }

        private void txtROutTimerOn1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Timer On
            int res = handle_numeric_entry(txtROutTimerOn1, e.KeyChar);

            if (res == 0)
            {
                // Relay 1's timer on-period, in seconds, is stored as uint.
                ScrnSup.CF_Rly1TimerOnSec = (uint)uint.Parse(txtROutTimerOn1.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Commits relay 1's timer on-period when the box loses focus.
        /// </summary>
        private void txtROutTimerOn1_Leave(object sender, System.EventArgs e)
        {
            // Timer On
            if (handle_numeric_entry(txtROutTimerOn1, (char)13) == 0)
            {
                ScrnSup.CF_Rly1TimerOnSec = (uint)uint.Parse(txtROutTimerOn1.Text);
            }
        }

        private void txtROutTimerOn2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Timer On
            int res = handle_numeric_entry(txtROutTimerOn2, e.KeyChar);

            if (res == 0)
            {
                // Relay 2's timer on-period, in seconds, is stored as uint.
                ScrnSup.CF_Rly2TimerOnSec = (uint)uint.Parse(txtROutTimerOn2.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 2's timer on-period.
        /// </summary>
        private void txtROutTimerOn2_Leave(object sender, System.EventArgs e)
        {
            // Timer On
            if (handle_numeric_entry(txtROutTimerOn2, (char)13) == 0)
            {
                ScrnSup.CF_Rly2TimerOnSec = (uint)uint.Parse(txtROutTimerOn2.Text);
            }
        }

        private void txtROutTimerOff1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Timer Off
            int res = handle_numeric_entry(txtROutTimerOff1, e.KeyChar);

            if (res == 0)
            {
                // Relay 1's timer off-period, in seconds, is stored as uint.
                ScrnSup.CF_Rly1TimerOffSec = (uint)uint.Parse(txtROutTimerOff1.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Commits relay 1's timer off-period on focus loss.
        /// </summary>
        private void txtROutTimerOff1_Leave(object sender, System.EventArgs e)
        {
            // Timer Off
            if (handle_numeric_entry(txtROutTimerOff1, (char)13) == 0)
            {
                ScrnSup.CF_Rly1TimerOffSec = (uint)uint.Parse(txtROutTimerOff1.Text);
            }
        }

        private void txtROutTimerOff2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Timer Off
            int res = handle_numeric_entry(txtROutTimerOff2, e.KeyChar);

            if (res == 0)
            {
                // Relay 2's timer off-period, in seconds, is stored as uint.
                ScrnSup.CF_Rly2TimerOffSec = (uint)uint.Parse(txtROutTimerOff2.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 2's timer off-period.
        /// </summary>
        private void txtROutTimerOff2_Leave(object sender, System.EventArgs e)
        {
            // Timer Off
            if (handle_numeric_entry(txtROutTimerOff2, (char)13) == 0)
            {
                ScrnSup.CF_Rly2TimerOffSec = (uint)uint.Parse(txtROutTimerOff2.Text);
            }
        }

        //##################################################### 
        // Output4 Tab

        // Relay 1

        private void radRlyBatchAuto1_Click(object sender, System.EventArgs e)
        {
            // Both radio buttons are set explicitly so the auto/manual pair always shows exactly
            // one choice, whatever their grouping on the form. The config bool then follows the
            // checked button.
            radRlyBatchAuto1.Checked = true;
            radRlyBatchManual1.Checked = false;
            ScrnSup.CF_BatchModeAuto = true;
        }

        /// <summary>
        /// Manual is the inverse of auto: it clears CF_BatchModeAuto and flips both buttons.
        /// </summary>
        private void radRlyBatchManual1_Click(object sender, System.EventArgs e)
        {
            radRlyBatchAuto1.Checked = false;
            radRlyBatchManual1.Checked = true;
            ScrnSup.CF_BatchModeAuto = false;
        }

        /// <summary>
        /// Counting up is stored as CF_BatchModeCountDown = false. The one bool holds both
        /// directions.
        /// </summary>
        private void radRlyBatchUp1_Click(object sender, System.EventArgs e)
        {
            radRlyBatchUp1.Checked = true;
            radRlyBatchDown1.Checked = false;
            ScrnSup.CF_BatchModeCountDown = false;

        }

        /// <summary>
        /// Counting down sets CF_BatchModeCountDown true and unchecks the up button.
        /// </summary>
        private void radRlyBatchDown1_Click(object sender, System.EventArgs e)
        {
            radRlyBatchUp1.Checked = false;
            radRlyBatchDown1.Checked = true;
            ScrnSup.CF_BatchModeCountDown = true;
        }

        // Relay 2

        private void radRlyBatchPreclose2_Click(object sender, System.EventArgs e)
        {
            // Relay 2's preclose/preset pair maps onto one bool, CF_BatchModeRly2Preclose, true
            // for preclose.
            radRlyBatchPreclose2.Checked = true;
            radRlyBatchPreset2.Checked = false;
            ScrnSup.CF_BatchModeRly2Preclose = true;
        }

        /// <summary>
        /// Choosing preset clears CF_BatchModeRly2Preclose and swaps the button states.
        /// </summary>
        private void radRlyBatchPreset2_Click(object sender, System.EventArgs e)
        {
            radRlyBatchPreclose2.Checked = false;
            radRlyBatchPreset2.Checked = true;
            ScrnSup.CF_BatchModeRly2Preclose = false;
        }

        private void txtRlyPreset1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Preset Pt
            int res = handle_numeric_entry(txtRlyPreset1, e.KeyChar);

            if (res == 0)
            {
                // Relay 1's batch preset is stored as a double.
                ScrnSup.CF_Rly1BatchPreset = (double)double.Parse(txtRlyPreset1.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for relay 1's batch preset.
        /// </summary>
        private void txtRlyPreset1_Leave(object sender, System.EventArgs e)
        {
            // Preset Pt
            if (handle_numeric_entry(txtRlyPreset1, (char)13) == 0)
            {
                ScrnSup.CF_Rly1BatchPreset = (double)double.Parse(txtRlyPreset1.Text);
            }
        }

        private void txtRlyMaxPreset1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Max Preset Value
            int res = handle_numeric_entry(txtRlyMaxPreset1, e.KeyChar);

            if (res == 0)
            {
                // The maximum preset goes to CF_BatchPresetMax, a single field not tied to a relay
                // number in its name.
                ScrnSup.CF_BatchPresetMax = (double)double.Parse(txtRlyMaxPreset1.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Commits the maximum preset on focus loss.
        /// </summary>
        private void txtRlyMaxPreset1_Leave(object sender, System.EventArgs e)
        {
            // Max Preset Value
            if (handle_numeric_entry(txtRlyMaxPreset1, (char)13) == 0)
            {
                ScrnSup.CF_BatchPresetMax = (double)double.Parse(txtRlyMaxPreset1.Text);
            }
        }

        private void txtRlyPreclose2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Preclose Pt
            int res = handle_numeric_entry(txtRlyPreclose2, e.KeyChar);

            if (res == 0)
            {
                // The preclose box writes into CF_Rly2BatchPreset. There is no separate preclose
                // field in this handler.
                ScrnSup.CF_Rly2BatchPreset = (double)double.Parse(txtRlyPreclose2.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for the relay 2 preclose value into CF_Rly2BatchPreset.
        /// </summary>
        private void txtRlyPreclose2_Leave(object sender, System.EventArgs e)
        {
            // Preclose Pt
            if (handle_numeric_entry(txtRlyPreclose2, (char)13) == 0)
            {
                ScrnSup.CF_Rly2BatchPreset = (double)double.Parse(txtRlyPreclose2.Text);
            }
        }

        private void txtBatchDelay1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Auto Mode Delay
            int res = handle_numeric_entry(txtBatchDelay1, e.KeyChar);

            if (res == 0)
            {
                // The auto-mode batch delay is stored in whole seconds as uint.
                ScrnSup.CF_BatchAutoDelaySec = (uint)uint.Parse(txtBatchDelay1.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Commits the auto-mode batch delay on focus loss.
        /// </summary>
        private void txtBatchDelay1_Leave(object sender, System.EventArgs e)
        {
            // Auto Mode Delay
            if (handle_numeric_entry(txtBatchDelay1, (char)13) == 0)
            {
                ScrnSup.CF_BatchAutoDelaySec = (uint)uint.Parse(txtBatchDelay1.Text);
            }
        }

        ///########################################## 
        // Scale Panel

        private void cboPV2Source_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Reject AI input when not in LINEAR mode unless PV1 units allow it
            if ((ScrnSup.CF_PV2Function != (byte)ScreenSupport.PV2FunctionType.LINEAR)
                    && ((byte)cboPV2Source.SelectedIndex == (byte)ScreenSupport.InputPV2Type.AI)
                    && ScrnSup.CF_PV1UnitsType != (byte)ScreenSupport.CF_UnitsType.INCHES
                    && ScrnSup.CF_PV1UnitsType != (byte)ScreenSupport.CF_UnitsType.GALLONS
                    && ScrnSup.CF_PV1UnitsType != (byte)ScreenSupport.CF_UnitsType.CENTIMETERS)
            {
                // Reached only when all three conditions hold: the PV2 function is not LINEAR, AI
                // is the chosen source, and PV1 units are none of inches, gallons or centimeters.
                MessageBox.Show("Invalid entry - Selection conflicts with PV1 settings.",
                    "Error", MessageBoxButtons.OK);

                // Puts the combo back to the stored source so the screen does not show a selection
                // the config rejected.
                cboPV2Source.SelectedIndex = (int)ScrnSup.CF_PV2Source;
            }
            else
            {
                // The source is stored before set_PV2_panel runs, so the panel is rebuilt for the
                // new choice.
                ScrnSup.CF_PV2Source = (byte)cboPV2Source.SelectedIndex;

                // Rebuilds the PV2 panel for the new source before the scale grid is filled in
                // below.
                set_PV2_panel();

                // Any real source copies PV1's scale column 2 (rows 0 and 1) into PV2's column 1,
                // so both scale points start from PV1's values.
                if (ScrnSup.CF_PV2Source != (byte)ScreenSupport.InputPV2Type.NONE)
                {

                    // Cell values are copied as objects, so dgvPV2Scale holds whatever was in
                    // dgvScaleData, which is read back below with ToString.
                    dgvPV2Scale.Rows[0].Cells[1].Value = dgvScaleData.Rows[0].Cells[2].Value;
                    dgvPV2Scale.Rows[1].Cells[1].Value = dgvScaleData.Rows[1].Cells[2].Value;

                    // Only the LINEAR function writes the two copied points into the PV2 scale
                    // config. Other functions keep the grid values without storing them here.
                    if (ScrnSup.CF_PV2Function == (byte)ScreenSupport.PV2FunctionType.LINEAR)
                    {
                        // Inches shown in feet-and-inches form need ftin_text_to_float to turn the
                        // cell text into a number, because plain float.Parse could not read that
                        // format.
                        if ((ScrnSup.CF_PV1UnitsType == (byte)ScreenSupport.CF_UnitsType.INCHES)
                             && (ScrnSup.CF_PV1ScaleUnits == (byte)ScreenSupport.UnitsType.FTIN)
                            )
                        {
                            // Inches entered as FtIn
                            ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(dgvPV2Scale.Rows[0].Cells[1].Value.ToString()), 0);
                            // Index 1 is the second scale point. Both points go through
                            // CF_ScaleSetInputPV2 in the feet-inches case.
                            ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(dgvPV2Scale.Rows[1].Cells[1].Value.ToString()), 1);
                        }
                        else
                        {
                            // All other units

                            ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(dgvPV2Scale.Rows[0].Cells[1].Value.ToString()), 0);
                            // All other units parse the cell text directly and store it through
                            // CF_ScaleSetInputPV2S1, a different setter from the feet-inches
                            // branch.
                            ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(dgvPV2Scale.Rows[1].Cells[1].Value.ToString()), 1);
                        }
                    }
                }
                else
                {

                    // Fix if out of bounds (0 to 23 Ma w/ 23mA error)

                    if (ScrnSup.CF_ScalePV2In(0) < 0)
                    { ScrnSup.CF_ScaleSetInputPV2(0, 0); }
                    else if (ScrnSup.CF_ScalePV2In(0) > 23)
                    { ScrnSup.CF_ScaleSetInputPV2(23, 0); }

                    // With no source, each stored PV2 input point is clamped to 0..23, per the
                    // existing mA note. For example, -2 becomes 0, 25 becomes 23, and 12 is left
                    // unchanged.
                    if (ScrnSup.CF_ScalePV2In(1) < 0)
                    { ScrnSup.CF_ScaleSetInputPV2(0, 1); }
                    else if (ScrnSup.CF_ScalePV2In(1) > 23)
                    { ScrnSup.CF_ScaleSetInputPV2(23, 1); }

                    // Reinitialises the PV2 scale after clamping so the grid reflects the
                    // corrected points.
                    init_scale(ScreenSupport.PV2_SCALE);
                }
            }
        }

        private void txtScaleExpo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Fix exponent
            int res = handle_numeric_entry(txtScaleExpo, e.KeyChar);

            if (res == 0)
            {
                // The PV1 scale exponent is stored as a float and may be fractional.
                ScrnSup.CF_PV1Exponent = (float)float.Parse(txtScaleExpo.Text);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Focus-loss commit for the PV1 exponent.
        /// </summary>
        private void txtScaleExpo_Leave(object sender, System.EventArgs e)
        {
            // Fix exponent
            if (handle_numeric_entry(txtScaleExpo, (char)13) == 0)
            {
                ScrnSup.CF_PV1Exponent = (float)float.Parse(txtScaleExpo.Text);
            }
        }

        //##########################################
        // RHT Panel

        private void txtRHTDiameter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Fix RHT Diameter
            int res = handle_numeric_entry(txtRHTDiameter, e.KeyChar);

            if (res == 0)
            {
                // Diameter is stored first so set_PV2_panel, called below, works from the new
                // value.
                ScrnSup.CF_RhtDiam = (float)float.Parse(txtRHTDiameter.Text);
                e.Handled = true;

                // Refreshes the PV2 panel only after a committed diameter. Swallowed or
                // pass-through keys leave the panel alone.
                set_PV2_panel();
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// Unlike the KeyPress path, focus loss refreshes the PV2 panel even when validation fails
        /// and CF_RhtDiam is not updated.
        /// </summary>
        private void txtRHTDiameter_Leave(object sender, System.EventArgs e)
        {
            // Fix RHT Diameter
            if (handle_numeric_entry(txtRHTDiameter, (char)13) == 0)
            {
                ScrnSup.CF_RhtDiam = (float)float.Parse(txtRHTDiameter.Text);
            }

            set_PV2_panel();
        }

        private void txtRHTLength_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Fix RHT length
            int res = handle_numeric_entry(txtRHTLength, e.KeyChar);

            if (res == 0)
            {
                ScrnSup.CF_RhtLen = (float)float.Parse(txtRHTLength.Text);

                // The length is stored before set_PV2_panel so the panel reads the new CF_RhtLen.
                set_PV2_panel();

                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// The panel is refreshed on focus loss whether or not the length committed, the same as
        /// the diameter handler.
        /// </summary>
        private void txtRHTLength_Leave(object sender, System.EventArgs e)
        {
            // Fix RHT length
            if (handle_numeric_entry(txtRHTLength, (char)13) == 0)
            {
                ScrnSup.CF_RhtLen = (float)float.Parse(txtRHTLength.Text);
            }

            set_PV2_panel();
        }

        private void cboDispPV2Units_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The combo index goes through DispUnitsMap2 to get the stored unit code, so list
            // order and map order must match.
            ScrnSup.CF_PV2DispUnits = ScrnSup.DispUnitsMap2[cboDispPV2Units.SelectedIndex];
            // Scale-source setup is rerun after the units change and before update_units.
            ScrnSup.init_scale_source();

            // The test is an exact, case-sensitive match on the displayed text. Only the item
            // reading CUSTOM turns on the custom unit fields, and every other choice turns them
            // off.
            if (cboDispPV2Units.Text == "CUSTOM")
            { enable_DispPV2Units(true); }
            else
            { enable_DispPV2Units(false); }

            // Refreshes unit labels after the custom fields are enabled or disabled.
            update_units();
        }



        private void cboPV2DP_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Set decimal point
            ScrnSup.CF_PV2DP = (byte)cboPV2DP.SelectedIndex;

            // SS[1] is kept in step with the PV2 decimal places so the display uses the new count.
            ScrnSup.SS[1].CurrentDP = ScrnSup.CF_PV2DP;

            // Refreshes units after both DP values have changed.
            update_units();
        }

        //**********************************************************
        // Import/Export event handlers

        private void picImport2_Click(object sender, System.EventArgs e)
        {
            // The flag is raised before the import runs, so MouseLeave does not switch back to the
            // normal image while it stays true.
            Import2ClickFlag = true;
            // Images are loaded from resources embedded in the entry assembly under the
            // MeterView_LL.images prefix, and a new Bitmap is built on each event.
            picImport2.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportClick.png"));
            // import_scale is passed false, the same argument export_scale gets from picExport2.
            import_scale(false);

        }

        private void picImport2_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover image for import. It is loaded on every MouseEnter, including while the click
            // flag is set.
            picImport2.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportHover.png"));
        }

        private void picImport2_MouseLeave(object sender, System.EventArgs e)
        {
            // While Import2ClickFlag is true, the pressed image is left in place when the pointer
            // leaves.
            if (Import2ClickFlag == false)
                picImport2.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportImage.png"));
        }

        private void picExport2_Click(object sender, System.EventArgs e)
        {
            // The flag is set before export_scale runs, in the same order as the import handler.
            Export2ClickFlag = true;
            picExport2.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportClick.png"));
            export_scale(false);
        }

        private void picExport2_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover image for export, loaded from the embedded resources each time the pointer
            // enters.
            picExport2.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportHover.png"));
        }

        //##################################### 
        // Digital Outputs

        // Output1

        private void cboPOutResetAction1_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Reset Action
            ScrnSup.CF_OC1AlarmFlags = (byte)((ScrnSup.CF_OC1AlarmFlags & 0x1F) +
                                               ScrnSup.ResetActionMap[cboPOutResetAction1.SelectedIndex]);
        }

        // Output2

        private void cboPOutResetAction2_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Reset Action
            ScrnSup.CF_OC2AlarmFlags = (byte)((ScrnSup.CF_OC2AlarmFlags & 0x1F) +
                                               ScrnSup.ResetActionMap[cboPOutResetAction2.SelectedIndex]);
        }





        private void chkROutADRed1_Click(object sender, System.EventArgs e)
        {
            // The handler flips Checked itself and mirrors the new state into CF_Rly1AlarmRed, so
            // the box and the config flag always agree after a click.
            if (chkROutADRed1.Checked)
            {
                chkROutADRed1.Checked = false;
                ScrnSup.CF_Rly1AlarmRed = false;
            }
            else
            {
                chkROutADRed1.Checked = true;
                ScrnSup.CF_Rly1AlarmRed = true;
            }
        }

        /// <summary>
        /// Same toggle for relay 2's red alarm flag: unchecked becomes checked and sets
        /// CF_Rly2AlarmRed true, and the reverse.
        /// </summary>
        private void chkROutADRed2_Click(object sender, System.EventArgs e)
        {
            if (chkROutADRed2.Checked)
            {
                chkROutADRed2.Checked = false;
                ScrnSup.CF_Rly2AlarmRed = false;
            }
            else
            {
                chkROutADRed2.Checked = true;
                ScrnSup.CF_Rly2AlarmRed = true;
            }
        }

        /// <summary>
        /// Toggles relay 2's flash flag and checkbox together.
        /// </summary>
        private void chkROutADFlash2_Click(object sender, System.EventArgs e)
        {
            if (chkROutADFlash2.Checked)
            {
                chkROutADFlash2.Checked = false;
                ScrnSup.CF_Rly2AlarmFlash = false;
            }
            else
            {
                chkROutADFlash2.Checked = true;
                ScrnSup.CF_Rly2AlarmFlash = true;
            }
        }

        /// <summary>
        /// Toggles relay 1's flash flag and checkbox together.
        /// </summary>
        private void chkROutADFlash1_Click(object sender, System.EventArgs e)
        {
            if (chkROutADFlash1.Checked)
            {
                chkROutADFlash1.Checked = false;
                ScrnSup.CF_Rly1AlarmFlash = false;
            }
            else
            {
                chkROutADFlash1.Checked = true;
                ScrnSup.CF_Rly1AlarmFlash = true;
            }
        }

        //***************************
        // Extended Values

        private void cboTotalLimit_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Index 0 means the standard total. Any other index turns on the extended total, so a
            // list with more than two entries still maps to a single bool.
            if (cboTotalLimit.SelectedIndex == 0)
                ScrnSup.CF_ExtendedTotal = false;
            else
                ScrnSup.CF_ExtendedTotal = true;
        }

        /// <summary>
        /// Index 0 clears the extended grand total and every other index sets it.
        /// </summary>
        private void cboGTotalLimit_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (cboGTotalLimit.SelectedIndex == 0)
                ScrnSup.CF_ExtendedGTotal = false;
            else
                ScrnSup.CF_ExtendedGTotal = true;
        }

        private void txtInitialTotal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Initial Value
            int res = handle_numeric_entry(txtInitialTotal, e.KeyChar);

            if (res == 0)
            {
                // The typed value is converted by conv_to_base with the Toti selector and kept in
                // the form field InitTotal, not in ScrnSup, until the set button prompts for a
                // write.
                InitTotal = ScrnSup.conv_to_base((double)double.Parse(txtInitialTotal.Text), ScreenSupport.Toti);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        private void txtInitialTotal_Leave(object sender, System.EventArgs e)
        {
            // Initial Value
            if ((txtInitialTotal.Text.Length > 0) && (handle_numeric_entry(txtInitialTotal, (char)13) == 0))
            {
                // Only non-empty text is validated. The short-circuit && skips
                // handle_numeric_entry for an empty box and keeps the previous InitTotal.
                InitTotal = ScrnSup.conv_to_base((double)double.Parse(txtInitialTotal.Text), ScreenSupport.Toti);
            }
        }

        private void txtInitialGTotal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Initial Grand Total
            int res = handle_numeric_entry(txtInitialGTotal, e.KeyChar);

            if (res == 0)
            {
                // Grand-total version: the typed value is converted to base with GToti and held in
                // InitGTotal.
                InitGTotal = ScrnSup.conv_to_base((double)double.Parse(txtInitialGTotal.Text), ScreenSupport.GToti);
                e.Handled = true;
            }
            else if (res < 0)
            { e.Handled = true; }
        }

        private void txtInitialGTotal_Leave(object sender, System.EventArgs e)
        {
            // Initial Grand Total
            if ((txtInitialGTotal.Text.Length > 0) && (handle_numeric_entry(txtInitialGTotal, (char)13) == 0))
            {
                // An empty grand-total box is skipped entirely, so InitGTotal keeps its last
                // value.
                InitGTotal = ScrnSup.conv_to_base((double)double.Parse(txtInitialGTotal.Text), ScreenSupport.GToti);
            }
        }

        private void chkInitTotalEnable_Click(object sender, System.EventArgs e)
        {
            // Flips the checkbox by hand and enables or disables the initial-total controls to
            // match the new state.
            if (chkInitTotalEnable.Checked)
            {
                chkInitTotalEnable.Checked = false;
                enabble_initial_Total(false);
            }
            else
            {
                chkInitTotalEnable.Checked = true;
                enabble_initial_Total(true);
            }
        }

        /// <summary>
        /// Same hand toggle for the grand-total initial value, driving enabble_initial_GTotal.
        /// </summary>
        private void chkInitGTotalEnable_Click(object sender, System.EventArgs e)
        {
            if (chkInitGTotalEnable.Checked)
            {
                chkInitGTotalEnable.Checked = false;
                enabble_initial_GTotal(false);
            }
            else
            {
                chkInitGTotalEnable.Checked = true;
                enabble_initial_GTotal(true);
            }
        }

        private void picInitTotalSet_Click(object sender, System.EventArgs e)
        {
            // While SetTotalInitFlag is true, a prompt is already pending, so further clicks do
            // nothing.
            if (SetTotalInitFlag == false)
            {
                // The prompt is raised only when a meter is connected. Otherwise an error status
                // is shown and the flag stays false, so the user can click again.
                if (HIDServ.MeterConnected == true)
                {
                    // Revalidates the box before prompting, so the latest text is used even if the
                    // box never lost focus. If the check fails, the earlier InitTotal is what gets
                    // offered.
                    if (handle_numeric_entry(txtInitialTotal, (char)13) == 0)
                    {
                        InitTotal = ScrnSup.conv_to_base((double)double.Parse(txtInitialTotal.Text), ScreenSupport.Toti);
                    }

                    // The flag makes MouseEnter and MouseLeave leave the pressed image alone and
                    // blocks repeat clicks. This handler does not clear it.
                    SetTotalInitFlag = true;
                    picInitTotalSet.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetTotalClick.png"));
                    // Only raises the Cancel/OK prompt tagged "InitTotal". The value is not
                    // written here.
                    ShowStatus.show_status("InitTotal", "Would you like to write initial total to the meter?", "Initial Value", "Cancel/OK");
                }
                else
                {
                    // The 15 is passed through to show_status unchanged, together with the message
                    // and the "Error" title.
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }

        }

        private void picInitTotalSet_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover image is shown only when no prompt is pending, so the pressed image is not
            // overwritten.
            if (SetTotalInitFlag == false)
                picInitTotalSet.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetTotalHover.png"));
        }

        private void picInitTotalSet_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the normal image on leave only while SetTotalInitFlag is false.
            if (SetTotalInitFlag == false)
                picInitTotalSet.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetTotalImage.png"));
        }

        private void picInitGTotalSet_Click(object sender, System.EventArgs e)
        {
            // Grand-total version of the set button, guarded by its own flag so the two prompts
            // are independent.
            if (SetGTotalInitFlag == false)
            {
                if (HIDServ.MeterConnected == true)
                {
                    if (handle_numeric_entry(txtInitialGTotal, (char)13) == 0)
                    {
                        InitGTotal = ScrnSup.conv_to_base((double)double.Parse(txtInitialGTotal.Text), ScreenSupport.GToti);
                    }

                    // Holds the pressed image and blocks repeat clicks until the flag is cleared
                    // outside this handler.
                    SetGTotalInitFlag = true;
                    picInitGTotalSet.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetGTotalClick.png"));
                    // Prompt tagged "InitTotalG". The tag is the only thing that tells it apart
                    // from the total prompt.
                    ShowStatus.show_status("InitTotalG", "Would you like to write initial grand total to the meter?", "Initial Value", "Cancel/OK");
                }
                else
                {
                    // Not-connected error for the grand-total button. The flag stays false so
                    // another click is allowed.
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }
        }

        private void picInitGTotalSet_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover image for the grand-total button, shown only while no prompt is pending.
            if (SetGTotalInitFlag == false)
                picInitGTotalSet.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetGTotalHover.png"));
        }

        private void picInitGTotalSet_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the normal grand-total image on leave, unless the flag keeps the pressed
            // one showing.
            if (SetGTotalInitFlag == false)
                picInitGTotalSet.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetGTotalImage.png"));
        }
        #endregion

    }
}
