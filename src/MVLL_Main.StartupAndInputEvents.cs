/*
 * Holds the main form's startup and wiring, plus its handlers for screen tabs, file buttons and
 * unit/scale selections. The constructor creates the helper objects and packs the assembly version
 * into one number. Load sizes the form, sets the icon and calls app_init, which restores last-used
 * data and starts the monitor poll timer. Tab handlers hide every screen and show one panel placed
 * at TopMainScreen scaled by HeightFactor. Selection and text handlers write into ScrnSup's CF_
 * fields, and factory reset runs from a confirmation dialog through do_factdefs1 to do_factdefs2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.IO;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        #region main()

        public MVLL_APP_ID thisAppID = new MVLL_APP_ID();

        public byte[] CmdData = new byte[16];

        /// <summary>
        /// Two fixed arrays of 20 HID command slots each; they never grow.
        /// </summary>
        private HID_CMD_LIST[] CommQueue = new HID_CMD_LIST[20];
        private HID_CMD_LIST[] PWQueue = new HID_CMD_LIST[20];

        /// <summary>
        /// Indexed 0 to 3, so a time-base index of 2 reads as "hour".
        /// </summary>
        public string[] ScaleTimeBaseText = { "sec", "min", "hour", "day" };
        private byte[] TempBArray = new byte[4];

        #endregion main()


        #region Print_Support
        private int PageSizeLines = 45;
        /// <summary>
        /// LineLimit makes DrawString show only whole lines that fit the layout rectangle, so a
        /// line is never cut in half at the bottom of a page.
        /// </summary>
        private StringFormat fmt = new StringFormat(StringFormatFlags.LineLimit);
        #endregion Print_Support


        /// <summary>
        /// Fixed en-US format with user overrides turned off, so numbers formatted with it always
        /// use '.' as the decimal point whatever the PC's regional settings are.
        /// </summary>
        public NumberFormatInfo NumberFormat = new CultureInfo("en-US", false).NumberFormat;


        /// <summary>
        /// Seven reading rows; each index ties an edit box, a caption label and a value label
        /// together, and picLoad_Click fills indexes 0 to 6 from the saved labels.
        /// </summary>
        public TextBox[] LabelEditField = new TextBox[7];
        public Label[] reading_labels = new Label[7];
        public Label[] reading_values = new Label[7];

        /// <summary>
        /// One entry per letter A to Z in alphabet order, with some letters kept upper case and
        /// some lower case.
        /// </summary>
        private char[] LowerCaseChar = { 'A', 'b', 'c', 'd', 'E', 'F', 'g', 'h', 'i', 'J', 'K', 'l', 'm', 'n', 'o', 'P', 'Q', 'r', 'S', 't', 'u', 'v', 'w', 'X', 'y', 'Z' };
        /// <summary>
        /// Seven punctuation characters, space included.
        /// </summary>
        private char[] SpecChar = { ' ', '*', '+', '-', '/', '^', '_' };
        private int[] TotalMultiplyValues = { 0, 2, 3, 6 };

        public CheckBox[] MModels = new CheckBox[25];

        /// <summary>
        /// InitializeComponent runs first, so the designer controls exist before any helper is
        /// created with a reference to this form.
        /// </summary>
        public MVLL_Main()
        {
            InitializeComponent();


            DispCtrlSets = new DispSets();
            ValueLimits = new ParamLimits();
            ConfigFileIO = new ConfigData(this);
            ShowStatus = new frmStatus(this);
            ShowStatus.Owner = this;
            frmAbout = new About(this);
            GPFileIO = new MVLLFileIO(this);
            LastUseData = new MVLLLastUse(this);
            ScrnSup = new ScreenSupport(this);
            PrintSup = new PrintDefs();
            HIDServ = new HIDService(this);

            // Stays true after the constructor; nothing in this file clears it.
            StartupFlag = true;


            // The poll timer is held stopped with a 2000 ms interval here and is only started at
            // the end of app_init, once the screens and last-used data are in place.
            tmrMonitorPoll.Stop();
            tmrMonitorPoll.Interval = 2000;
            MonitorWaitCount = -1;


            //build the version number ignoring the last dot
            string[] verparts;
            AssmVersionStr = Assembly.GetEntryAssembly().GetName().Version.ToString();
            AssmVersionStr = (AssmVersionStr.Substring(0, AssmVersionStr.Length - 2));
            verparts = AssmVersionStr.Split('.');
            VersionULong = ulong.Parse(verparts[0]);
            VersionULong = (VersionULong << 16) + ulong.Parse(verparts[1]);
            VersionULong = (VersionULong << 16) + ulong.Parse(verparts[2]);

        }

        /// <summary>
        /// The window handle only exists from this point, so HID registration is done here rather
        /// than in the constructor, and it runs again if the handle is ever recreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            //This will register for HID messages
            HIDServ.HIDLib.RegisterHandle(this.Handle);
        }

        /// <summary>
        /// Each window message is passed to the HID parser before normal form processing, so device
        /// messages get seen even though the form does nothing else with them.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            HIDServ.HIDLib.ParseMessages(ref m);
            base.WndProc(ref m);

        }

        /// <summary>
        /// Order matters: the screens are set up before the last-used data is read, and that data
        /// must be loaded before the meter type, poll time and reading fields are taken from it.
        /// The poll time is stored times 10, so a saved value of 5 becomes 50.
        /// </summary>
        public void app_init()
        {
            //place a startup log entry
            CommLogText = "";
            // "hh" is a 12-hour clock with no AM/PM marker, so the log entry does not tell morning
            // from evening.
            GPFileIO.write_commlog("\r\nText -- " + DateTime.Now.ToString("hh:mm:ss") + " -- MeterView EX Startup\r\n");


            screen_init();

            LastUseData.read_LastUsed_data();

            CurrentMeterType = LastUseData.LastData.MeterType;
            MeterPollTime = LastUseData.LastData.PMeterPollTime * 10;


            restore_last_used();
            create_main_readings_fields();
            update_readings_layout();

            blank_meter_readings();

            dtpLogDate.Value = DateTime.Now;
            // Hour (0 to 23) and minute (0 to 59) are used directly as list indexes, so these
            // combo boxes must hold their values in that order starting at zero.
            cboLogTimeHour.SelectedIndex = DateTime.Now.Hour;
            cboLogTimeMinute.SelectedIndex = DateTime.Now.Minute;

            tmrMonitorPoll.Start();
        }

        /// <summary>
        /// When called from a thread other than the UI thread, this calls itself again through
        /// Invoke, which blocks until the UI thread has set the text. SetEnable below works the
        /// same way.
        /// </summary>
        public void SetText(Control target, String text)
        {
            while (target == null) ;  //wait for form to intialize
            if (target.InvokeRequired)
            {
                target.Invoke(new SetTextCallback(this.SetText), new object[] { target, text });
            }
            else
            {
                target.Text = text;
            }
        }

        public void SetEnable(Control target, Boolean state)
        {
            while (target == null) ;  //wait for form to intialize
            if (target.InvokeRequired)
            {
                target.Invoke(new SetEnableCallback(this.SetEnable), new object[] { target, state });
            }
            else
            {
                target.Enabled = state;
            }
        }

        public void update_prot_status(string locStr)
        {
            txtPortStatus.Text = locStr;
            // Setting the selection length to zero clears any highlight the new text would
            // otherwise show.
            txtPortStatus.SelectionLength = 0;
        }


        /// <summary>
        /// read_app_ID must run before the icon is loaded, because the icon path uses
        /// MVLL_APP_ID.IconFile.
        /// </summary>
        private void MVLL_Main_Load(object sender, EventArgs e)
        {
            if (Application.StartupPath.Contains("A2A_dev_dotnet"))
            {
                butForceDefalts.Visible = butForceDefalts.Enabled = true;
            }

            MVLLFileIO.read_app_ID();


            //default form setup
            Width = panTabs.Width + 6 + 5;
            // The height is the sum of the four stacked panels plus 40 pixels for the window
            // frame; the width is the tab strip plus 11.
            Height = panMainScreen.Height + panBottomStrip.Height + panTabs.Height + panHeader.Height + 40;

            MainFormTop = Top;
            MainFormLeft = Left;

            MainFormWidth = Width;
            MainFormHeight = Height;

            TopMainScreen = 223;

            // Scale factors compare the real panel size with a 613 x 1200 layout. A 490-pixel-high
            // panel gives about 0.8, so TopMainScreen 223 places the other screens at (int)(223 *
            // 0.8) = 178.
            HeightFactor = (float)panMainScreen.Height / (float)613;
            WidthFactor = (float)panMainScreen.Width / (float)1200;

            Icon IconToShow = Icon.ExtractAssociatedIcon(Application.StartupPath + "\\MVXLPrivateLabel\\" + MVLL_APP_ID.IconFile);
            Icon = IconToShow;


            // app_init is called last so the size and scale factors are already set when it builds
            // the screens.
            app_init();
        }

        /// <summary>
        /// Unlike the other tabs, the main screen is placed at a fixed Top of 175 and not scaled by
        /// HeightFactor.
        /// </summary>
        private void butConnect_Click(object sender, EventArgs e)
        {
            all_screens_off();
            panTabs.Visible = true;
            panHeader.Visible = true;
            panMainScreen.Left = 0;
            panMainScreen.Top = 175;
            panMainScreen.Visible = true;
            // Resource names are the default namespace plus the images folder; a wrong name makes
            // GetManifestResourceStream return null, and the Bitmap constructor then throws.
            picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.MSON.png"));
        }


        private void picMSOnOff_Click(object sender, EventArgs e)
        {
            if (panMainScreen.Visible == false) turn_on_MainScreen();
        }

        private void picKFactOnOff_Click(object sender, EventArgs e)
        {
            if (panKFactScreen.Visible == false) turn_on_InputScreen();
        }

        /// <summary>
        /// Runs only when this panel is hidden, so clicking the tab that is already showing does
        /// nothing. The logo and both LEDs are brought to the front after all screens are hidden so
        /// the new panel does not cover them. The tab handlers below follow the same steps.
        /// </summary>
        private void picDisplayOnOff_Click(object sender, EventArgs e)
        {
            if (panDisplayScreen.Visible == false)
            {
                all_screens_off();
                picImage5.BringToFront();   //put logo over screen edge
                picSendLR.Visible = true;
                picSendLR.BringToFront();// send led remains on, so we know it's still transmitting
                picReadLR.Visible = true;
                picReadLR.BringToFront();

                panTabs.Visible = true;
                panHeader.Visible = true;
                panDisplayScreen.Left = 0;
                panDisplayScreen.Top = (int)(TopMainScreen * HeightFactor);
                panDisplayScreen.Visible = true;
                picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisplayON.png"));
            }
        }

        private void picPulseOutOnOff_Click(object sender, EventArgs e)
        {
            if (panPulseOutScreen.Visible == false)
            {
                all_screens_off();
                picImage5.BringToFront();   //put logo over screen edge
                picSendLR.Visible = true;
                picSendLR.BringToFront();

                picReadLR.Visible = true;
                picReadLR.BringToFront();

                panTabs.Visible = true;
                panHeader.Visible = true;
                panPulseOutScreen.Left = 0;
                panPulseOutScreen.Top = (int)(TopMainScreen * HeightFactor);
                panPulseOutScreen.Visible = true;
                picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PulseOutON.png"));
            }
        }

        private void pic420mAOnOff_Click(object sender, EventArgs e)
        {
            if (pan420mAScreen.Visible == false)
            {
                all_screens_off();
                picImage5.BringToFront();   //put logo over screen edge
                picSendLR.Visible = true;
                picSendLR.BringToFront();

                picReadLR.Visible = true;
                picReadLR.BringToFront();

                panTabs.Visible = true;
                panHeader.Visible = true;
                pan420mAScreen.Left = 0;
                pan420mAScreen.Top = (int)(TopMainScreen * HeightFactor);
                pan420mAScreen.Visible = true;
                pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.mAOutON.png"));
            }
        }

        private void picRelayOnOff_Click(object sender, EventArgs e)
        {
            if (panRelayOutScreen.Visible == false)
            {
                all_screens_off();
                picImage5.BringToFront();   //put logo over screen edge
                picSendLR.Visible = true;
                picSendLR.BringToFront();

                picReadLR.Visible = true;
                picReadLR.BringToFront();

                panTabs.Visible = true;
                panHeader.Visible = true;
                panRelayOutScreen.Left = 0;
                panRelayOutScreen.Top = (int)(TopMainScreen * HeightFactor);
                panRelayOutScreen.Visible = true;
                picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayOutON.png"));
            }
        }

        private void picAdvanceOnOff_Click(object sender, EventArgs e)
        {
            if (panAdvanceScreen.Visible == false)
            {
                all_screens_off();
                picImage5.BringToFront();   //put logo over screen edge
                picSendLR.Visible = true;
                picSendLR.BringToFront();

                picReadLR.Visible = true;
                picReadLR.BringToFront();

                panTabs.Visible = true;
                panHeader.Visible = true;
                panAdvanceScreen.Left = 0;
                panAdvanceScreen.Top = (int)(TopMainScreen * HeightFactor);
                panAdvanceScreen.Visible = true;
                picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.AdvanceON.png"));
            }
        }

        private void picSystemOnOff_Click(object sender, EventArgs e)
        {
            if (panSystemScreen.Visible == false)
            {
                all_screens_off();
                picImage5.BringToFront();   //put logo over screen edge
                picSendLR.Visible = true;
                picSendLR.BringToFront();

                picReadLR.Visible = true;
                picReadLR.BringToFront();

                panTabs.Visible = true;
                panHeader.Visible = true;
                panSystemScreen.Left = 0;
                panSystemScreen.Top = (int)(TopMainScreen * HeightFactor);
                panSystemScreen.Visible = true;
                // Port type 0 turns off the slave ID, baud rate, parity and transmit-delay fields;
                // any other value turns them on.
                if (LastUseData.LastData.PPortType == 0)
                {
                    cboSlaveID.Enabled = false;
                    cboBaudRate.Enabled = false;
                    cboParity.Enabled = false;
                    txtXmitDelay.Enabled = false;
                }
                else
                {
                    cboSlaveID.Enabled = true;
                    cboBaudRate.Enabled = true;
                    cboParity.Enabled = true;
                    txtXmitDelay.Enabled = true;
                }

                picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SystemON.png"));
            }
        }

        /// <summary>
        /// Sets the disconnect flag with a count of 30, clears the screens and readings, and saves
        /// the last-used data straight away.
        /// </summary>
        private void picDisconnect_Click(object sender, EventArgs e)
        {
            DisconnectClickCount = 30;
            DisconnectFlag = true;
            picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisconnectClick.png"));
            all_screens_off();
            blank_meter_readings();
            LastUseData.write_LastUsed_data();
        }

        /// <summary>
        /// Refused with a status message while no meter is connected. Otherwise it shows the main
        /// screen, sets FirstReadFlag to 2 and raises MeterConnectChange so the connection change
        /// is flagged.
        /// </summary>
        private void picConnection_Click(object sender, EventArgs e)
        {
            if (HIDServ.MeterConnected == false)
            {
                ShowStatus.show_status("Meter is not connected", "Error", 5);
                return;
            }
            ConnectClickFlag = true;
            picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ConnectClick.png"));
            turn_on_MainScreen();
            FirstReadFlag = 2;
            HIDServ.MeterConnectChange = true;
            DisconnectFlag = false;
        }

        /// <summary>
        /// Only the flag and the pressed image change here; the backup load and the save handler
        /// below start no I/O themselves.
        /// </summary>
        private void picLoadtoBackup_Click(object sender, EventArgs e)
        {
            BLoadClickFlag = true;
            picLoadtoBackup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BLoadClick.png"));
        }

        private void picSavetoBackup_Click(object sender, EventArgs e)
        {
            BSaveClickFlag = true;
            picSavetoBackup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BSaveClick.png"));
        }

        /// <summary>
        /// Asks for a No/Yes confirmation under the key "FacDefs"; the reset is not queued here.
        /// </summary>
        private void picFactDefs_Click(object sender, EventArgs e)
        {
            FacDefsClickFlag = true;
            picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.FResetClick.png"));
            ShowStatus.show_status("FacDefs", "This will restore all meter settings to their factory defaults. Are you sure you want to continue?", "Warning", "No/Yes");
        }

        /// <summary>
        /// PreChkFlag goes back to 0. If a main password is set, the reset is put on the password
        /// queue and the user is prompted for the password; otherwise it goes straight onto the
        /// command queue.
        /// </summary>
        public void do_factdefs2()
        {
            PreChkFlag = 0;
            if (MainPWSet == true)
            {
                PW_queue(HID_CMD_LIST.HCL_FACT_DEFS);
                ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                return;
            }
            cmd_queue(HID_CMD_LIST.HCL_FACT_DEFS);
        }

        /// <summary>
        /// A result of 1 counts as "Yes": PreChkFlag becomes 1 and a password pre-check is queued,
        /// and the button stays in its pressed state. Any other result, or no meter connection,
        /// clears the flag and restores the normal image.
        /// </summary>
        public void do_factdefs1(int result)
        {
            if (HIDServ.MeterConnected == false)
            {
                FacDefsClickFlag = false;
                picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.FResetNorm.png"));
                ShowStatus.show_status("Meter is not connected", "Error", 15);
                return;
            }
            if (result == 1)
            {
                PreChkFlag = 1;
                cmd_queue(HID_CMD_LIST.HCL_PRECHK_PW);
                return;
            }
            FacDefsClickFlag = false;
            picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.FResetNorm.png"));
        }

        /// <summary>
        /// The dialog is limited to .mve files under "Meter Data". Only when the file reads back
        /// true are the plain file name (without its folder) saved as the last-used config and the
        /// seven reading labels copied into the edit fields. The flag and image are reset whether
        /// the user cancels or the read fails.
        /// </summary>
        private void picLoad_Click(object sender, EventArgs e)
        {
            LoadClickFlag = true;
            LoadFileDialog.Title = "Select meter config file to load";
            LoadFileDialog.InitialDirectory = Application.StartupPath + "\\Meter Data";
            LoadFileDialog.Filter = "Config File (*.mve)|*.mve";
            LoadFileDialog.FileName = "";
            picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.LoadClick.png"));
            if (LoadFileDialog.ShowDialog() == DialogResult.OK)
            {
                string LocFileName = LoadFileDialog.FileName;
                if (ConfigFileIO.read_config_data(LocFileName) == true)
                {
                    LastUseData.LastData.LastUsedConfig = Path.GetFileName(LocFileName);
                    for (int i = 0; i < 7; i++)
                    {
                        LabelEditField[i].Text = LastUseData.LastData.ReadingLabels[i];
                    }
                    update_ID_info();
                    update_config_info();
                }
            }
            LoadClickFlag = false;
            picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.LoadImage.png"));
            panTabs.Visible = true;
        }

        private void picSave_Click(object sender, EventArgs e)
        {
            SaveClickFlag = true;
            SaveFileDialog.Title = "Select meter config file save name";
            SaveFileDialog.InitialDirectory = Application.StartupPath + "\\Meter Data";
            SaveFileDialog.Filter = "Config File (*.mve)|*.mve";
            SaveFileDialog.FileName = "";
            picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SaveClick.png"));
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string LocFileName = SaveFileDialog.FileName;
                // The write result is not checked, so the button resets the same way whether or
                // not the save worked.
                ConfigFileIO.write_config_data(LocFileName);
            }
            SaveClickFlag = false;
            picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SaveImage.png"));
        }

        /// <summary>
        /// Index 0 means 2 points, so index n gives n + 2; with nothing selected (-1) the result is
        /// 1.
        /// </summary>
        public int get_number_of_points()
        {
            return cboNumPoints.SelectedIndex + 2;
        }

        /// <summary>
        /// Last-used data is written to disk only when the text really changes, and
        /// ModelChangedFlag is set with it. The meter details are reloaded on every index change
        /// either way.
        /// </summary>
        private void cboMeterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboMeterType.Text != LastUseData.LastData.MeterType)
            {
                LastUseData.LastData.MeterType = cboMeterType.Text;
                LastUseData.write_LastUsed_data();
                ModelChangedFlag = true;
            }
            LastUseData.LastData.MeterType = cboMeterType.Text;
            load_meter_details(cboMeterType.Text);
        }

        /// <summary>
        /// The list is split into two ranges at index 13. Index 0 gives model 1 with SFT 124, index
        /// 12 gives model 13 with 124, index 13 gives model 1 with 125, and index 15 gives model 3
        /// with 125.
        /// </summary>
        private void cboMeterType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LastUseData.LastData.MeterType = cboMeterType.Text;
            if (cboMeterType.SelectedIndex < 13)
            {
                ScrnSup.ID_Model = (byte)(cboMeterType.SelectedIndex + 1);
                ScrnSup.ID_SFT = 124;
            }
            else
            {
                ScrnSup.ID_Model = (byte)(cboMeterType.SelectedIndex - 12);
                ScrnSup.ID_SFT = 125;
            }
        }

        private void cboNumPoints_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same index + 2 mapping as get_number_of_points, stored as a byte.
            ScrnSup.CF_PV1ScaleCount = (byte)(cboNumPoints.SelectedIndex + 2);
            init_scale(ScreenSupport.PV1_SCALE); // passed value is offset of CF_PV1Flows for the current point in the EEPROM_ALIAS_DICT
        }

        private void cboPV2NumPoints_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV2ScaleCount = (byte)(cboPV2NumPoints.SelectedIndex + 2);
            init_scale(ScreenSupport.PV2_SCALE);
        }

        private void cboInputType_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cboKFactUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void txtKFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtKFactor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtKFactor_Leave(object sender, EventArgs e)
        {
        }

        private void cboScaleUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo index is turned into a unit code through ScaleUnitsMap, not stored
            // directly, so the list order must match that map.
            ScrnSup.CF_PV1ScaleUnits = ScrnSup.ScaleUnitsMap[cboScaleUnits.SelectedIndex];
            if (cboScaleUnits.Text == "CUSTOM")
            {
                force_custom(true, false, true);    // use the scale units name for the display rate name
                ScrnSup.CF_PV1DispUnits = ScrnSup.CF_PV1ScaleUnits;
            }
            else
            {
                force_custom(true, false, false); // now update the display rate name with the scale names
            }
            if (cboDispRateUnits.Text == "CUSTOM")
            {
                // The custom display-rate label is rebuilt from the scale unit and time base, for
                // example "GAL / min".
                lblDispRateCustUnits.Text = cboScaleUnits.Text + " / " + cboScaleTimeBase.Text;
            }
            init_scale(ScreenSupport.PV1_SCALE); // passed value is offset of CF_PV1Flows for the current point in the EEPROM_ALIAS_DICT
            if (ScrnSup.CF_PV2Source == 1)	// if the PV2 units are tied to the primary units
            {
                set_PV2_panel();	// refresh the PV2 unit name
            }
        }

        private void cboPV2ScaleUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV2ScaleUnits = ScrnSup.ScaleUnitsMap2[cboPV2ScaleUnits.SelectedIndex];
            // When a PV2 function is active (not 0), the CF_RhtUnits value follows the PV2 scale
            // unit.
            if (ScrnSup.CF_PV2Function != 0)
            {
                ScrnSup.CF_RhtUnits = ScrnSup.CF_PV2ScaleUnits;
            }
            set_PV2_panel();
            if (cboPV2ScaleUnits.Text == "CUSTOM")
            {
                force_custom(false, false, true);    // use the scale units name for the display rate name
                ScrnSup.CF_PV2DispUnits = ScrnSup.CF_PV2ScaleUnits;
            }
            else
            {
                force_custom(false, false, false); // now update the display rate name with the scale names
            }
        }

        private void cboDispRateUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // In ft/in mode the mapped value goes to the fraction selection instead of the PV1
            // display units.
            if (UseFtInMeter == false)
            {
                ScrnSup.CF_PV1DispUnits = ScrnSup.DispUnitsMap[cboDispRateUnits.SelectedIndex];
            }
            else
            {
                ScrnSup.CF_FtInFractionSel = ScrnSup.DispUnitsMap[cboDispRateUnits.SelectedIndex];
            }
            ScrnSup.init_scale_source();

            // The custom total and grand-total labels take their text from the custom rate name
            // when the rate unit is CUSTOM, and from the rate unit's own text otherwise.
            // update_units runs after every branch.
            if (cboDispRateUnits.Text == "CUSTOM")
            {
                lblDispRateCustUnits.Text = cboScaleUnits.Text + " / " + cboScaleTimeBase.Text;
                enable_DispRateUnits(true);
                if (cboDispTotalUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                }
                if (cboDispGTotalUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                }

            }
            else
            {
                enable_DispRateUnits(false);
                if (cboDispTotalUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = cboDispRateUnits.Text;
                }
                if (cboDispGTotalUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = cboDispRateUnits.Text;
                }
            }

            update_units();

        }

        private void cboDispTotalUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // One byte holds both the unit index and the multiplier code from TotalXMap, joined
            // with a bitwise OR. cboTotalX_SelectionChangeCommitted rebuilds the same byte, so a
            // change to either control keeps both parts.
            ScrnSup.CF_TotalDispUnits = (byte)(cboDispTotalUnits.SelectedIndex | ScrnSup.TotalXMap[cboTotalX.SelectedIndex]);
            ScrnSup.init_scale_source();

            if (cboDispTotalUnits.Text == "CUSTOM")
            {
                enable_DispTotalUnits(true);
                if (cboDispRateUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                }
                else
                {
                    lblDispTotalCustUnits.Text = cboDispRateUnits.Text;
                }
            }
            else
            {
                enable_DispTotalUnits(false);
            }
            update_units();
        }

        private void cboDispGTotalUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same bitwise-OR packing as the total units, using GTotalXMap;
            // cboGTotalX_SelectionChangeCommitted rebuilds it too.
            ScrnSup.CF_GTotalDispUnits = (byte)(cboDispGTotalUnits.SelectedIndex | ScrnSup.GTotalXMap[cboGTotalX.SelectedIndex]);
            ScrnSup.init_scale_source();

            if (cboDispGTotalUnits.Text == "CUSTOM")
            {
                enable_DispGTotalUnits(true);
                if (cboDispRateUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                }
                else
                {
                    lblDispGTotalCustUnits.Text = cboDispRateUnits.Text;
                }
            }
            else
            {
                enable_DispGTotalUnits(false);
            }
            update_units();
        }

        private void cboTotalX_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_TotalDispUnits = (byte)(cboDispTotalUnits.SelectedIndex | ScrnSup.TotalXMap[cboTotalX.SelectedIndex]);
            ScrnSup.init_scale_source();

            // The multiplier label comes from LabelX using the same index as TotalXMap.
            ScrnSup.TotalLabelX = ScrnSup.LabelX[cboTotalX.SelectedIndex];

        }

        private void cboGTotalX_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_GTotalDispUnits = (byte)(cboDispGTotalUnits.SelectedIndex | ScrnSup.GTotalXMap[cboGTotalX.SelectedIndex]);
            ScrnSup.init_scale_source();

            ScrnSup.GTotalLabelX = ScrnSup.LabelX[cboGTotalX.SelectedIndex];

        }

        private void cboDispRateTime_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV1DispRateTimeUnits = (byte)cboDispRateTime.SelectedIndex;
            ScrnSup.init_scale_source();

            update_units();
        }

        /// <summary>
        /// A result of 0 commits the padded text to the meter field, copies it to txtUnitName and
        /// the CUSTOM labels, and swallows the key. A negative result only swallows the key. A
        /// positive result lets the textbox take the key as usual.
        /// </summary>
        private void txtDispRateName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int HandleResult = handle_text_entry(txtDispRateName, e.KeyChar);
            if (HandleResult == 0)
            {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtDispRateName);
                txtUnitName.Text = ScrnSup.CF_PV1CustomUnits;
                if (cboDispTotalUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                }
                if (cboDispGTotalUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                }
                e.Handled = true;
            }
            if (HandleResult < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Passing '\r' on focus loss runs the same commit path as pressing Enter, so leaving the
        /// field without Enter still saves the text.
        /// </summary>
        private void txtDispRateName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtDispRateName, '\r') == 0)
            {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtDispRateName);
                txtUnitName.Text = ScrnSup.CF_PV1CustomUnits;
                if (cboDispTotalUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                }
                if (cboDispGTotalUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                }
            }
        }

        /// <summary>
        /// Same result handling as the PV1 name, but only the PV2 custom units and their mirror box
        /// are updated.
        /// </summary>
        private void txtPV2DispRateName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int HandleResult = handle_text_entry(txtDispPV2Name, e.KeyChar);
            if (HandleResult == 0)
            {
                ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(txtDispPV2Name);
                txtPV2UnitName.Text = ScrnSup.CF_PV2CustomUnits;
                e.Handled = true;
            }
            if (HandleResult < 0)
            {
                e.Handled = true;
            }
        }

        private void txtPV2DispRateName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtDispPV2Name, '\r') == 0)
            {
                ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(txtDispPV2Name);
                txtPV2UnitName.Text = ScrnSup.CF_PV2CustomUnits;
            }
        }

        /// <summary>
        /// Commits to the total's custom units only; no labels are refreshed.
        /// </summary>
        private void txtDispTotalName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int HandleResult = handle_text_entry(txtDispTotalName, e.KeyChar);
            if (HandleResult == 0)
            {
                ScrnSup.CF_TotalCustomUnits = pad_text_to_meter(txtDispTotalName);
                e.Handled = true;
            }
            if (HandleResult < 0)
            {
                e.Handled = true;
            }
        }

        private void txtDispTotalName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtDispTotalName, '\r') == 0)
            {
                ScrnSup.CF_TotalCustomUnits = pad_text_to_meter(txtDispTotalName);
            }
        }

        private void txtDispGTotalName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int HandleResult = handle_text_entry(txtDispGTotalName, e.KeyChar);
            if (HandleResult == 0)
            {
                ScrnSup.CF_GTotalCustomUnits = pad_text_to_meter(txtDispGTotalName);
                e.Handled = true;
            }
            if (HandleResult < 0)
            {
                e.Handled = true;
            }
        }

        private void txtDispGTotalName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtDispGTotalName, '\r') == 0)
            {
                ScrnSup.CF_GTotalCustomUnits = pad_text_to_meter(txtDispGTotalName);
            }
        }

        /// <summary>
        /// float.Parse here uses the PC's current culture, not the en-US NumberFormat field. The
        /// other conversion-factor handlers below work the same way.
        /// </summary>
        private void txtDispRateConvFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int HandleResult = handle_numeric_entry(txtDispRateConvFactor, e.KeyChar);
            if (HandleResult == 0)
            {
                ScrnSup.CF_PV1FactorCustomUnits = float.Parse(txtDispRateConvFactor.Text);
                e.Handled = true;
            }
            if (HandleResult < 0)
            {
                e.Handled = true;
            }
        }

        private void txtDispRateConvFactor_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtDispRateConvFactor, '\r') == 0)
            {
                ScrnSup.CF_PV1FactorCustomUnits = float.Parse(txtDispRateConvFactor.Text);
            }
        }

        private void txtPV2DispRateConvFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int HandleResult = handle_numeric_entry(txtPV2DispRateConvFactor, e.KeyChar);
            if (HandleResult == 0)
            {
                ScrnSup.CF_PV2FactorCustomUnits = float.Parse(txtPV2DispRateConvFactor.Text);
                e.Handled = true;
            }
            if (HandleResult < 0)
            {
                e.Handled = true;
            }
        }

        private void txtPV2DispRateConvFactor_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtPV2DispRateConvFactor, '\r') == 0)
            {
                ScrnSup.CF_PV2FactorCustomUnits = float.Parse(txtPV2DispRateConvFactor.Text);
            }
        }

        private void txtDispTotalConvFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int HandleResult = handle_numeric_entry(txtDispTotalConvFactor, e.KeyChar);
            if (HandleResult == 0)
            {
                ScrnSup.CF_TotalFactorCustomUnits = float.Parse(txtDispTotalConvFactor.Text);
                e.Handled = true;
            }
            if (HandleResult < 0)
            {
                e.Handled = true;
            }
        }

        private void txtDispTotalConvFactor_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtDispTotalConvFactor, '\r') == 0)
            {
                ScrnSup.CF_TotalFactorCustomUnits = float.Parse(txtDispTotalConvFactor.Text);
            }
        }

        private void txtDispGTotalConvFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int HandleResult = handle_numeric_entry(txtDispGTotalConvFactor, e.KeyChar);
            if (HandleResult == 0)
            {
                ScrnSup.CF_GTotalFactorCustomUnits = float.Parse(txtDispGTotalConvFactor.Text);
                e.Handled = true;
            }
            if (HandleResult < 0)
            {
                e.Handled = true;
            }
        }

        private void txtDispGTotalConvFactor_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtDispGTotalConvFactor, '\r') == 0)
            {
                ScrnSup.CF_GTotalFactorCustomUnits = float.Parse(txtDispGTotalConvFactor.Text);
            }
        }

        private void cboUpperDisp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo index is stored as the selection value with no mapping table.
            ScrnSup.CF_TopDispSelect = (byte)cboUpperDisp.SelectedIndex;
        }

    }
}
