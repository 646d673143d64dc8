/*
 * Lets the user edit the PV2 scale grid in place and runs the command exchange with the meter from
 * a polling timer. The edit-box handlers pick a Name for the box from the column and PV2 source,
 * validate the text with handle_numeric_entry, and send the value to an input or a display scale
 * setter. Commands go into two ring buffers that share CMD_QUEUE_SIZE: CommQueue is read by the
 * timer, while PWQueue holds commands until a password attempt is accepted. Each timer tick
 * handles startup and meter-type config loading and schedules periodic polls. It then steps a
 * state machine through send (IDLE), wait for reply (WF_RESPONSE) and optional pause (DELAY), and
 * restarts itself at 100 ms unless the application is closing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Reflection;
using System.IO;
using System.IO.Ports;
using Microsoft.Win32;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        /// <summary>
        /// Commits the edit when handle_numeric_entry returns 0, suppresses the key when it returns
        /// a negative value, and lets any other result pass the key to the box unchanged.
        /// </summary>
        private void currentPV2TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The row index is the scale point passed to every setter as a byte, and column 1
            // selects the input setters while any other column selects the display setters.
            int cellY = dgvPV2Scale.CurrentCell.RowIndex;
            int cellX = dgvPV2Scale.CurrentCell.ColumnIndex;

            // The Name is set before handle_numeric_entry is called, so during validation the box
            // carries a name that matches the column and source being edited.
            if (cellX == 1)
            {
                if (ScrnSup.CF_PV2Source == 0)
                    currentPV2TextBox.Name = "currentPV2TextBox";
                else
                    currentPV2TextBox.Name = "currentPV2S1TextBox";
            }
            else
                currentPV2TextBox.Name = "dgvPV2TextBox";

            // The typed character is passed in so handle_numeric_entry can judge it against the
            // text already in the box.
            int result = handle_numeric_entry(currentPV2TextBox, e.KeyChar);

            if (result == 0 )
            {
                if (cellX == 1)
                {
                    if (ScrnSup.CF_PV2Source == 0)
                        ScrnSup.CF_ScaleSetInputPV2(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                    else
                    {
                        // With a non-zero PV2 source, text in the feet-and-inches form is turned
                        // into a number by ftin_text_to_float instead of float.Parse.
                        if ((ScrnSup.CF_PV1UnitsType == (byte)ScreenSupport.CF_UnitsType.INCHES) && (ScrnSup.CF_PV1ScaleUnits == (byte)ScreenSupport.UnitsType.FTIN))
                            ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(currentPV2TextBox.Text), (byte)cellY);
                        else
                            ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                    }
                }
                else
                {
                    // When the PV2 units are inches shown as feet-and-inches, the converted value
                    // goes to CF_ScaleSetDispPV2Base instead of CF_ScaleSetDisplayPV2.
                    if ((ScrnSup.CF_PV2UnitsType == (byte)ScreenSupport.CF_UnitsType.INCHES) && (ScrnSup.CF_PV2ScaleUnits == (byte)ScreenSupport.UnitsType.FTIN))
                        ScrnSup.CF_ScaleSetDispPV2Base(ftin_text_to_float(currentPV2TextBox.Text), (byte)cellY);
                    else
                        ScrnSup.CF_ScaleSetDisplayPV2(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                }

                // The grid cell gets the same text that was committed to the scale, so the grid
                // and the scale setting stay in step.
                dgvPV2Scale.CurrentCell.Value = currentPV2TextBox.Text;
                // Marking the key handled stops the character from being processed by the text box
                // after the commit.
                e.Handled = true;
            }
            else if (result < 0)
                e.Handled = true;
        }

        /// <summary>
        /// Commits the value when focus leaves the box, using the same routing as KeyPress. Nothing
        /// is marked handled here because no key is involved.
        /// </summary>
        private void currentPV2TextBox_Leave(object sender, System.EventArgs e)
        {
            int cellY = dgvPV2Scale.CurrentCell.RowIndex;
            int cellX = dgvPV2Scale.CurrentCell.ColumnIndex;

            if (cellX == 1)
            {
                if (ScrnSup.CF_PV2Source == 0)
                    currentPV2TextBox.Name = "currentPV2TextBox";
                else
                    currentPV2TextBox.Name = "currentPV2S1TextBox";
            }
            else
                currentPV2TextBox.Name = "dgvPV2TextBox";

            // A carriage return is passed as the key, so validation runs as though Enter had been
            // pressed.
            if (handle_numeric_entry(currentPV2TextBox, (char)13) == 0)
            {
                if (cellX == 1)
                {
                    if (ScrnSup.CF_PV2Source == 0)
                        ScrnSup.CF_ScaleSetInputPV2(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                    else
                    {
                        if ((ScrnSup.CF_PV1UnitsType == (byte)ScreenSupport.CF_UnitsType.INCHES) && (ScrnSup.CF_PV1ScaleUnits == (byte)ScreenSupport.UnitsType.FTIN))
                            ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(currentPV2TextBox.Text), (byte)cellY);
                        else
                            ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                    }
                }
                else
                {
                    if ((ScrnSup.CF_PV2UnitsType == (byte)ScreenSupport.CF_UnitsType.INCHES) && (ScrnSup.CF_PV2ScaleUnits == (byte)ScreenSupport.UnitsType.FTIN))
                        ScrnSup.CF_ScaleSetDispPV2Base(ftin_text_to_float(currentPV2TextBox.Text), (byte)cellY);
                    else
                        ScrnSup.CF_ScaleSetDisplayPV2(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                }

                dgvPV2Scale.CurrentCell.Value = currentPV2TextBox.Text;
            }
        }

        /// <summary>
        /// Enter is validated here, but the result is ignored. Setting Handled does not set
        /// SuppressKeyPress, so the Enter character still reaches currentPV2TextBox_KeyPress, which
        /// does the commit.
        /// </summary>
        private void currentPV2TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                handle_numeric_entry(currentPV2TextBox, (char)13);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs a final commit when the grid cell is left, then detaches the edit box. Nothing
        /// happens while DataLoadFlag is set or when no edit box is held, so a second CellLeave
        /// after the box is released does nothing.
        /// </summary>
        private void dgvPV2Scale_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if ((!DataLoadFlag) && (currentPV2TextBox != null))
            {
                int cellY = dgvPV2Scale.CurrentCell.RowIndex;
                int cellX = dgvPV2Scale.CurrentCell.ColumnIndex;

                if (cellX == 1)
                {
                    if (ScrnSup.CF_PV2Source == 0)
                        currentPV2TextBox.Name = "currentPV2TextBox";
                    else
                        currentPV2TextBox.Name = "currentPV2S1TextBox";
                }
                else
                    currentPV2TextBox.Name = "dgvPV2TextBox";

                // Same validation and routing as the Leave handler, with the carriage return
                // standing in for Enter.
                if (handle_numeric_entry(currentPV2TextBox, (char)13) == 0)
                {
                    if (cellX == 1)
                    {
                        if (ScrnSup.CF_PV2Source == 0)
                            ScrnSup.CF_ScaleSetInputPV2(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                        else
                        {
                            if ((ScrnSup.CF_PV1UnitsType == (byte)ScreenSupport.CF_UnitsType.INCHES) && (ScrnSup.CF_PV1ScaleUnits == (byte)ScreenSupport.UnitsType.FTIN))
                                ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(currentPV2TextBox.Text), (byte)cellY);
                            else
                                ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                        }
                    }
                    else
                    {
                        if ((ScrnSup.CF_PV2UnitsType == (byte)ScreenSupport.CF_UnitsType.INCHES) && (ScrnSup.CF_PV2ScaleUnits == (byte)ScreenSupport.UnitsType.FTIN))
                            ScrnSup.CF_ScaleSetDispPV2Base(ftin_text_to_float(currentPV2TextBox.Text), (byte)cellY);
                        else
                            ScrnSup.CF_ScaleSetDisplayPV2(float.Parse(currentPV2TextBox.Text), (byte)cellY);
                    }
                }
                dgvPV2Scale.CurrentCell.Value = currentPV2TextBox.Text;

                // Removing handlers with new delegate instances works because delegates compare
                // equal when they have the same target and method. Unhooking all three keeps a
                // reused box from firing these handlers twice on the next edit.
                currentPV2TextBox.KeyDown -= new KeyEventHandler(currentPV2TextBox_KeyDown);
                currentPV2TextBox.KeyPress -= new KeyPressEventHandler(currentPV2TextBox_KeyPress);
                currentPV2TextBox.Leave -= new EventHandler(currentPV2TextBox_Leave);
                // Clearing the reference makes the null check above skip later CellLeave events
                // until a new edit box is assigned.
                currentPV2TextBox = null;
            }
        }

        // processing of the command queue...
        public void cmd_queue(HID_CMD_LIST locCmd)
        {
            // Adds to the tail of the CommQueue ring buffer and wraps the index to 0 after slot
            // CMD_QUEUE_SIZE-1. There is no fullness check: after CMD_QUEUE_SIZE unread adds,
            // CommQueueIn equals CommQueueOut again and the queue reads as empty.
            CommQueue[CommQueueIn++] = locCmd;
            if (CommQueueIn == CMD_QUEUE_SIZE)
                CommQueueIn = 0;
        }

        /// <summary>
        /// Same ring-buffer add for PWQueue. These commands are held here until the TRY_PW reply
        /// accepts the password and xfer_queue moves them.
        /// </summary>
        public void PW_queue(HID_CMD_LIST locCmd)
        {
            PWQueue[PWQueueIn++] = locCmd;
            if (PWQueueIn == CMD_QUEUE_SIZE)
                PWQueueIn = 0;
        }

        /// <summary>
        /// Moves every pending PWQueue entry, oldest first, onto the tail of CommQueue, so they run
        /// after anything already waiting there.
        /// </summary>
        public void xfer_queue()
        {
            while (PWQueueIn != PWQueueOut)
            {
                cmd_queue(PWQueue[PWQueueOut++]);
                if (PWQueueOut == CMD_QUEUE_SIZE)
                    PWQueueOut = 0;
            }
        }

        /// <summary>
        /// Empties PWQueue by moving the read index up to the write index. The old entries stay in
        /// the array but can no longer be reached.
        /// </summary>
        public void cancel_PW_queue()
        {
            PWQueueOut = PWQueueIn;
        }

        /// <summary>
        /// Empties both queues in the same way. This does not touch QueueState, so callers reset
        /// the state themselves if needed.
        /// </summary>
        public void cancel_queues()
        {
            CommQueueOut = CommQueueIn;
            PWQueueOut = PWQueueIn;
        }

        /// <summary>
        /// The timer is stopped on entry and restarted only at the end, so one tick never overlaps
        /// another. With the 100 ms interval set below, every countdown in this method runs in
        /// ticks of about 100 ms plus the handler's own run time.
        /// </summary>
        private void tmrMonitorPoll_Tick(object sender, EventArgs e)
        {
            tmrMonitorPoll.Stop();
            TimerIsRunning = true;

            // Startup processing...
            if (StartupFlag)
            {
                // On startup, an ID request and a password test are queued whether or not a meter
                // is present. They are only sent once HIDServ reports a connection.
                MeterAutoDetect = false;
                cmd_queue(HID_CMD_LIST.HCL_GET_ID);
                cmd_queue(HID_CMD_LIST.HCL_TEST_PW);

                if (!(HIDServ.MeterConnected))
                {
                    // Without a meter, the last-used config is loaded from the Meter Data folder
                    // under the startup path, and _MeterDefault.mve is loaded if that read fails.
                    if (!(ConfigFileIO.read_config_data(Application.StartupPath + "\\Meter Data\\" + LastUseData.LastData.LastUsedConfig)))
                    {
                        ConfigFileIO.read_config_data(Application.StartupPath +  "\\Meter Data\\_MeterDefault.mve");
                        // The ID and config displays are refreshed from whatever ConfigFileIO has
                        // just read.
                        update_ID_info();
                        update_config_info();

                        ShowStatus.show_status("_MeterDefault.mve configuration file has been loaded", "File Loaded", 5);
                    }
                    else
                    {
                        update_ID_info();
                        update_config_info();

                        ShowStatus.show_status(LastUseData.LastData.LastUsedConfig + " configuration file has been loaded", "File Loaded", 5);
                    }
                }

                // Cleared so that this startup block runs only on the first tick.
                StartupFlag = false;
            }

            // A meter-type change loads a default config only when no meter is connected. The flag
            // is cleared in both cases.
            if (ChangeMeterType)
            {
                if (!(HIDServ.MeterConnected))
                {
                    // The file name is built from the combo text that follows "PD". For example,
                    // "ABC PD7" gives "_MeterDefault_7.mve". If "PD" is absent, IndexOf returns -1
                    // and the substring starts at index 1.
                    string configFileString = "_MeterDefault_" + cboMeterType.Text.Substring(cboMeterType.Text.IndexOf("PD") + 2) + ".mve";

                    if (ConfigFileIO.read_config_data(Application.StartupPath + "\\Meter Data\\" + configFileString))
                    {
                        update_ID_info();
                        update_config_info();

                        ShowStatus.show_status(configFileString + " configuration file has been loaded", "File Loaded", 5);
                        // The loaded file becomes the last-used config, which is written out with
                        // the other last-use data when the application closes.
                        LastUseData.LastData.LastUsedConfig = configFileString;
                    }
                    else
                    {
                        ShowStatus.show_status(configFileString + " configuration file ERROR", "error", 5);

                        // If the type-specific file cannot be read, the generic default file is
                        // tried next.
                        configFileString = "_MeterDefault.mve";
                        if (ConfigFileIO.read_config_data(Application.StartupPath + "\\Meter Data\\" + configFileString))
                        {
                            update_ID_info();
                            update_config_info();

                            ShowStatus.show_status(configFileString + " configuration file has been loaded", "File Loaded", 5);
                            LastUseData.LastData.LastUsedConfig = configFileString;
                        }
                        else
                        {
                            ShowStatus.show_status(configFileString + " configuration file ERROR", "error", 5);

                            // ConfigFailed is set only when both the type-specific file and the
                            // generic default file fail to load.
                            ConfigFailed = true;
                        }
                    }
                }

                ChangeMeterType = false;
            }

            if (HIDServ.MeterConnected)
            {
                // On a new connection, any commands still queued are dropped and the state returns
                // to IDLE, so no reply is awaited from the old link. The identification pair is
                // then queued again.
                if (HIDServ.MeterConnectChange)
                {
                    HIDServ.MeterConnectChange = false;
                    cancel_queues();
                    QueueState = PROC_QUEUE_STATES.PQ_IDLE;

                    cmd_queue(HID_CMD_LIST.HCL_GET_ID);
                    cmd_queue(HID_CMD_LIST.HCL_TEST_PW);

                    // The poll countdown is the setting times 10 ticks. For example, a setting of
                    // 2 gives 20 ticks of 100 ms, or about two seconds.
                    MeterPollTime = LastUseData.LastData.PMeterPollTime * 10;
                }

                // The countdown only runs while the status window is hidden and the main panel is
                // shown, so polling pauses while either is not the case.
                if ((!(ShowStatus.Visible) && panMainScreen.Visible))
                {
                    // A negative count is put back to the full period and the reset is written to
                    // the comm log.
                    if (MeterPollTime < 0)
                    {
                        MeterPollTime = LastUseData.LastData.PMeterPollTime * 10;
                        GPFileIO.write_commlog("Reset poll timer");
                    }

                    if (MeterPollTime > 0)
                        MeterPollTime--;

                    // At zero, a poll and a password test are queued and the count is reloaded. A
                    // setting of 0 reloads to 0, which queues a poll on every tick.
                    if (MeterPollTime == 0)
                    {
                        cmd_queue(HID_CMD_LIST.HCL_GET_POLL);
                        cmd_queue(HID_CMD_LIST.HCL_TEST_PW);

                        MeterPollTime = LastUseData.LastData.PMeterPollTime * 10;
                    }
                }

                switch (QueueState)
                {
                    // Counts QueueDelay down by one each tick and allows the next command to be
                    // sent once it reaches 0.
                    case PROC_QUEUE_STATES.PQ_DELAY:
                        if (QueueDelay > 0)
                            QueueDelay--;

                        if (QueueDelay == 0)
                            QueueState = PROC_QUEUE_STATES.PQ_IDLE;
                        break;

                    case PROC_QUEUE_STATES.PQ_IDLE:
                        // Sends only when CommQueue is not empty and the HID service is idle. The
                        // head command is left in place, so WF_RESPONSE can tell which reply it is
                        // handling.
                        if ((CommQueueIn != CommQueueOut) && (HIDServ.HIDTimeState == HIDService.HIDProcState.HPS_IDLE))
                        {
                            switch (CommQueue[CommQueueOut])
                            {
                                case HID_CMD_LIST.HCL_STARTUP:
                                    break;

                                case HID_CMD_LIST.HCL_GET_ID:
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_GET_ID, null);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_GET_POLL:
                                    // The poll request carries one selector byte, PRESSURE_UNITS.
                                    CmdData[0] = (byte)HIDService.HIDPollCommand.PRESSURE_UNITS;
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_GET_POLL, CmdData, (byte)1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_TEST_PW:
                                case HID_CMD_LIST.HCL_PRECHK_PW:
                                    // Tests with NULL_PW. The reply's byte 2 decides the locked or
                                    // unlocked state further down.
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_TEST_PW, NULL_PW, (byte)(NULL_PW.Length));
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_CHANGE_PW:
                                    // Both passwords are packed low byte first. For example,
                                    // CurrentPW 0x12345678 becomes 78 56 34 12 in bytes 0 to 3,
                                    // and NewPW fills bytes 4 to 7, giving 8 bytes in all.
                                    CmdData[0] = (byte)(CurrentPW & 0x000000FF);
                                    CmdData[1] = (byte)((CurrentPW >> 8) & 0x000000FF);
                                    CmdData[2] = (byte)((CurrentPW >> 16) & 0x000000FF);
                                    CmdData[3] = (byte)((CurrentPW >> 24) & 0x000000FF);
                                    CmdData[4] = (byte)(NewPW & 0x000000FF);
                                    CmdData[5] = (byte)((NewPW >> 8) & 0x000000FF);
                                    CmdData[6] = (byte)((NewPW >> 16) & 0x000000FF);
                                    CmdData[7] = (byte)((NewPW >> 24) & 0x000000FF);

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_CHANGE_PW, CmdData, 8);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_GET_CONFIG:
                                    // The config request carries a single zero byte.
                                    CmdData[0] = 0;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_GET_CONFIG, CmdData, (byte)1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_TRY_PW:
                                    // Uses the same CMD_TEST_PW as HCL_TEST_PW but sends the
                                    // user's password low byte first. Its reply decides whether
                                    // PWQueue is released or discarded.
                                    CmdData[0] = (byte)(CurrentPW & 0x000000FF);
                                    CmdData[1] = (byte)((CurrentPW >> 8) & 0x000000FF);
                                    CmdData[2] = (byte)((CurrentPW >> 16) & 0x000000FF);
                                    CmdData[3] = (byte)((CurrentPW >> 24) & 0x000000FF);

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_TEST_PW, CmdData, 4);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_WRITE_CONFIG:
                                    // The status window opens here and is closed by close_status
                                    // when the WRITE_CONFIG reply is handled.
                                    ShowStatus.show_status("Writing meter configuration, please wait", "Writing to Meter", 0);
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_WRITE_CONFIG, null);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SAVE_CONFIG:
                                    // The save request is the 4-byte password, low byte first,
                                    // followed by a zero byte, 5 bytes in all.
                                    CmdData[0] = (byte)(CurrentPW & 0x000000FF);
                                    CmdData[1] = (byte)((CurrentPW >> 8) & 0x000000FF);
                                    CmdData[2] = (byte)((CurrentPW >> 16) & 0x000000FF);
                                    CmdData[3] = (byte)((CurrentPW >> 24) & 0x000000FF);
                                    CmdData[4] = (byte)0;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_SAVE_CONFIG, CmdData, 5);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_FACT_DEFS:
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_FACT_DEFS, null);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SET_TOTAL:
                                    // CmdData is replaced by the array from BitConverter.GetBytes,
                                    // in the machine's byte order. Commands sent later write into
                                    // this new array.
                                    CmdData = BitConverter.GetBytes(InitTotal);
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_SET_TOTAL, CmdData, 8);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SET_GTOTAL:
                                    CmdData = BitConverter.GetBytes(InitGTotal);
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_SET_GTOTAL, CmdData, 8);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_TOT:
                                    // The two bytes pick which counter to reset with the same
                                    // CMD_RESET_TOTAL: 01 00 resets the total and 00 01 resets the
                                    // grand total.
                                    CmdData[0] = (byte)0x01;
                                    CmdData[1] = (byte)0;
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_RESET_TOTAL, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_GTOT:
                                    CmdData[0] = (byte)0;
                                    CmdData[1] = (byte)0x01;
                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_RESET_TOTAL, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_MAX:
                                    // CMD_RESET_PRESSURE uses the same flag pair: 00 01 resets the
                                    // maximum and 01 00 resets the minimum.
                                    CmdData[0] = (byte)0;
                                    CmdData[1] = (byte)0x01;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_RESET_PRESSURE, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_MIN:
                                    CmdData[0] = (byte)0x01;
                                    CmdData[1] = (byte)0;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_RESET_PRESSURE, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_RELAY_INFO:
                                    CmdData[0] = (byte)0x01;
                                    // Both flags are set, so one command resets the relay
                                    // information for both flag positions.
                                    CmdData[1] = (byte)0x01;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_RESET_RELAYS, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_NRRESETGT_SET:
                                    // A value of 1 sets the no-reset grand-total option and 0
                                    // clears it, both through CMD_RESETGT_NR.
                                    CmdData[0] = (byte)0x01;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_RESETGT_NR, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_NRRESETGT_CLEAR:
                                    CmdData[0] = (byte)0;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_RESETGT_NR, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SEND_MODEL:
                                    // Only the low 8 bits of ModelSel are sent.
                                    CmdData[0] = (byte)ModelSel;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_SET_METER_MODEL, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_GET_TOTPW:
                                case HID_CMD_LIST.HCL_GET_GTPW:
                                    // The total and grand-total password requests are identical.
                                    // They differ only in the reply offset read when the response
                                    // is handled.
                                    CmdData[0] = (byte)0x01;

                                    HIDServ.send_command((int)HIDService.HIDCommand.CMD_GET_PW_TO_RESET, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;
                            }
                        }
                        break;

                    case PROC_QUEUE_STATES.PQ_WF_RESPONSE:
                        // Waits until the HID service is idle again, then handles the reply for
                        // the command still at the head of the queue.
                        if (HIDServ.HIDTimeState == HIDService.HIDProcState.HPS_IDLE)
                        {
                            switch (CommQueue[CommQueueOut])
                            {
                                case HID_CMD_LIST.HCL_GET_ID:
                                    update_ID_info();

                                    // Any non-zero FirstReadFlag offers to read the meter once and
                                    // is then cleared. It is set to 2 after a factory reset or
                                    // model change so that the offer appears again.
                                    if (FirstReadFlag != 0)
                                        ShowStatus.show_status("Read_Meter", "Would you like to read the meter?", "Read Meter", "Cancel/OK");
                                    FirstReadFlag = 0;
                                    break;

                                case HID_CMD_LIST.HCL_GET_POLL:
                                    update_poll_info();
                                    break;

                                case HID_CMD_LIST.HCL_TEST_PW:
                                case HID_CMD_LIST.HCL_PRECHK_PW:
                                    // A non-zero byte 2 is treated as unlocked, and CurrentPW is
                                    // reset to 0. Zero means a password is set.
                                    if (HIDServ.CmdResponse[2] != 0)
                                    {
                                        CurrentPW = 0;
                                        MainPWSet = false;
                                        lblPasswordState.Text = "unlocked";
                                        lblMainPWAD.Text = "unlocked";
                                    }
                                    else
                                    {
                                        MainPWSet = true;
                                        lblPasswordState.Text = "locked";
                                        lblMainPWAD.Text = "locked";
                                    }

                                    // When PreChkFlag is 1, the factory-defaults sequence
                                    // continues through do_factdefs2 after the lock state is
                                    // known.
                                    if (PreChkFlag == 1)
                                        do_factdefs2();
                                    break;

                                case HID_CMD_LIST.HCL_CHANGE_PW:
                                    // Success is shown by byte 1 of the reply echoing the command
                                    // code. The same check is used for SAVE_CONFIG, FACT_DEFS,
                                    // SET_TOTAL, SET_GTOTAL and SEND_MODEL.
                                    if (HIDServ.CmdResponse[1] == (byte)HIDService.HIDCommand.CMD_CHANGE_PW)
                                    {
                                        if (ShowStatus != null)
                                            ShowStatus.close_status();

                                        ShowStatus.show_status("Password Change Success", "Status", 5);
                                    }
                                    else
                                        MessageBox.Show("Invalid password, please retry", "Error", MessageBoxButtons.OK);

                                    clear_PW_image();
                                    break;

                                case HID_CMD_LIST.HCL_GET_CONFIG:
                                    update_config_info();

                                    clear_cmd_images();

                                    if (ShowStatus != null)
                                        ShowStatus.close_status();

                                    ReadClickFlag = false;
                                    // The Read button icon is loaded again from the embedded
                                    // resource, and ReadClickFlag is cleared so another read can
                                    // be started.
                                    picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadImage.png"));
                                    break;

                                case HID_CMD_LIST.HCL_TRY_PW:
                                    // An accepted password releases the held commands into
                                    // CommQueue. A rejected one discards them and clears the
                                    // command icons.
                                    if (HIDServ.CmdResponse[2] != 0)
                                        xfer_queue();
                                    else
                                    {
                                        clear_cmd_images();
                                        cancel_PW_queue();
                                        MessageBox.Show("Invalid password, please retry", "Error", MessageBoxButtons.OK);
                                    }

                                    clear_PW_image();
                                    break;

                                case HID_CMD_LIST.HCL_WRITE_CONFIG:
                                    clear_cmd_images();
                                    if (ShowStatus != null)
                                        ShowStatus.close_status();

                                    if (PWChangeFlag)
                                        clear_PW_image();
                                    break;

                                case HID_CMD_LIST.HCL_SAVE_CONFIG:
                                    // After a successful save, the config is read back by queuing
                                    // GET_CONFIG behind the current head.
                                    if (HIDServ.CmdResponse[1] == (byte)HIDService.HIDCommand.CMD_SAVE_CONFIG)
                                    {
                                        cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
                                        ShowStatus.show_status("Configuration Save Success", "Status", 5);
                                    }
                                    else
                                        MessageBox.Show("Configuration Save Failed", "Error", MessageBoxButtons.OK);
                                    break;

                                case HID_CMD_LIST.HCL_FACT_DEFS:
                                    if (HIDServ.CmdResponse[1] == (byte)HIDService.HIDCommand.CMD_FACT_DEFS)
                                    {
                                        blank_meter_readings();
                                        ShowStatus.show_status("Factory Defaults Restore Success", "Status", 2);
                                        // Setting QueueDelay makes the state machine pause
                                        // CMD_QUEUE_SIZE ticks after this reply before the queued
                                        // GET_ID is sent.
                                        QueueDelay = CMD_QUEUE_SIZE;

                                        FirstReadFlag = 2;

                                        cmd_queue(HID_CMD_LIST.HCL_GET_ID);
                                        cmd_queue(HID_CMD_LIST.HCL_TEST_PW);
                                    }
                                    else
                                    {
                                        clear_cmd_images();
                                        MessageBox.Show("Factory Defaults Restore Failed", "Error", MessageBoxButtons.OK);
                                    }
                                    break;

                                case HID_CMD_LIST.HCL_SET_TOTAL:
                                    if (HIDServ.CmdResponse[1] != (byte)HIDService.HIDCommand.CMD_SET_TOTAL)
                                        MessageBox.Show("Command failed, please retry", "Error", MessageBoxButtons.OK);

                                    // The initial-total inputs are cleared and disabled whether or
                                    // not the command succeeded.
                                    txtInitialTotal.Text = "";
                                    chkInitTotalEnable.Checked = false;
                                    enabble_initial_Total(false);
                                    clear_init_total();
                                    break;

                                case HID_CMD_LIST.HCL_SET_GTOTAL:
                                    if (HIDServ.CmdResponse[1] != (byte)HIDService.HIDCommand.CMD_SET_GTOTAL)
                                        MessageBox.Show("Command failed, please retry", "Error", MessageBoxButtons.OK);

                                    txtInitialGTotal.Text = "";
                                    chkInitGTotalEnable.Checked = false;
                                    enabble_initial_GTotal(false);
                                    clear_init_Gtotal();
                                    break;

                                case HID_CMD_LIST.HCL_RESET_TOT:
                                    // Clears the pending main-reset flag and puts back the normal
                                    // reset icon. The same pattern is used for the grand total,
                                    // maximum and minimum.
                                    MainResetCmd = false;

                                    picResetTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
                                    break;

                                case HID_CMD_LIST.HCL_RESET_GTOT:
                                    MainResetCmd = false;

                                    picResetGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
                                    break;

                                case HID_CMD_LIST.HCL_RESET_MAX:
                                    MainResetCmd = false;

                                    picResetMax.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
                                    break;
                                case HID_CMD_LIST.HCL_RESET_MIN:
                                    MainResetCmd = false;

                                    picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png"));
                                    break;

                                case HID_CMD_LIST.HCL_RESET_RELAY_INFO:
                                    clear_R1_flag();
                                    break;

                                case HID_CMD_LIST.HCL_NRRESETGT_SET:
                                    // Once the option is set, the grand-total reset controls are
                                    // disabled and SendNewNRGT is cleared. Clearing the option
                                    // enables the controls again.
                                    chkResetGT.Enabled = false;
                                    chkResetGT.Checked = false;
                                    picResetGTotal.Enabled = false;
                                    SendNewNRGT = false;
                                    break;

                                case HID_CMD_LIST.HCL_NRRESETGT_CLEAR:
                                    chkResetGT.Enabled = true;
                                    picResetGTotal.Enabled = true;
                                    break;

                                case HID_CMD_LIST.HCL_SEND_MODEL:
                                    if (HIDServ.CmdResponse[1] == (byte)HIDService.HIDCommand.CMD_SET_METER_MODEL)
                                    {
                                        blank_meter_readings();
                                        ShowStatus.show_status("Model change successful", "Status", 2);
                                        QueueDelay = CMD_QUEUE_SIZE;

                                        FirstReadFlag = 2;

                                        cmd_queue(HID_CMD_LIST.HCL_GET_ID);
                                        cmd_queue(HID_CMD_LIST.HCL_TEST_PW);
                                    }
                                    else
                                    {
                                        clear_cmd_images();
                                        MessageBox.Show("Model change failed", "Error", MessageBoxButtons.OK);
                                    }
                                    break;

                                case HID_CMD_LIST.HCL_GET_TOTPW:
                                    // The 4-byte password is read at offset 10 of the reply for
                                    // the total, and at offset 14 for the grand total, before
                                    // finish_main_reset2 continues the reset.
                                    TempPW = BitConverter.ToUInt32(HIDServ.CmdResponse, 10);
                                    finish_main_reset2(TGTPWFlag);
                                    break;
                                case HID_CMD_LIST.HCL_GET_GTPW:
                                    TempPW = BitConverter.ToUInt32(HIDServ.CmdResponse, 14);
                                    finish_main_reset2(TGTPWFlag);
                                    break;
                            }

                            // The command is removed only after its reply has been handled, and
                            // the read index wraps the same way as the write index.
                            CommQueueOut++;
                            if (CommQueueOut == CMD_QUEUE_SIZE)
                                CommQueueOut = 0;

                            // A non-zero QueueDelay sends the state machine to DELAY. QueueDelay
                            // only counts down in that state, so it is non-zero only after one of
                            // the handlers above has set it.
                            if (QueueDelay == 0)
                                QueueState = PROC_QUEUE_STATES.PQ_IDLE;
                            else
                                QueueState = PROC_QUEUE_STATES.PQ_DELAY;
                        }
                        break;
                }
            }
            else
            {
                // On disconnect, the readings are blanked once. Queued commands stay in place
                // until the next connection cancels them.
                if (HIDServ.MeterConnectChange)
                {
                    HIDServ.MeterConnectChange = false;
                    blank_meter_readings();
                }
            }

            // Counts down once per tick. A starting value of 5, for example, restores the
            // disconnect icon on the fourth tick and then stops the count.
            if (DisconnectClickCount != 0)
            {
                DisconnectClickCount--;
                if (DisconnectClickCount == 1)
                {
                    picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisconnectImage.png"));
                    DisconnectClickCount = 0;
                }
            }

            // When closing, the last-use data is saved and the application exits without
            // restarting the timer.
            if (CloseApp)
            {
                FormIsClosing = true;

                LastUseData.write_LastUsed_data();
                Application.Exit();
            }
            else
            {
                // Request Main Timer to run again
                tmrMonitorPoll.Interval = 100;
                // Restarts the timer only after this tick's work is done, which keeps the
                // one-tick-at-a-time behavior set up by the Stop call at the top.
                tmrMonitorPoll.Start();
            }
        }
    }
}
