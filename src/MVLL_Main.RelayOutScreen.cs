/*
 * Drives the relay-output part of the main form's settings screen and resets several toolbar-style
 * buttons to their idle images. The small helpers clear a command flag and reload the matching
 * embedded PNG, or enable an initial-total input together with its set button.
 * fix_relay_out_screen picks the control set for relay 1 or relay 2 and works out a relay type,
 * either from the stored relay mode or from the type combo box. It keeps relay 2's "batch" entry
 * in step with relay 1, hides every relay panel, then shows and places only the ones that type
 * needs, scaled by HeightFactor and WidthFactor. Along the way it writes alarm modes, sources and
 * some relay 2 settings back into ScrnSup. get_total_multiply turns a total code into a
 * decimal-place count, or looks it up in TotalMultiplyValues.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        /// <summary>
        /// Enables or disables the initial-total text box and its set button together, so the
        /// button is never usable while the value box is not, or the other way round.
        /// </summary>
        public void enabble_initial_Total(bool locEnb)
        {
            txtInitialTotal.Enabled = locEnb;
            picInitTotalSet.Enabled = locEnb;
        }

        /// <summary>
        /// Same pairing as enabble_initial_Total, applied to the grand-total text box and its set
        /// button.
        /// </summary>
        public void enabble_initial_GTotal(bool locEnb)
        {
            txtInitialGTotal.Enabled = locEnb;
            picInitGTotalSet.Enabled = locEnb;
        }

        /// <summary>
        /// Clears MainResetCmd and puts the idle reset image back on all four reset buttons. Each
        /// image is a new Bitmap built from the entry assembly's manifest resource. The resource
        /// name has to match an embedded resource exactly (default namespace, folder, file name);
        /// otherwise GetManifestResourceStream returns null and the Bitmap constructor fails.
        /// </summary>
        public void clear_main_reset()
        {
            MainResetCmd = false;
            picResetTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            picResetGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            picResetMax.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
            picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
        }

        /// <summary>
        /// Clears PWChangeFlag and restores the idle "change" image on the three password buttons,
        /// using the same embedded-resource loading as clear_main_reset.
        /// </summary>
        public void clear_PW_image()
        {
            PWChangeFlag = false;
            picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png"));
            picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png"));
            picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png"));
        }

        /// <summary>
        /// Clears ClearR1Flag and restores the idle image of the clear-relay button.
        /// </summary>
        public void clear_R1_flag()
        {
            ClearR1Flag = false;
            picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ClearRelayImage.png"));
        }

        /// <summary>
        /// Clears SetTotalInitFlag and restores the idle image of the initial-total set button that
        /// enabble_initial_Total also enables and disables.
        /// </summary>
        public void clear_init_total()
        {
            SetTotalInitFlag = false;
            picInitTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetTotalImage.png"));
        }

        /// <summary>
        /// Grand-total counterpart of clear_init_total: clears SetGTotalInitFlag and restores the
        /// set-button image.
        /// </summary>
        public void clear_init_Gtotal()
        {
            SetGTotalInitFlag = false;
            picInitGTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetGTotalImage.png"));
        }

        /// <summary>
        /// Clears ApplyClickFlag and restores the idle images of both send buttons, since they
        /// share the one flag.
        /// </summary>
        public void clear_send_flag()
        {
            ApplyClickFlag = false;
            picApply.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendImage.png"));
            picSendLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendLRImage.png"));
        }

        ///<summary>
        /// Fix "Relay Out" Screen - find the screen based on relay mode and alarm mode
        ///</summary>
        /// <param name="relayMode">CF-Rly1Mode or CF-Rly2Mode</param>
        /// <param name="alarmMode">CF-Rly1alarmMode or CF-Rly2AlarmMode</param>
        /// <param name="whichRly">If true, find Relay 1, else find Relay 2</param>
        /// <param name="findType">If false type is used to determine what to show, if true show on type if found</param>
        private bool fix_relay_out_screen(byte relayMode, byte alarmMode, bool whichRly, bool findType)
        {
            // Aliases for either relay 1's or relay 2's controls, so the rest of the method can
            // serve both relays with one body of code.
            ComboBox locROutType, locROutFunction, locROutAlarm;
            Label locROutSetLabel, locROutResetLabel, locROutResetUnitLabel, locROutSetUnitLabel, locROutFunctionLabel;
            TextBox locROutSet, locROutReset;
            // These start as null because each relay assigns only some of them: relay 1 sets the
            // preset and max-preset boxes, and relay 2 sets only the preconfig box.
            TextBox locRlyPreconfigIn = null, locRlyPreset = null, locRlyMaxPreset = null;
            Panel locpanRlyAlarm, locpanRlyResetAction, locpanRlyDelay, locpanRlyAlarmFlags, locpanRlyTimer, locpanRlySample;
            TextBox locpanRlySampleCnt;
            Label locBatchFuncLabel, lblRlySCU;
            Panel locPanBatchCount, locPanRlyPumpCtrl, locpanRlyBatch;
            // Only relay 1 assigns the pump alternate-time panel, so it stays null for relay 2.
            Panel locPanRlyPumpAltTime = null;
            Label lblRlyPreset;
            // Assigned only for relay 1, matching locRlyMaxPreset.
            Label lblRlyMaxPreset = null;
            Label lblPumpFunc;
            byte qlocRlyType, qlocRlyFunction, locAlarmSource, locAlarmFunction;
            bool retVal = false;

            // When findType is true and relayMode matches no case in the switch below, qlocRlyType
            // keeps this 0. locAlarmFunction is always overwritten by the alarm selection before
            // it is read.
            qlocRlyType = 0;
            qlocRlyFunction = 0;
            locAlarmFunction = 5;

            //assign all of the "local" variables to the "relay 1" controls
            if (whichRly)
            {
                // Relay 1's controls. Its batch setup uses a preset box and a max-preset box, each
                // with a units label.
                locROutType = cboROutType1;
                locROutFunction = cboROutFunction1;
                locROutAlarm = cboROutAlarm1;
                locROutFunctionLabel = lblROutFunction1;
                locpanRlyAlarm = panRly1Alarm;
                locpanRlyResetAction = panRly1ResetAction;
                locROutSetLabel = lblROutSet1;
                locROutResetLabel = lblROutReset1;
                locROutResetUnitLabel = lblROutResetU1;
                locROutSetUnitLabel = lblROutSetU1;
                locROutSet = txtROutSet1;
                locROutReset = txtROutReset1;
                locpanRlyDelay = panRly1Delay;
                locpanRlyAlarmFlags = panRly1AlarmFlags;
                locpanRlyTimer = panRly1Timer;
                locpanRlySample = panRly1Sample;
                locpanRlySampleCnt = txtRly1SampleCount;
                lblRlySCU = lblRly1SCU;
                locPanRlyPumpCtrl = panRly1PumpCtrl;
                locpanRlyBatch = panRly1Batch;
                lblRlyPreset = lblPresetU1;
                lblRlyMaxPreset = lblMaxPresetU1;
                locRlyPreset = txtRlyPreset1;
                locRlyMaxPreset = txtRlyMaxPreset1;
                locBatchFuncLabel = lblBatchFunc1;
                locPanBatchCount = panBatchCount1;
                lblPumpFunc = lblPumpFunc1;
                locPanRlyPumpAltTime = panPumpAltTime1;
            }
            else
            {
                // Relay 2's controls. It has a preconfig box in place of relay 1's preset and
                // max-preset boxes, and no pump alternate-time panel.
                locROutType = cboROutType2;
                locROutFunction = cboROutFunction2;
                locROutAlarm = cboROutAlarm2;
                locROutFunctionLabel = lblROutFunction2;
                locpanRlyAlarm = panRly2Alarm;
                locpanRlyResetAction = panRly2ResetAction;
                locROutSetLabel = lblROutSet2;
                locROutResetLabel = lblROutReset2;
                locROutResetUnitLabel = lblROutResetU2;
                locROutSetUnitLabel = lblROutSetU2;
                locROutSet = txtROutSet2;
                locROutReset = txtROutReset2;
                locpanRlyDelay = panRly2Delay;
                locpanRlyAlarmFlags = panRly2AlarmFlags;
                locpanRlyTimer = panRly2Timer;
                locpanRlySample = panRly2Sample;
                locpanRlySampleCnt = txtRly2SampleCount;
                lblRlySCU = lblRly2SCU;
                locPanRlyPumpCtrl = panRly2PumpCtrl;
                locpanRlyBatch = panRly2Batch;
                lblRlyPreset = lblPresetU2;
                locRlyPreconfigIn = txtRlyPreclose2;
                locBatchFuncLabel = lblBatchFunc2;
                locPanBatchCount = panBatchCount2;
                lblPumpFunc = lblPumpFunc2;
            }

            // With findType set, the type comes from the stored relay mode and is pushed into the
            // type combo box. Otherwise the user's current combo choice is read back through
            // ROutTypeMap.
            if (findType)
            {
                // Several relay modes fold into one screen type: pump1 and pump2 both give pump,
                // and timer and timer_reset both give timer.
                switch (relayMode)
                {
                    case (byte)ScreenSupport.ValuesRelays.off:
                        qlocRlyType = (byte)ScreenSupport.ValuesROutType.off;
                        break;
                    case (byte)ScreenSupport.ValuesRelays.monitor:
                        qlocRlyType = (byte)ScreenSupport.ValuesROutType.alarm;
                        break;
                    case (byte)ScreenSupport.ValuesRelays.pump1:
                    case (byte)ScreenSupport.ValuesRelays.pump2:
                        qlocRlyType = (byte)ScreenSupport.ValuesROutType.pump;
                        break;
                    case (byte)ScreenSupport.ValuesRelays.sample:
                        qlocRlyType = (byte)ScreenSupport.ValuesROutType.sample;
                        break;
                    case (byte)ScreenSupport.ValuesRelays.timer:
                    case (byte)ScreenSupport.ValuesRelays.timer_reset:
                        qlocRlyType = (byte)ScreenSupport.ValuesROutType.timer;
                        break;
                    case (byte)ScreenSupport.ValuesRelays.batch_net:
                        qlocRlyType = (byte)ScreenSupport.ValuesROutType.batchsetup;
                        break;
                    case (byte)ScreenSupport.ValuesRelays.STW:
                        qlocRlyType = (byte)ScreenSupport.ValuesROutType.STW;
                        break;
                }

                // Passes the derived type to cbo_selects together with the type list and its map,
                // so the type combo box shows the stored mode.
                cbo_selects(ScrnSup.ROutType, ScrnSup.ROutTypeMap, locROutType, qlocRlyType);
            }
            else
            {
                // The combo box needs a current selection; a SelectedIndex of -1 would be out of
                // range for the map.
                qlocRlyType = ScrnSup.ROutTypeMap[locROutType.SelectedIndex];
            }

            //this is done for relay 1 before the call to set this screen
            if (whichRly)
            {
                // Relay 1 decides whether relay 2's type list offers "batch" at index 4. When
                // relay 1 is batch setup and index 4 holds something else, "batch" is inserted
                // there and the later entries move down one place. This indexing assumes relay 2's
                // list has at least five items.
                if (qlocRlyType == (byte)ScreenSupport.ValuesROutType.batchsetup
                    && cboROutType2.Items[4].ToString() != "batch")
                {
                    cboROutType2.Items.Insert(4, "batch");
                }
                else if (qlocRlyType != (byte)ScreenSupport.ValuesROutType.batchsetup
                    && cboROutType2.Items[4].ToString() == "batch")
                {
                    // Relay 1 is no longer batch, so "batch" is removed from relay 2's list. If
                    // relay 2 was stored in batch_net mode, it is set back to the first entry and
                    // mode 0, and retVal reports that relay 2 changed.
                    cboROutType2.Items.RemoveAt(4);
                    if (ScrnSup.CF_Rly2Mode == (byte)ScreenSupport.ValuesRelays.batch_net)
                    {
                        cboROutType2.SelectedIndex = 0;
                        ScrnSup.CF_Rly2Mode = 0;
                        retVal = true;
                    }
                }
            }
            else
            {
                // For relay 2 the check uses relay 1's stored mode, not its combo box. A leftover
                // "batch" entry is removed, and a relay 2 type of batch setup falls back to off,
                // both on screen and in ScrnSup.
                if (ScrnSup.CF_Rly1Mode != (byte)ScreenSupport.ValuesRelays.batch_net
                    && cboROutType2.Items[4].ToString() == "batch")
                {
                    cboROutType2.Items.RemoveAt(4);
                    if (qlocRlyType == (byte)ScreenSupport.ValuesROutType.batchsetup)
                    {
                        qlocRlyType = (byte)ScreenSupport.ValuesROutType.off;
                        cboROutType2.SelectedIndex = 0;
                        ScrnSup.CF_Rly2Mode = 0;
                    }
                }
                //If relay1 is not set to batch then relay2 cannot be set to batch
                if (ScrnSup.CF_Rly1Mode != (byte)ScreenSupport.ValuesRelays.batch_net && qlocRlyType == (byte)ScreenSupport.ValuesROutType.batchsetup)
                {
                    // Any batch setup type that survives here without relay 1 in batch_net is
                    // shown as STW.
                    qlocRlyType = (byte)ScreenSupport.ValuesROutType.STW;
                }
            }

            // Every case of the type switch below assigns the function again; this selection from
            // the off list stands only when qlocRlyType matches none of those cases.
            qlocRlyFunction = cbo_selects_wrapper(ScrnSup.ROutFuncOff, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, locROutFunction, relayMode, whichRly);

            if (alarmMode != (byte)ScreenSupport.ValuesRelayAlarm.off)
            {
                // The alarm combo box is filled from the alarm type list and selected from the
                // stored alarm mode.
                locAlarmFunction = cbo_selects_wrapper(ScrnSup.ROutAlarmType, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, locROutAlarm, alarmMode, whichRly);
            }
            else
            {
                // When the alarm is off, the off list is loaded and high is passed as the value to
                // select.
                locAlarmFunction = cbo_selects_wrapper(ScrnSup.ROutAlarmOff, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, locROutAlarm, (byte)ScreenSupport.ValuesRelayAlarm.high, whichRly);
            }

            //hide all the controls and show them later depending on the relay/alarm mode

            locROutFunction.Visible = false;
            // Everything is hidden first, and each type case below only switches controls on, so a
            // panel from the previously shown type cannot stay visible. The alarm combo box is
            // re-enabled here because the relay 2 pump path may disable it. The set-point box and
            // its labels are not in this list and keep their current visibility.
            locROutAlarm.Visible = false;
            locROutAlarm.Enabled = true;
            locROutFunctionLabel.Visible = false;
            locROutResetLabel.Visible = false;
            locROutResetUnitLabel.Visible = false;
            locROutReset.Visible = false;
            locpanRlyAlarm.Visible = false;
            locpanRlyDelay.Visible = false;
            locpanRlyAlarmFlags.Visible = false;
            locpanRlyTimer.Visible = false;
            locPanRlyPumpCtrl.Visible = false;
            locpanRlyResetAction.Visible = false;
            locpanRlySample.Visible = false;
            locpanRlyBatch.Visible = false;
            locPanBatchCount.Visible = false;
            locBatchFuncLabel.Visible = false;
            lblPumpFunc.Visible = false;
            // Only relay 1 has a pump alternate-time panel to hide.
            if (whichRly) //Relay 1
                panPumpAltTime1.Visible = false;

            switch (qlocRlyType)
            {
                // Off: both combo boxes are reloaded from their off lists and nothing else is
                // shown.
                case (byte)ScreenSupport.ValuesROutType.off:
                    //off
                    qlocRlyFunction = cbo_selects_wrapper(ScrnSup.ROutFuncOff, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, locROutFunction, relayMode, whichRly);
                    locAlarmFunction = cbo_selects_wrapper(ScrnSup.ROutAlarmOff, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, locROutAlarm, (byte)ScreenSupport.ValuesRelayAlarm.high, whichRly);
                    break;
                case (byte)ScreenSupport.ValuesROutType.alarm:
                    //alarm
                    //Set the ROutType cbo from relay mode
                    qlocRlyFunction = cbo_selects_wrapper(ScrnSup.ROutFuncAlarm, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, locROutFunction, relayMode, whichRly);
                    //Setup the ALarm controls from the Alarm FUNCTIONS mode
                    locAlarmFunction = cbo_selects_wrapper(ScrnSup.ROutAlarmType, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, locROutAlarm, alarmMode, whichRly);

                    // Alarm type: the function label becomes the alarm-function caption and the
                    // alarm combo box is shown.
                    locROutFunctionLabel.Text = "alarm function";
                    locROutFunctionLabel.Visible = true;
                    // Positions are design coordinates scaled by the form's size factors and
                    // truncated by the int cast. For example, with HeightFactor 1.5 the top of 66
                    // becomes 99.
                    locROutAlarm.Top = (int)(66d * HeightFactor);
                    locROutAlarm.Left = (int)(279d * WidthFactor);
                    locROutAlarm.Visible = true;

                    // This relies on the order of ValuesRelayAlarm: alarm functions that sort
                    // below monitor get the full set-point layout, with reset action, alarm, delay
                    // and flag panels.
                    if (locAlarmFunction < (byte)ScreenSupport.ValuesRelayAlarm.monitor)
                    {
                        locpanRlyDelay.Top = (int)(256d * HeightFactor);
                        locpanRlyDelay.Left = (int)(290d * WidthFactor);
                        locpanRlyDelay.Visible = true;

                        locpanRlyResetAction.Top = (int)(99d * HeightFactor);
                        locpanRlyResetAction.Left = (int)(290d * WidthFactor);
                        locpanRlyResetAction.Visible = true;

                        locpanRlyAlarm.Top = (int)(155d * HeightFactor);
                        locpanRlyAlarm.Left = (int)(290d * WidthFactor);
                        locpanRlyAlarm.Visible = true;

                        locpanRlyAlarmFlags.Top = (int)(375d * HeightFactor);
                        locpanRlyAlarmFlags.Left = (int)(290d * WidthFactor);
                        locpanRlyAlarmFlags.Visible = true;
                        locROutSetLabel.Text = "set point";
                        locROutResetLabel.Text = "reset point";
                        // Only alarm functions below latching_hi_latching show a reset point.
                        // Latching functions between that value and monitor show the set point
                        // alone.
                        if (locAlarmFunction < (byte)ScreenSupport.ValuesRelayAlarm.latching_hi_latching)
                        {
                            locROutResetLabel.Visible = true;
                            locROutReset.Visible = true;
                            locROutResetUnitLabel.Visible = true;
                        }

                        // The alarm function value is stored as the relay's source in ScrnSup.
                        // This happens before the set and reset texts are formatted and the units
                        // labels are looked up through get_source.
                        locAlarmSource = locAlarmFunction;

                        if (whichRly)
                        {
                            ScrnSup.Rly1Src = locAlarmSource;
                            locROutSet.Text = ScrnSup.CF_Rly1Setpoint.ToString(formatDP(locROutSet));
                            locROutReset.Text = ScrnSup.CF_Rly1Resetpoint.ToString(formatDP(locROutReset));
                            // When relay 1 alternates with alarms and relay 2 is in pump1 mode,
                            // relay 2's alarm selection copies relay 1's by index. The mapped
                            // value is stored as relay 2's alarm mode, and retVal reports the
                            // change.
                            if ((qlocRlyFunction == (byte)ScreenSupport.ValuesROutFunction.alternate_with_alarms)
                                && (ScrnSup.CF_Rly2Mode == (byte)ScreenSupport.ValuesRelays.pump1))
                            {
                                cboROutAlarm2.SelectedIndex = cboROutAlarm1.SelectedIndex;

                                ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
                                retVal = true;
                            }
                        }
                        else
                        {
                            ScrnSup.Rly2Src = locAlarmSource;
                            locROutSet.Text = ScrnSup.CF_Rly2Setpoint.ToString(formatDP(locROutSet));
                            locROutReset.Text = ScrnSup.CF_Rly2Resetpoint.ToString(formatDP(locROutReset));
                        }
                        // Units labels are taken from the source of each box, which the Rly1Src or
                        // Rly2Src value stored above feeds.
                        locROutSetUnitLabel.Text = ScrnSup.get_units(get_source(locROutSet));
                        locROutResetUnitLabel.Text = ScrnSup.get_units(get_source(locROutReset));
                    }

                    // Monitor shows the reset action, delay and flag panels at the same positions
                    // as above. It has no alarm panel and no reset point.
                    if (locAlarmFunction == (byte)ScreenSupport.ValuesRelayAlarm.monitor)
                    {
                        locpanRlyResetAction.Top = (int)(99d * HeightFactor);
                        locpanRlyResetAction.Left = (int)(290d * WidthFactor);
                        locpanRlyResetAction.Visible = true;

                        locpanRlyDelay.Top = (int)(256d * HeightFactor);
                        locpanRlyDelay.Left = (int)(290d * WidthFactor);
                        locpanRlyDelay.Visible = true;

                        locpanRlyAlarmFlags.Top = (int)(375d * HeightFactor);
                        locpanRlyAlarmFlags.Left = (int)(290d * WidthFactor);
                        locpanRlyAlarmFlags.Visible = true;
                    }
                    break;
                // Pump type: relay 1 and relay 2 draw their functions from different pump lists.
                // This goes through cbo_selects directly, not the wrapper.
                case (byte)ScreenSupport.ValuesROutType.pump:
                    //pump
                    if (whichRly)
                    {
                        qlocRlyFunction = cbo_selects(ScrnSup.ROutFuncPump1, ScrnSup.ROut1FuncMap, locROutFunction, relayMode);
                    }
                    else
                    {
                        qlocRlyFunction = cbo_selects(ScrnSup.ROutFuncPump2, ScrnSup.ROut2FuncMap, locROutFunction, relayMode);
                        // If relay 1 is stored in pump2 mode, relay 2's alarm combo box is
                        // disabled. Its function is forced to the first map entry, and that
                        // entry's value is written to relay 2's mode.
                        if (ScrnSup.CF_Rly1Mode == (byte)ScreenSupport.ValuesRelays.pump2)
                        {
                            locROutAlarm.Enabled = false;
                            cboROutFunction2.SelectedIndex = 0;
                            ScrnSup.CF_Rly2Mode = ScrnSup.ROut2FuncMap[0];
                        }
                        else
                        {
                            locROutAlarm.Enabled = true;
                        }
                    }

                    // The instant and alternate comparisons below see 2 whenever the selected
                    // function came back as 0.
                    if (qlocRlyFunction == 0)
                    {
                        qlocRlyFunction = 2;
                    }

                    locROutFunctionLabel.Text = "source";
                    locROutFunctionLabel.Visible = true;
                    // Only relay 1 shows the pump function combo box and its label. Relay 2 keeps
                    // its function combo box hidden from the reset above.
                    if (whichRly)
                    {
                        //show
                        lblPumpFunc.Visible = true;
                        locROutFunction.Top = (int)(121d * HeightFactor);
                        locROutFunction.Left = (int)(28d * WidthFactor);
                        locROutFunction.Visible = true;
                    }
                    locROutAlarm.Top = (int)(66d * HeightFactor);
                    locROutAlarm.Left = (int)(279d * WidthFactor);
                    locROutAlarm.Visible = true;
                    locROutSetLabel.Text = "pump on";
                    locROutResetLabel.Text = "pump off";

                    // Instant with alarms uses the pump alarm list. For relay 2, with relay 1 in
                    // pump2 mode, the alarm selection copies relay 1's by index, and the stored
                    // result becomes locAlarmFunction.
                    if (qlocRlyFunction == (byte)ScreenSupport.ValuesROutFunction.instant_with_alarms)
                    {
                        locAlarmFunction = cbo_selects_wrapper(ScrnSup.ROutPumpType, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, locROutAlarm, alarmMode, whichRly);
                        if ((!whichRly) && (ScrnSup.CF_Rly1Mode == (byte)ScreenSupport.ValuesRelays.pump2) && (qlocRlyFunction == (byte)ScreenSupport.ValuesROutFunction.instant_with_alarms))
                        {
                            cboROutAlarm2.SelectedIndex = cboROutAlarm1.SelectedIndex;
                            ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
                            locAlarmFunction = ScrnSup.CF_Rly2AlarmMode;
                        }
                    }
                    else if (qlocRlyFunction == (byte)ScreenSupport.ValuesROutFunction.alternate_with_alarms)
                    {
                        // Alternate with alarms uses the alternate pump list and shows the
                        // alternate-time panel. If relay 2 is in pump1 mode, its alarm selection
                        // copies relay 1's by index and retVal is set.
                        locAlarmFunction = cbo_selects_wrapper(ScrnSup.ROutAltPumpType, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, locROutAlarm, alarmMode, whichRly);
                        locPanRlyPumpAltTime.Visible = true;
                        if (ScrnSup.CF_Rly2Mode == (byte)ScreenSupport.ValuesRelays.pump1)
                        {
                            cboROutAlarm2.SelectedIndex = cboROutAlarm1.SelectedIndex;
                            ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
                            retVal = true;
                        }
                    }
                    else
                    {
                        // Any other pump function gets the off alarm list, still selected from
                        // alarmMode.
                        locAlarmFunction = cbo_selects_wrapper(ScrnSup.ROutAlarmOff, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, locROutAlarm, alarmMode, whichRly);
                    }

                    // As in the alarm type, non-latching functions show pump-on and pump-off
                    // points with units. Here the alarm panel sits at the reset-action position
                    // (top 99), not at 155.
                    if (locAlarmFunction < (byte)ScreenSupport.ValuesRelayAlarm.latching_hi_latching)
                    {
                        locpanRlyDelay.Visible = true;
                        locpanRlyDelay.Top = (int)(256d * HeightFactor);
                        locpanRlyDelay.Left = (int)(290d * WidthFactor);
                        locpanRlyAlarm.Top = (int)(99d * HeightFactor);
                        locpanRlyAlarm.Left = (int)(290d * WidthFactor);
                        locpanRlyAlarm.Visible = true;

                        locROutResetLabel.Visible = true;
                        locROutReset.Visible = true;
                        locROutResetUnitLabel.Visible = true;
                        locROutSetUnitLabel.Text = ScrnSup.get_units(get_source(locROutSet));
                        locROutResetUnitLabel.Text = ScrnSup.get_units(get_source(locROutReset));
                    }

                    break;
                // Sample type: the relay's alarm mode is cleared in ScrnSup, and only the sample
                // panel is shown.
                case (byte)ScreenSupport.ValuesROutType.sample:
                    //sample
                    qlocRlyFunction = cbo_selects_wrapper(ScrnSup.ROutFuncSample, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, locROutFunction, relayMode, whichRly);
                    if (whichRly)
                    {
                        ScrnSup.CF_Rly1AlarmMode = (byte)ScreenSupport.ValuesRelayAlarm.off;
                    }
                    else
                    {
                        ScrnSup.CF_Rly2AlarmMode = (byte)ScreenSupport.ValuesRelayAlarm.off;
                    }

                    locpanRlySample.Top = (int)(45d * HeightFactor);
                    locpanRlySample.Left = (int)(277d * WidthFactor);
                    locpanRlySample.Visible = true;

                    //Setup Sample Source and update all values
                    if (whichRly)
                    {
                        // The sample source is the sample-mode combo index plus 2; for example,
                        // index 0 gives source 2. The count box is formatted and the units label
                        // is looked up from that source.
                        ScrnSup.Samp1Src = (byte)(cboRly1SampleMode.SelectedIndex + 2);
                        locpanRlySampleCnt.Text = ScrnSup.CF_Rly1SampCount.ToString(formatDP(locpanRlySampleCnt));
                        lblRlySCU.Text = ScrnSup.get_units(ScrnSup.Samp1Src);
                    }
                    else
                    {
                        ScrnSup.Samp2Src = (byte)(cboRly2SampleMode.SelectedIndex + 2);
                        locpanRlySampleCnt.Text = ScrnSup.CF_Rly2SampCount.ToString(formatDP(locpanRlySampleCnt));
                        lblRlySCU.Text = ScrnSup.get_units(ScrnSup.Samp2Src);
                    }
                    break;
                // Timer type: the alarm mode is cleared, and the function combo box is moved to
                // the top-right position used by the alarm combo box in the other types, above the
                // timer panel.
                case (byte)ScreenSupport.ValuesROutType.timer:
                    //timer
                    qlocRlyFunction = cbo_selects_wrapper(ScrnSup.ROutFuncTimer, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, locROutFunction, relayMode, whichRly);
                    if (whichRly)
                    {
                        ScrnSup.CF_Rly1AlarmMode = (byte)ScreenSupport.ValuesRelayAlarm.off;
                    }
                    else
                    {
                        ScrnSup.CF_Rly2AlarmMode = (byte)ScreenSupport.ValuesRelayAlarm.off;
                    }

                    locROutFunctionLabel.Text = "timer function";
                    locROutFunctionLabel.Visible = true;

                    locROutFunction.Top = (int)(66d * HeightFactor);
                    locROutFunction.Left = (int)(279d * WidthFactor);
                    locROutFunction.Visible = true;

                    locpanRlyTimer.Visible = true;
                    locpanRlyTimer.Top = (int)(99d * HeightFactor);
                    locpanRlyTimer.Left = (int)(290d * WidthFactor);

                    break;
                // Batch type: the alarm mode is cleared, and the batch count and batch panels are
                // shown. The batch panel's top is 22 + 113 = 135 design units.
                case (byte)ScreenSupport.ValuesROutType.batchsetup:
                    //batch
                    qlocRlyFunction = cbo_selects_wrapper(ScrnSup.ROutFuncBatch, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, locROutFunction, relayMode, whichRly);
                    if (whichRly)
                    {
                        ScrnSup.CF_Rly1AlarmMode = (byte)ScreenSupport.ValuesRelayAlarm.off;
                    }
                    else
                    {
                        ScrnSup.CF_Rly2AlarmMode = (byte)ScreenSupport.ValuesRelayAlarm.off;
                    }

                    locBatchFuncLabel.Visible = true;

                    locPanBatchCount.Top = (int)(137d * HeightFactor);
                    locPanBatchCount.Left = (int)(28d * WidthFactor);
                    locPanBatchCount.Visible = true;

                    locpanRlyBatch.Top = (int)((22 + 113d) * HeightFactor);
                    locpanRlyBatch.Left = (int)(310d * WidthFactor);
                    locpanRlyBatch.Visible = true;

                    if (whichRly)
                    {
                        // The relay's source is set to 2 before the preset units labels are looked
                        // up through get_source. Relay 1's delay panel sits at 155 + 133 = 288
                        // design units, below its preset and max-preset rows.
                        ScrnSup.Rly1Src = 2;
                        locpanRlyDelay.Visible = true;
                        locpanRlyDelay.Top = (int)((155 + 133d) * HeightFactor);
                        locpanRlyDelay.Left = (int)(310d * WidthFactor);

                        lblRlyPreset.Text = ScrnSup.get_units(get_source(locRlyPreset));
                        lblRlyMaxPreset.Text = ScrnSup.get_units(get_source(locRlyMaxPreset));
                    }
                    else
                    {
                        // Relay 2 has only the preconfig box, so its delay panel sits higher, at
                        // 155 + 37 = 192 design units.
                        ScrnSup.Rly2Src = 2;
                        locpanRlyDelay.Visible = true;
                        locpanRlyDelay.Top = (int)((155 + 37d) * HeightFactor);
                        locpanRlyDelay.Left = (int)(310d * WidthFactor);

                        lblRlyPreset.Text = ScrnSup.get_units(get_source(locRlyPreconfigIn));
                    }
                    break;
                // STW: the function is selected and the alarm mode cleared. No panel beyond those
                // left visible after the reset is shown.
                case (byte)ScreenSupport.ValuesROutType.STW:
                    qlocRlyFunction = cbo_selects_wrapper(ScrnSup.ROutFuncStopW, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, locROutFunction, relayMode, whichRly);
                    if (whichRly)
                    {
                        ScrnSup.CF_Rly1AlarmMode = (byte)ScreenSupport.ValuesRelayAlarm.off;
                    }
                    else
                    {
                        ScrnSup.CF_Rly2AlarmMode = (byte)ScreenSupport.ValuesRelayAlarm.off;
                    }
                    break;

            }
            //find the selecte index so it can be displayed in the cbo on the screen

            if (findType)
            {
                // With findType set, both combo boxes are pointed at the final function and alarm
                // values through the relay's maps. This reflects any changes made in the switch,
                // such as the pump function of 0 replaced by 2.
                if (whichRly)
                {
                    locROutFunction.SelectedIndex = (int)find_cbo_value(ScrnSup.ROut1FuncMap, qlocRlyFunction);
                    locROutAlarm.SelectedIndex = (int)find_cbo_value(ScrnSup.ROut1AlarmMap, locAlarmFunction);
                }
                else
                {
                    locROutFunction.SelectedIndex = (int)find_cbo_value(ScrnSup.ROut2FuncMap, qlocRlyFunction);
                    locROutAlarm.SelectedIndex = (int)find_cbo_value(ScrnSup.ROut2AlarmMap, locAlarmFunction);
                }
            }
            else
            {
                //If relay 1 is not set to alternate pump, relay 2 alarm selection is enabled
                if (ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex] != (byte)ScreenSupport.ValuesROutFunction.alternate_with_alarms)
                {
                    cboROutAlarm2.Enabled = true;
                }
            }

            return retVal;
        }

        ///<summary>
        /// Gets the total multiply
        ///</summary>
        ///<param name="locworki">The value of the telegram's state to determine the selection</param>
        ///<param name="ioFlag">True for input selection values, false for output selection values</param>
        ///<returns>A number, if in output mode will return an number between 0-3 which becomes the number of decimal places shown, if in input mode return the value as specified by the function</returns>
        private int get_total_multiply(int locworki, bool ioFlag)
        {
            // Output codes other than 0, 2, 3 and 6 fall through the switch and return this 0.
            int locwork = 0;

            if (!ioFlag)
            {
                // Output mode maps the total code to a decimal-place count; for example, code 6
                // returns 3 and code 3 returns 2.
                switch (locworki)
                {
                    case 0:
                        // No decimal places
                        locwork = 0;
                        break;
                    case 2:
                        // One decimal place
                        locwork = 1;
                        break;
                    case 3:
                        // Two decimal places
                        locwork = 2;
                        break;
                    case 6:
                        // Three decimal places
                        locwork = 3;
                        break;
                }
            }
            else
            {
                // Input mode uses the code directly as an index into TotalMultiplyValues, so it
                // has to be within that table's range.
                locwork = TotalMultiplyValues[locworki];
            }
            return locwork;
        }
    }
}
