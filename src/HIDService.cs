/*
 * Runs request and reply exchanges with a USB HID meter that is found by a fixed vendor and
 * product ID. A caller starts an exchange with send_command, which fills the shared usbTx report,
 * records the expected reply type and the wait state, sets the timer to 10 ms and sends.
 * HID_OnDataRecieved stores each reply in buffers owned by the main form, chosen by ExpRespType,
 * and then sets RecDataIn. HIDTimer_Tick waits for that flag and then either requests the next
 * block of a multi-packet poll, config read or config write, or returns to idle. The device
 * arrival and removal handlers keep MeterConnected, the wait state and the form's status in step.
 */
using System;
using System.Windows.Forms;
using UsbLibrary;
using System.Timers;

namespace MeterView_LL
{
    public class HIDService
    {
        #region structures

        /// <summary>
        /// States of the timer-driven machine. The HPS_WF_ states wait for RecDataIn; send_command,
        /// the tick and the removal handler move between them.
        /// </summary>
        public enum HIDProcState
        {
            HPS_IDLE = 1,
            HPS_WF_CONNECT = 2,
            HPS_CONNECTED = 3,
            HPS_WF_ID = 4,
            HPS_WF_POLL = 5,
            HPS_WF_CONFIG = 6,
            HPS_WF_CMD = 7,
            HPS_WF_SEND_CONFIG = 8,

            /// <summary>
            /// Set when a follow-up send from the tick fails; the next tick turns it back into
            /// HPS_IDLE without retrying.
            /// </summary>
            HPS_ERROR = 9
        }

        /// <summary>
        /// Command bytes, as send_command handles them.
        /// </summary>
        public enum HIDCommand
        {
            CMD_GET_ID = 1,
            CMD_GET_POLL = 2,
            CMD_TEST_PW = 4,
            CMD_CHANGE_PW = 5,
            CMD_GET_CONFIG = 8,
            /// <summary>
            /// Config writing does not use the generic branch of send_command; that method hands it
            /// to send_meter_config for a multi-packet upload.
            /// </summary>
            CMD_WRITE_CONFIG = 9,
            CMD_SAVE_CONFIG = 10,
            CMD_FACT_DEFS = 12,
            CMD_SET_TOTAL = 16,
            CMD_SET_GTOTAL = 22,
            CMD_RESET_TOTAL = 23,
            CMD_RESET_PRESSURE = 24,
            CMD_RESET_RELAYS = 25,
            CMD_RESETGT_NR = 31,
            CMD_SET_METER_MODEL = 36,
            /// <summary>
            /// Handled separately by send_command: it goes out as command byte 8 with data[0] in
            /// byte 2, and its reply is stored as a generic command reply.
            /// </summary>
            CMD_GET_PW_TO_RESET = 128
        }

        /// <summary>
        /// Byte 2 of a poll request: the first half; the tick asks the second with 2.
        /// </summary>
        public enum HIDPollCommand
        {
            PRESSURE_UNITS = 1
        }

        private enum PW_STATE
        {
            WriteConfigPW = 1
        }

        /// <summary>
        /// Selects how HID_OnDataRecieved stores the next incoming report.
        /// </summary>
        private enum HIDRespType
        {
            HRT_DEV_INFO = 1,
            HRT_ID,
            HRT_POLL,
            HRT_CONFIG,
            HRT_SEND_CONFIG,
            HRT_CMD
        }
        #endregion

        #region variables
        /// <summary>
        /// Number of bytes copied from each HRT_CMD reply into CmdResponse, so an incoming report
        /// must hold at least this many.
        /// </summary>
        public const int CMD_RESP_SIZE = 32;

        MVLL_Main       MainForm;

        /// <summary>
        /// Set and cleared only by the specified-device arrival and removal handlers; received data
        /// is ignored while it is false.
        /// </summary>
        public bool     MeterConnected;
        public bool     MeterIDReady;
        public bool     MeterPollReady;
        public bool     MeterConfigReady;

        public bool     GetMeterID;
        public bool     GetMeterPoll;
        public bool     GetMeterConfig;
        public bool     SendMeterConfig;
        public bool     SendCommand;
        public bool     TestPassword;
        public bool     SetPassword;

        /// <summary>
        /// Set only when MeterConnected flips. Nothing in this class clears it, so it stays true
        /// until it is cleared elsewhere.
        /// </summary>
        public bool     MeterConnectChange;

        /// <summary>
        /// Length of the last request built by the generic branch of send_command: the two header
        /// bytes plus the argument count.
        /// </summary>
        public byte CmdCount;
        public byte RespCount;

        /// <summary>
        /// One outgoing report shared by all requests. Each request rewrites only its leading
        /// bytes, so later bytes keep whatever earlier requests left there. Replies are checked
        /// against usbTx[1], the command byte.
        /// </summary>
        byte[]          usbTx   = new byte[64];
        byte[]          usbRx   = new byte[64];

        byte[]          CmdArgs = new byte[16];
        /// <summary>
        /// Raw copy of the latest generic command reply, header bytes included.
        /// </summary>
        public byte[]   CmdResponse = new byte[CMD_RESP_SIZE];

        /// <summary>
        /// Written by send_command, the tick and the removal handler; only the tick acts on it.
        /// </summary>
        public HIDProcState HIDTimeState = HIDProcState.HPS_IDLE;

        int             Testint;

        HIDRespType     ExpRespType;
        System.Timers.Timer HIDTimer;
        public UsbHidPort HIDLib;

        /// <summary>
        /// Identifiers the library is told to look for in check_for_meter_connected.
        /// </summary>
        ushort          VID = 0x16D0;
        ushort          PID = 0x0E06;
        /// <summary>
        /// Byte offset of the block in flight. When reading it is the destination in MeterPoll or
        /// MeterConfig; when writing it is the source in MeterConfig.
        /// </summary>
        int             RecDataIndex;
        /// <summary>
        /// Cleared before each send and set by the receive handler; a waiting state moves on only
        /// after it turns true.
        /// </summary>
        bool            RecDataIn;
        /// <summary>
        /// False when the command byte of the last reply did not match the request.
        /// </summary>
        bool            RespOK;

        PW_STATE        WhichPWProcess;

        #endregion

        #region Constructor

        /// <summary>
        /// Wires the library's device and data events to this instance and starts the timer at 1 s.
        /// The meter counts as disconnected until the specified-device arrival event fires.
        /// </summary>
        public HIDService(MVLL_Main locClass)
        {
            MainForm = locClass;
            // instantiate & configure USGLIB
            // create HID port instance
            HIDLib = new UsbHidPort();

            HIDLib.OnSpecifiedDeviceArrived += new System.EventHandler(this.HID_OnSpecifiedDeviceArrived);
            HIDLib.OnSpecifiedDeviceRemoved += new System.EventHandler(this.HID_OnSpecifiedDeviceRemoved);
            HIDLib.OnDeviceArrived += new System.EventHandler(this.HID_OnDeviceArrived);
            HIDLib.OnDeviceRemoved += new System.EventHandler(this.HID_OnDeviceRemoved);
            HIDLib.OnDataRecieved += new DataRecievedEventHandler(this.HID_OnDataRecieved);
            HIDLib.OnDataSend += new System.EventHandler(this.HID_OnDataSend);

            MeterConnected = false;
            MeterConnectChange = false;    

            HIDTimer = new System.Timers.Timer();       // timer driving the HID state machine
            HIDTimer.Elapsed += new System.Timers.ElapsedEventHandler(HIDTimer_Tick);
            HIDTimer.Interval = 1000.0;         // mSecs, begin with 1 second
            HIDTimer.Start();
        }

        #endregion

        #region functions

        // *****************************************************************************
        // **************************** HID COMMUNICATION ******************************
        // *****************************************************************************

        public bool send_command(byte locCommand, byte[] data, byte count = 0)
        {
            // Builds and sends one request and arms the state machine to wait for its reply.
            // Returns false only when the send fails. A command byte not listed in any case falls
            // through every branch, sends nothing and returns true.
            bool result = true;
            int i;

            switch (locCommand)
            {
                case 1:
                case 2:
                case 4:
                case 5:
                case 8:
                case 10:
                case 12:
                case 16:
                case 22:
                case 23:
                case 24:
                case 25:
                case 31:
                case 36:

                    // Report layout is 0x3f, then the command byte, then count argument bytes from
                    // data. data must hold at least count bytes, and count must be at most 62 to
                    // fit the 64-byte report.
                    usbTx[0] = 0x3f;
                    usbTx[1] = locCommand;
                    for (i = 0; i < count; i++)
                    {
                        usbTx[i + 2] = data[i];
                    }
                    CmdCount = (byte)(count + 2);

                    // Cleared before sending so the tick waits for a reply that arrives after this
                    // request.
                    RecDataIn = false;

                    switch (locCommand)
                    {
                        // A poll fills MeterPoll from offset 0; the tick then asks for the second
                        // half.
                        case 2:
                            RecDataIndex = 0;
                            ExpRespType = HIDRespType.HRT_POLL;
                            HIDTimeState = HIDProcState.HPS_WF_POLL;
                            break;
                        case 8:
                            // A config read always starts at block 0, overwriting any argument
                            // copied into byte 2, and fills MeterConfig from offset 0.
                            usbTx[2] = 0;
                            RecDataIndex = 0;
                            ExpRespType = HIDRespType.HRT_CONFIG;
                            HIDTimeState = HIDProcState.HPS_WF_CONFIG;
                            break;
                        case 1:
                            ExpRespType = HIDRespType.HRT_ID;
                            HIDTimeState = HIDProcState.HPS_WF_ID;
                            break;
                        default:
                            HIDTimeState = HIDProcState.HPS_WF_CMD;
                            ExpRespType = HIDRespType.HRT_CMD;
                            break;
                    }

                    // get data from HID interface after sending command
                    HIDTimer.Stop();
                    // A 10 ms interval checks for the reply quickly. It stays at 10 ms until an
                    // idle tick sets it back to 100 ms.
                    HIDTimer.Interval = 10.0;
                    HIDTimer.Start();

                    // CmdCount only limits what hid_send logs; the whole usbTx buffer is handed to
                    // the library.
                    if (hid_send(usbTx, this.CmdCount) != "Ok")
                    {
                        result = false;
                    }
                    break;
                case 9:
                    // The upload starts at offset 0. send_meter_config builds the first 48-byte
                    // packet and clears RecDataIn itself. This branch leaves the timer interval as
                    // it is.
                    RecDataIndex = 0;
                    ExpRespType = HIDRespType.HRT_SEND_CONFIG;

                    if (send_meter_config(RecDataIndex) == "Ok")
                    {
                        HIDTimeState = HIDProcState.HPS_WF_SEND_CONFIG;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case 128:
                    // Uses one argument byte from data[0], so data must not be empty.
                    this.usbTx[0] = 0x3f;
                    this.usbTx[1] = 8;
                    this.usbTx[2] = data[0];
                    RecDataIndex = 0;

                    RecDataIn = false;

                    HIDTimeState = HIDProcState.HPS_WF_CMD;
                    ExpRespType = HIDRespType.HRT_CMD;
                    // get data from HID interface after sending command
                    HIDTimer.Stop();
                    HIDTimer.Interval = 10.0;
                    HIDTimer.Start();
                    
                    if (hid_send(usbTx, 3) != "Ok")
                    {
                        result = false;
                    }
                    break;
            }
            return (result);
        }
        #endregion

        #region tick

        // ************************ HIDTimer_Tick *********************************

        private void HIDTimer_Tick(object sender, EventArgs e)
        {
            // Stopped for the length of the handler and restarted at the end, so each wait
            // interval counts from the end of this handler.
            HIDTimer.Stop();

            switch(HIDTimeState)
            {

            case HIDProcState.HPS_IDLE:

                // Idle ticks run every 100 ms; any send_command lowers this to 10 ms.
                HIDTimer.Interval = 100;

                break;
            case HIDProcState.HPS_WF_ID:
            case HIDProcState.HPS_WF_CMD:
                // Single-packet replies: one arrival ends the exchange.
                if (RecDataIn == true)
                {
                    HIDTimeState = HIDProcState.HPS_IDLE;
                }
                break;
            case HIDProcState.HPS_WF_POLL:
                if (RecDataIn == true)
                {
                    // Poll replies come in two halves. After the first (offset 0), byte 2 becomes
                    // 2 and the next reply goes to MeterPoll at offset 0x40 = 64. After the second
                    // reply, the exchange ends.
                    if (RecDataIndex == 0)
                    {
                        RecDataIndex = 0x40;
                        usbTx[2] = 0x02;
                        ExpRespType = HIDRespType.HRT_POLL;

                        RecDataIn = false;
                        if (hid_send(usbTx, 3) != "Ok")
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }

                    }
                    else
                    {
                        HIDTimeState = HIDProcState.HPS_IDLE;
                    }
                }
                break;
              case HIDProcState.HPS_WF_CONFIG:
                if (RecDataIn == true)
                {
                    // The config is read in 48-byte steps, and byte 2 holds the offset in 16-byte
                    // units: offset 0x30 sends 3, 0x60 sends 6, and so on up to 0x390, which sends
                    // 0x39. After the reply for 0x390 this test fails and the read ends, so 20
                    // requests cover offsets 0 to 0x3BF.
                    if (RecDataIndex <= 0x0360)
                    {
                        RecDataIndex += 0x30;
                        usbTx[2] = (byte)(RecDataIndex >> 4);
                        ExpRespType = HIDRespType.HRT_CONFIG;

                        RecDataIn = false;
                        if (hid_send(usbTx, 3) != "Ok")
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }

                    }
                    else
                    {
                        HIDTimeState = HIDProcState.HPS_IDLE;
                    }
                }
                break;
            case HIDProcState.HPS_WF_SEND_CONFIG:
                if (RecDataIn == true)
                {
                    // Uses the same stepping as the config read: each reply advances the source
                    // offset by 48 until the packet for 0x390 has been answered.
                    if (RecDataIndex <= 0x0360)
                    {
                        RecDataIndex += 0x30;
                        if (send_meter_config(RecDataIndex) != "Ok")
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }
                    }
                    else
                    {
                        HIDTimeState = HIDProcState.HPS_IDLE;
                    }
                }

                break;
            case HIDProcState.HPS_ERROR:
                HIDTimeState = HIDProcState.HPS_IDLE;
                break;
            }

            HIDTimer.Start();
        }

        private string send_meter_config(int recOffset)
        {
            // Builds one 56-byte config-write report from MeterConfig, starting at recOffset, and
            // sends it. Returns "Ok" or an error text, which includes any exception raised while
            // reading MeterConfig.
            string msgFile = "Ok";
            int n;
            int offset = recOffset;
            try
            {
                // Block index in 16-byte units. Offset 0x390 gives 0x39, which is pulled back to
                // block 0x38 and offset 0x380. The last packet therefore covers 0x380–0x3AF and
                // overlaps the previous one (0x360–0x38F) by 16 bytes.
                byte loc_index = (byte)(recOffset >> 4);    // set up temp to precede increment

                if (loc_index == 0x39)
                {
                    loc_index--;
                    offset -= 0x10;
                }

                // Layout is 0x3f, 9, then three records at 2, 0x14 and 0x26, each made of a block
                // index, a zero byte and 16 data bytes, for 0x38 bytes in all. The indices are
                // consecutive; for example, offset 0x30 gives 3, 4 and 5.
                this.usbTx[0] = 0x3f;
                this.usbTx[1] = 9;
                this.usbTx[2] = loc_index++;
                this.usbTx[3] = 0;
                for (n = 4; n < 0x14; n++)
                {
                    this.usbTx[n] = MainForm.ScrnSup.MeterConfig[offset++];
                }
                // After each loop n already points past the data, so these two post-increments
                // fill the header of the next record.
                this.usbTx[n++] = loc_index++;
                this.usbTx[n++] = 0;
                for (n = 0x16; n < 0x26; n++)
                {
                    this.usbTx[n] = MainForm.ScrnSup.MeterConfig[offset++];
                }
                this.usbTx[n++] = loc_index++;
                this.usbTx[n++] = 0;
                for (n = 0x28; n < 0x38; n++)
                {
                    this.usbTx[n] = MainForm.ScrnSup.MeterConfig[offset++];
                }

                ExpRespType = HIDRespType.HRT_SEND_CONFIG;

                RecDataIn = false;
                msgFile = hid_send(usbTx, 0x38);
            }
            catch (Exception exp)
            {
                msgFile = "Config Catch " + exp.Message;
            }
            return (msgFile);
        }
        #endregion

        #region HID_write

        private string hid_send(byte[] usbTx, UInt16 count)
        {
            // Logs count bytes, then passes the whole buffer to SendData, so count only limits the
            // log. Returns "Ok", or an error text when no meter is open or SendData throws.
            string msgFile = "Ok";
            MainForm.GPFileIO.write_commlog( "Send ", usbTx, (count));


            try
            {
                // get device instance and use HID interface
                if (HIDLib.SpecifiedDevice != null)
                {
                    HIDLib.SpecifiedDevice.SendData(usbTx);
                }
                else
                {
                    msgFile = "Send error, No Meter";
                }
            }
            catch (Exception exp)
            {
                msgFile = "Send Catch " + exp.Message;
            }

            return (msgFile);
        }

        #endregion

        #region check_for_meter_connected

        // ******************************** CHECK FOR METER CONNECTED CHANGE ******************************
        public void check_for_meter_connected()
        {
            try
            {
                // The IDs are set before each presence check. An exception is shown to the user as
                // a status message and is not rethrown.
                HIDLib.VendorId  = VID;
                HIDLib.ProductId = PID;
                HIDLib.CheckDevicePresent();
            }
            catch
            {
                MainForm.ShowStatus.show_status("HID Fail?", "HID Connection status", 30);
            }
        }

        #endregion


        #region HID_events

        // ******************************** USB EVENTS ******************************

        private void HID_OnDeviceArrived(object sender, EventArgs e)
        {
            MainForm.GPFileIO.write_commlog("HID Arrived\r\n");
        }

        private void HID_OnDeviceRemoved(object sender, EventArgs e)
        {
            MainForm.GPFileIO.write_commlog("HID Removed\r\n");
        }

        private void HID_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            // MeterConnectChange marks only the change from disconnected to connected; a repeated
            // arrival just logs again and refreshes the status.
            if (this.MeterConnected == false)
            {
                this.MeterConnectChange = true;
            }
            MainForm.GPFileIO.write_commlog("HID Spec Arrived\r\n");

            MainForm.FirstReadFlag = 2;

            this.MeterConnected = true;
            MainForm.update_prot_status("USB connected");
        }

        private void HID_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            if (this.MeterConnected == true)
            {
                this.MeterConnectChange = true;
            }

            MainForm.GPFileIO.write_commlog("HID Spec Removed\r\n");

            this.MeterConnected = false;
            MainForm.FirstReadFlag = 0;
            // Dropping to idle ends any wait in progress, because no reply can arrive from a
            // removed device.
            HIDTimeState = HIDProcState.HPS_IDLE;
            MainForm.update_prot_status("No connection");
        }

        private void HID_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            int recPackLng;

            // Reports that arrive while MeterConnected is false are dropped without setting
            // RecDataIn, so a waiting state stays where it is.
            if (MeterConnected == true)
            {
                recPackLng = args.data.Length;
                RespOK = true;

                switch (ExpRespType)
                {
                    case HIDRespType.HRT_DEV_INFO:
                        MainForm.GPFileIO.write_commlog("Rec ", args.data, (ushort)16);

                        // data[1] echoes the request's command byte. A mismatch clears RespOK, but
                        // the data is still stored and RecDataIn is still set.
                        if (args.data[1] != usbTx[1])
                        {
                            RespOK = false;
                        }
                        break;
                    case HIDRespType.HRT_CMD:
                        MainForm.GPFileIO.write_commlog("Rec ", args.data, (ushort)16);

                        Buffer.BlockCopy(args.data, 0, CmdResponse, 0, CMD_RESP_SIZE);

                        if (args.data[1] != usbTx[1])
                        {
                            RespOK = false;
                        }
                        break;
                    case HIDRespType.HRT_SEND_CONFIG:
                        MainForm.GPFileIO.write_commlog("Rec ", args.data, (ushort)8);

                        if (args.data[1] != usbTx[1])
                        {
                            RespOK = false;
                        }
                         break;
                    case HIDRespType.HRT_ID:
                        MainForm.GPFileIO.write_commlog("Rec ", args.data, (ushort)24);

                        if (args.data[1] != usbTx[1])
                        {
                            RespOK = false;
                        }

                        // The copy is clipped to the length of MeterID.
                        if (recPackLng > MainForm.ScrnSup.MeterID.Length)
                        {
                            recPackLng = MainForm.ScrnSup.MeterID.Length;
                        }
                        Buffer.BlockCopy(args.data, 0, MainForm.ScrnSup.MeterID, 0, recPackLng);

                        break;
                    case HIDRespType.HRT_POLL:
                        MainForm.GPFileIO.write_commlog("Rec ", args.data, (ushort)64);

                        if (args.data[1] != usbTx[1])
                        {
                            RespOK = false;
                        }

                        // At most 64 bytes go to MeterPoll at RecDataIndex (0 or 64), so the
                        // second half reaches up to byte 127.
                        if (recPackLng > 64)
                        {
                            recPackLng = 64;
                        }
                        Buffer.BlockCopy(args.data, 0, MainForm.ScrnSup.MeterPoll, RecDataIndex, recPackLng);

                        break;
                    case HIDRespType.HRT_CONFIG:
                        MainForm.GPFileIO.write_commlog("Rec ", args.data, (ushort)64);
                        
                        if (args.data[1] != usbTx[1])
                        {
                            RespOK = false;
                        }

                        // The first two bytes are a header. Up to 48 payload bytes go to
                        // MeterConfig at RecDataIndex, matching the 48-byte step in the tick.
                        recPackLng -= 2;
                        if (recPackLng > 48)
                        {
                            recPackLng = 48;
                        }
                        Buffer.BlockCopy(args.data, 2, MainForm.ScrnSup.MeterConfig, RecDataIndex, recPackLng);
                        break;
                }
                // Set for every reply type, whether or not the command byte matched.
                RecDataIn = true;
            }
        }

        private void HID_OnDataSend(object sender, EventArgs e)
        {
            Testint = 4;
        }

        #endregion

    }
}
