/*
 * Handles what happens after a password prompt and how the form's picture-box buttons look and
 * act. continue_PW takes the text typed into a prompt and a tag naming the prompt, and parses the
 * text as an unsigned number. On success it queues device commands. On failure it clears the
 * pending-operation flags that are set, cancels the password queue and tells the user. Click
 * handlers for export, import, print, read and about set a click flag and a pressed image, and the
 * MouseEnter/MouseLeave pairs swap hover and normal images while honouring those flags. Closing
 * the form goes through exit_app so it can wait for a running timer.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Principal;
using UsbLibrary;
using System.IO;

namespace MeterView_LL
{
    /// <summary>
    /// A main form for Little Lucy.
    /// </summary>
	public partial class MVLL_Main : System.Windows.Forms.Form
	{
        /// <summary>
        /// Called with the prompt's entered text in retString, an optional second entry in newPW,
        /// and the prompt tag in whichPW, which picks the case below. Results go into the fields
        /// CurrentPW, NewPW and TGTPW through uint.TryParse, which writes 0 to its out field when
        /// parsing fails. So a bad entry also overwrites the stored value. Text that is empty,
        /// negative, non-numeric or above uint.MaxValue counts as invalid.
        /// </summary>
        public void continue_PW(string retString, string newPW, string whichPW)
        {
            // Stays true unless a case accepts its input. The two Change cases use it to decide
            // whether to run the shared failure cleanup.
            bool endPW = true;
            switch (whichPW)
            {
                case "TryMainPassW":
                    {
                        // On a valid number CurrentPW holds the entered main password and the try
                        // command is queued. The value is not checked here, so an entry such as
                        // "1234" is queued as is.
                        if (uint.TryParse(retString, out CurrentPW))
                        {
                            cmd_queue(HID_CMD_LIST.HCL_TRY_PW);
                        }
                        else
                        {
                            // Failure path. Each pending operation that may have been waiting on
                            // this password has its flag and button image undone before the queue
                            // is dropped. This stops a button from staying in its pressed state
                            // with nothing left to run.
                            if (MainResetCmd)
                            {
                                clear_main_reset();  
                            }
                            if (PWChangeFlag)
                            {
                                clear_PW_image();
                            }
                            if (ApplyClickFlag)
                            {
                                clear_send_flag();
                            }
                            if (ClearR1Flag)
                            {
                                clear_R1_flag();
                            }
                            // Drops the commands that were waiting for the password, so a later
                            // valid entry does not replay them.
                            cancel_PW_queue();
                            MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK); 
                        }
                        break;
                    }
                case "ChangeMainPassW":
                    {
                        // Both fields must parse. Because && short-circuits, a bad current
                        // password leaves NewPW untouched. A good current password with a bad new
                        // one still overwrites CurrentPW with its parsed value.
                        if ((uint.TryParse(retString, out CurrentPW)) && (uint.TryParse(newPW, out NewPW)))
                        {
                            endPW = false;
                            // The change command is queued first and the test command second, so
                            // the new password is checked only after the change has been sent.
                            cmd_queue(HID_CMD_LIST.HCL_CHANGE_PW);
                            cmd_queue(HID_CMD_LIST.HCL_TEST_PW);  // check value of new pw
                        }
                        // Reached when either entry failed to parse. Only the password-change
                        // image is cleared here, not the other operation flags.
                        if (endPW)
                        {
                            if (PWChangeFlag)
                            {
                                clear_PW_image();
                            }
                            cancel_PW_queue();
                            MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK); 
                        }
                        break;
                    }
                case "TryTotalPassW":
                    {
                        // Unlike the main password, this check is done locally: the parsed entry
                        // must equal TempPW. For example, an entry of "42" passes only when TempPW
                        // is 42. A correct entry hands off to xfer_queue and sends nothing
                        // directly.
                        if ((uint.TryParse(retString, out TGTPW)) && (TGTPW == TempPW))
                        {
                            xfer_queue();
                        }
                        else
                        {
                            if (MainResetCmd)
                            {
                                clear_main_reset();
                            }
                            // Clears the set-total request and reloads the normal Set Total image,
                            // so that button returns to its unpressed state.
                            if (SetTotalInitFlag)
                            {
                                SetTotalInitFlag = false;
                                picInitTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetTotalImage.png"));
                            }
                            cancel_PW_queue();
                            MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                        }
                        break;
                    }
                case "TryGTotalPassW":
                    {
                        // Same local comparison against TempPW as the total case. It uses the same
                        // TGTPW field, so the last parsed total or grand-total entry is what TGTPW
                        // holds afterwards.
                        if ((uint.TryParse(retString, out TGTPW)) && (TGTPW == TempPW))
                        {
                            xfer_queue();
                        }
                        else
                        {
                            if (MainResetCmd)
                            {
                                clear_main_reset();
                            }
                            // Resets the grand-total request inline and restores its normal image.
                            if (SetGTotalInitFlag)
                            {
                                SetGTotalInitFlag = false;
                                picInitGTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetGTotalImage.png"));
                            }
                            cancel_PW_queue();
                            MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                        }
                        break;
                    }
                case "ChangeTotalPassW":
                    {
                        // Any valid unsigned number becomes the new total password. It is stored
                        // in ScrnSup before any command is queued, so the config write picks it
                        // up.
                        if ((uint.TryParse(retString, out TGTPW)))
                        {
                            ScrnSup.CF_TotalPassword = TGTPW;
                            endPW = false;
                            // When a main password is in force, the write and save go to the
                            // password queue and the user is asked for the main password. Its tag
                            // "TryMainPassW" routes the answer back to the first case of this
                            // switch. Without a main password the commands are queued directly.
                            if (MainPWSet)
                            {
                                // Write comes before save in both branches, so the config is
                                // written before it is saved.
                                PW_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                                PW_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                                if (ShowStatus != null)
                                {
                                    ShowStatus.close_status();
                                }
                                ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                            }
                            else
                            {
                                cmd_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                                cmd_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                            }
                        }
                        // Failure path for an unparsable new total password. It also clears a
                        // pending set-total request.
                        if (endPW)
                        {
                            if (PWChangeFlag)
                            {
                                clear_PW_image();
                            }
                            if (SetTotalInitFlag)
                            {
                                clear_init_total();
                            }
                            cancel_PW_queue();
                            MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                        }
                        break;
                    }
                case "ChangeGTotalPassW":
                    {
                        // Mirrors the total case: any valid unsigned number becomes the
                        // grand-total password and is stored in ScrnSup before the write and save
                        // are queued.
                        if ((uint.TryParse(retString, out TGTPW)))
                        {
                            ScrnSup.CF_GTotalPassword = TGTPW;
                            endPW = false;
                            // The same split as the total case: queue on the password queue and
                            // prompt for the main password when one is set, otherwise queue
                            // directly.
                            if (MainPWSet)
                            {
                                PW_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                                PW_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                                if (ShowStatus != null)
                                {
                                    ShowStatus.close_status();
                                }
                                ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                            }
                            else
                            {
                                cmd_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                                cmd_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                            }
                        }
                        // Failure path for the grand-total change. It clears a pending
                        // set-grand-total request along with the password-change image.
                        if (endPW)
                        {
                            if (PWChangeFlag)
                            {
                                clear_PW_image();
                            }
                            if (SetGTotalInitFlag)
                            {
                                clear_init_Gtotal();
                            }
                            cancel_PW_queue();
                            MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                        }
                        break;
                    }
                case "TryFactUsePassW":
                    {
                        // The entry must parse and equal the fixed constant 1000000 exactly. For
                        // example, "1000000" passes, while "01000000" also parses to the same
                        // value and passes. On success finish_fact_use_only is called with true.
                        if ((uint.TryParse(retString, out NewPW)) && (NewPW == 1000000))
                        {
                            finish_fact_use_only(true);
                        }
                        else
                        {
                            // On a wrong entry only the message is shown. No flags are cleared and
                            // the password queue is not cancelled here.
                            MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                        }
                        break;
                    }
                // Any tag not listed above takes this path. It undoes every pending operation flag
                // this method knows about and cancels the password queue without showing a
                // message.
                default:
                    {
                        if (MainResetCmd)
                        {
                            clear_main_reset();
                        }
                        if (PWChangeFlag)
                        {
                            clear_PW_image();
                        }
                        if (SetTotalInitFlag)
                        {
                            clear_init_total();
                        }
                        if (SetGTotalInitFlag)
                        {
                            clear_init_Gtotal();
                        }
                        if (ApplyClickFlag)
                        {
                            clear_send_flag();
                        }
                        if (ClearR1Flag)
                        {
                            clear_R1_flag();
                        }
                        cancel_PW_queue();
                        break;
                    }
            }
        }

        /// <summary>
        /// Puts command buttons back to their normal look. For each click flag that is still set,
        /// it clears the flag and reloads the button's normal image. Flags that are already clear
        /// are skipped, so calling this more than once is harmless.
        /// </summary>
        private void clear_cmd_images()
        {
            if (FacDefsClickFlag)
            {
                FacDefsClickFlag = false;
                picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.FResetNorm.png"));
            }
            if (BSaveClickFlag)
            {
                BSaveClickFlag = false;
                picSavetoBackup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BSaveNorm.png"));
            }
            if (BLoadClickFlag)
            {
                BLoadClickFlag = false;
                picLoadtoBackup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BLoadNorm.png"));
            }
            if (ConnectClickFlag)
            {
                ConnectClickFlag = false;
                picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ConnectImage.png"));
            }
            if (EraseLogClickFlag)
            {
                EraseLogClickFlag = false;
                picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EraseLogNorm.png"));
            }
            // Both read buttons share ReadClickFlag, so both images are reset together whichever
            // button started the read.
            if (ReadClickFlag)
            {
                ReadClickFlag = false;
                picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadImage.png"));
                picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadLRImage.png"));
            }
            // The apply and R1 flags are reset through their own helpers, which continue_PW also
            // uses.
            if (ApplyClickFlag)
            {
                clear_send_flag();
            }
            if (ReadMeterFlag)
            {
                ReadMeterFlag = false;
                picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadMeterNorm.png"));
            }
            if (ClearR1Flag)
            {
                clear_R1_flag();
            }
        }

        /// <summary>
        /// Shows the pressed export image, then runs the export for PV1. export_scale clears the
        /// flag and restores the image when it finishes.
        /// </summary>
        private void picExport_Click(System.Object sender, System.EventArgs e)
        {
            ExportClickFlag = true;
            picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportClick.png"));
            export_scale(true);
        }

        /// <summary>
        /// whichPV true means PV1 and false means PV2. This choice sets the default file name, the
        /// combo boxes read and which button is reset at the end. The dialog is modal, so the code
        /// after ShowDialog runs only once the user closes it.
        /// </summary>
        private void export_scale(bool whichPV)
        {
            bool e;
            string strFile;
            if (whichPV)
            {
                SaveFileDialog.Title = "Select PV1 scale file name";
                SaveFileDialog.FileName = "PV1";
            }
            else
            {
                SaveFileDialog.Title = "Select PV2 scale file name";
                SaveFileDialog.FileName = "PV2";
            }

            // The dialog opens in the "Meter Data" folder under the application's start folder,
            // and only .csv files are listed.
            SaveFileDialog.InitialDirectory = Application.StartupPath + "\\Meter Data";
            SaveFileDialog.Filter = "Scale File (*.csv)| *.csv";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                strFile = SaveFileDialog.FileName;
                if (whichPV)
                {
                    // The point count passed is the combo index plus 2, so index 0 writes 2 points
                    // and index 3 writes 5. PV1 has no source selector, so an empty string is
                    // passed as the source.
                    e = GPFileIO.write_scale_data(strFile, "", cboScaleFunc.Text, cboNumPoints.SelectedIndex + 2, cboUnitsFamily.Text, cboScaleUnits.Text, cboScaleTimeBase.Text, whichPV);
                }
                else
                {
                    e = GPFileIO.write_scale_data(strFile, cboPV2Source.Text, cboPV2ScaleFunc.Text, cboPV2NumPoints.SelectedIndex + 2, cboPV2UnitsFamily.Text, cboPV2ScaleUnits.Text, cboPV2ScaleTimeBase.Text, whichPV);
                }
                // write_scale_data returns false on a failed write. Only that failure is reported.
                if (!e)
                {
                    ShowStatus.show_status("Scale data file write error", "Error", 2);
                }
            }
            else
            {
                ShowStatus.show_status("No scale data file selected", "Error", 3);
            }
            // Runs whether the export succeeded, failed or was cancelled, so the button never
            // stays pressed.
            if (whichPV)
            {
                ExportClickFlag = false;
                picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportImage.png"));
            }
            else
            {
                Export2ClickFlag = false;
                picExport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportImage.png"));
            }
        }

        /// <summary>
        /// Shows the pressed import image, then loads a PV1 scale file. import_scale restores the
        /// flag and image when it finishes.
        /// </summary>
        private void picImport_Click(System.Object sender, System.EventArgs e)
        {
            ImportClickFlag = true;
            picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportClick.png"));
            import_scale(true);
        }

        /// <summary>
        /// Loads a scale file into the PV1 (whichPV true) or PV2 table. read_scale_data returns
        /// "Ok" on success and otherwise returns the error text, which is shown to the user. On
        /// success the point count and the Input/Display arrays are read from GPFileIO.
        /// </summary>
        private void import_scale(bool whichPV)
        {
            string Ret, strFile;
            int i;

            LoadFileDialog.Title = "Select scale file to load";
            LoadFileDialog.InitialDirectory = Application.StartupPath + "\\Meter Data";
            LoadFileDialog.Filter = "Scale File (*.csv)|*.csv";
            // Clearing the file name stops the dialog from preselecting the last file chosen.
            LoadFileDialog.FileName = "";
            if (LoadFileDialog.ShowDialog() == DialogResult.OK)
            {
                strFile = LoadFileDialog.FileName;
                Ret = GPFileIO.read_scale_data(strFile, whichPV);
                if (Ret == "Ok")
                {
                    if (whichPV)
                    {
                        // This reverses the +2 used on export: a file with 5 points selects combo
                        // index 3. The count is then stored in ScrnSup as a byte.
                        cboNumPoints.SelectedIndex = GPFileIO.Points - 2;
                        ScrnSup.CF_PV1ScaleCount = (byte)GPFileIO.Points;
                        // Copies each input/display pair into the meter configuration at its
                        // index. The loop is bounded by the stored count, so it reads exactly
                        // Points entries from the GPFileIO arrays.
                        for (i = 0; i < ScrnSup.CF_PV1ScaleCount; i++)
                        {
                            ScrnSup.CF_ScaleSetInputPV1(GPFileIO.Input[i], (byte)i);
                            ScrnSup.CF_ScaleSetDisplayPV1(GPFileIO.Display[i], (byte)i);
                        }
                        // Refreshes the PV1 scale view once every point has been copied in.
                        init_scale(ScreenSupport.PV1_SCALE);
                    }
                    else
                    {
                        cboPV2NumPoints.SelectedIndex = GPFileIO.Points - 2;
                        ScrnSup.CF_PV2ScaleCount = (byte)GPFileIO.Points;
                        // Same copy for the PV2 table, using the PV2 setters and the PV2 count.
                        for (i = 0; i < ScrnSup.CF_PV2ScaleCount; i++)
                        {
                            ScrnSup.CF_ScaleSetInputPV2(GPFileIO.Input[i], (byte)i);
                            ScrnSup.CF_ScaleSetDisplayPV2(GPFileIO.Display[i], (byte)i);
                        }
                        init_scale(ScreenSupport.PV2_SCALE);
                    }
                }
                else
                {
                    ShowStatus.show_status(Ret, "Error", 5);
                }
            }
            else
            {
                ShowStatus.show_status("No scale data file selected", "Error", 3);
            }
            // Runs on every path, so the import button always returns to its normal image.
            if (whichPV)
            {
                ImportClickFlag = false;
                picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportImage.png"));
            }
            else
            {
                Import2ClickFlag = false;
                picImport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportImage.png"));
            }
        }

        /// <summary>
        /// print_config runs synchronously between the two image changes. The pressed image shows
        /// only while printing, and PrintClickFlag stops MouseLeave from replacing it during that
        /// time.
        /// </summary>
        private void picPrint_Click(System.Object sender, System.EventArgs e)
        {
            PrintClickFlag = true;
            picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PrintClick.png"));
            print_config();
            PrintClickFlag = false;
            picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PrintImage.png"));
        }

        /// <summary>
        /// The first close request is cancelled and handed to exit_app. FormIsClosing is set only
        /// when exit_app actually exits. The FormClosing that Application.Exit raises then passes
        /// through instead of looping back here.
        /// </summary>
        private void MVLL_Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!FormIsClosing)
            {
                e.Cancel = true;
                exit_app();
            }
        }

        /// <summary>
        /// If the timer is running, exit is only requested through CloseApp and the form stays
        /// open. Otherwise the closing flag is set before Application.Exit, because Exit raises
        /// FormClosing again. The last-used data is written before the application exits.
        /// </summary>
        public void exit_app()
        {
            if (TimerIsRunning)
            {
                CloseApp = true;
            }
            else
            {
                FormIsClosing = true;
                LastUseData.write_LastUsed_data();
                Application.Exit();
            }
        }

        /// <summary>
        /// Screen-tab buttons show the hover image only when their panel is hidden, so the tab for
        /// the current screen keeps its ON look.
        /// </summary>
        private void picKFactOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panKFactScreen.Visible)
            {
                picKFactOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.KFactHover.png"));
            }
        }

        /// <summary>
        /// On leave, the image is chosen from whether the panel is visible: ON when visible, OFF
        /// when hidden. It does not simply undo the hover.
        /// </summary>
        private void picKFactOn_MouseLeave(object sender, EventArgs e)
        {
            if (panKFactScreen.Visible)
            {
                picKFactOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.KFactON.png"));
            }
            else
            {
                picKFactOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.KFactOFF.png"));
            }
        }

        /// <summary>
        /// Same hover rule for the main-screen tab: hover only when that panel is hidden.
        /// </summary>
        private void picMSOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panMainScreen.Visible)
            {
                picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.MSHover.png"));
            }

        }

        /// <summary>
        /// Restores ON or OFF from the main panel's visibility.
        /// </summary>
        private void picMSOn_MouseLeave(object sender, EventArgs e)
        {
            if (panMainScreen.Visible)
            {
                picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.MSON.png"));
            }
            else
            {
                picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.MSOFF.png"));
            }
        }

        /// <summary>
        /// Hover is shown only while the display panel is hidden.
        /// </summary>
        private void picDisplayOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panDisplayScreen.Visible)
            {
                picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisplayHover.png"));
            }

        }

        /// <summary>
        /// Restores ON or OFF from the display panel's visibility.
        /// </summary>
        private void picDisplayOn_MouseLeave(object sender, EventArgs e)
        {
            if (panDisplayScreen.Visible)
            {
                picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisplayON.png"));
            }
            else
            {
                picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisplayOFF.png"));
            }
        }

        /// <summary>
        /// Hover is shown only while the pulse-out panel is hidden.
        /// </summary>
        private void picPulseOutOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panPulseOutScreen.Visible)
            {
                picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PulseOutHover.png"));
            }
        }

        /// <summary>
        /// Restores ON or OFF from the pulse-out panel's visibility.
        /// </summary>
        private void picPulseOutOn_MouseLeave(object sender, EventArgs e)
        {
            if (panPulseOutScreen.Visible)
            {
                picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PulseOutON.png"));
            }
            else
            {
                picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PulseOutOFF.png"));
            }
        }

        /// <summary>
        /// Hover is shown only while the 4-20 mA panel is hidden.
        /// </summary>
        private void pic420mAOn_MouseEnter(object sender, EventArgs e)
        {
            if (!pan420mAScreen.Visible)
            {
                pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.mAOutHover.png"));
            }
        }

        /// <summary>
        /// Restores ON or OFF from the 4-20 mA panel's visibility.
        /// </summary>
        private void pic420mAOn_MouseLeave(object sender, EventArgs e)
        {
            if (pan420mAScreen.Visible)
            {
                pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.mAOutON.png"));
            }
            else
            {
                pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.mAOutOFF.png"));
            }
        }

        /// <summary>
        /// Hover is shown only while the relay panel is hidden.
        /// </summary>
        private void picRelayOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panRelayOutScreen.Visible)
            {
                picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayOutHover.png"));
            }
        }

        /// <summary>
        /// Restores ON or OFF from the relay panel's visibility.
        /// </summary>
        private void picRelayOn_MouseLeave(object sender, EventArgs e)
        {
            if (panRelayOutScreen.Visible)
            {
                picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayOutON.png"));
            }
            else
            {
                picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayOutOFF.png"));
            }

        }

        /// <summary>
        /// Hover is shown only while the advance panel is hidden.
        /// </summary>
        private void picAdvanceOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panAdvanceScreen.Visible)
            {
                picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.AdvanceHover.png"));
            }
        }

        /// <summary>
        /// Restores ON or OFF from the advance panel's visibility.
        /// </summary>
        private void picAdvanceOn_MouseLeave(object sender, EventArgs e)
        {
            if (panAdvanceScreen.Visible)
            {
                picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.AdvanceON.png"));
            }
            else
            {
                picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.AdvanceOFF.png"));
            }
        }


        /// <summary>
        /// Hover is shown only while the system panel is hidden.
        /// </summary>
        private void picSystemOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panSystemScreen.Visible)
            {
                picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SystemHover.png"));
            }
        }

        /// <summary>
        /// Restores ON or OFF from the system panel's visibility.
        /// </summary>
        private void picSystemOn_MouseLeave(object sender, EventArgs e)
        {
            if (panSystemScreen.Visible)
            {
                picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SystemON.png"));
            }
            else
            {
                picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SystemOFF.png"));
            }
        }

        /// <summary>
        /// Action buttons always show hover on enter, even while their click flag is set.
        /// </summary>
        private void picLoad_MouseEnter(object sender, EventArgs e)
        {
            picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.LoadHover.png"));
        }

        /// <summary>
        /// The normal image comes back only when no load is pending. While LoadClickFlag is set the
        /// hover image stays in place rather than the normal one.
        /// </summary>
        private void picLoad_MouseLeave(object sender, EventArgs e)
        {
            if (!LoadClickFlag)
            {
                picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.LoadImage.png"));
            }
        }

        private void picSave_MouseEnter(object sender, EventArgs e)
        {
            picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SaveHover.png"));
        }

        /// <summary>
        /// Same rule as load: the normal image is restored only when SaveClickFlag is clear.
        /// </summary>
        private void picSave_MouseLeave(object sender, EventArgs e)
        {
            if (!SaveClickFlag)
            {
                picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SaveImage.png"));
            }
        }

        private void picPrint_MouseEnter(object sender, EventArgs e)
        {
            picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PrintHover.png"));
        }

        /// <summary>
        /// During print_config PrintClickFlag is true, so leaving the button then keeps its current
        /// image.
        /// </summary>
        private void picPrint_MouseLeave(object sender, EventArgs e)
        {
            if (!PrintClickFlag)
            {
                picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PrintImage.png"));
            }
        }

        /// <summary>
        /// Reading is allowed only with a meter connected. The config request is queued and a
        /// status message is shown, and ReadClickFlag keeps the pressed image until
        /// clear_cmd_images resets it.
        /// </summary>
        private void picRead_Click(object sender, EventArgs e)
        {
            if (HIDServ.MeterConnected)
            {
                ReadClickFlag = true;
                picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadClick.png"));
                cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
                ShowStatus.show_status("Reading meter configuration, please wait", "Reading Meter", 0);
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 5);
            }
        }

        private void picRead_MouseEnter(object sender, EventArgs e)
        {
            picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadHover.png"));
        }

        /// <summary>
        /// Leaving keeps the pressed image while a read is pending.
        /// </summary>
        private void picRead_MouseLeave(object sender, EventArgs e)
        {
            if (!ReadClickFlag)
            {
                picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadImage.png"));
            }
        }

        /// <summary>
        /// Does the same as picRead_Click: it sets the same ReadClickFlag and queues the same
        /// HCL_GET_CONFIG command. Only the button image differs.
        /// </summary>
        private void picReadLR_Click(object sender, EventArgs e)
        {

            if (HIDServ.MeterConnected)
            {
                ReadClickFlag = true;
                picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadLRClick.png"));
                cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
                ShowStatus.show_status("Reading meter configuration, please wait", "Reading Meter", 0);
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 5);
            }
        }

        private void picReadLR_MouseEnter(object sender, EventArgs e)
        {
            picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadLRHover.png"));
        }

        /// <summary>
        /// Because the flag is shared, a read started from either button keeps this image from
        /// returning to normal.
        /// </summary>
        private void picReadLR_MouseLeave(object sender, EventArgs e)
        {
            if (!ReadClickFlag)
            {
                picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadLRImage.png"));
            }
        }

        /// <summary>
        /// Positions the about form before showing it. The about button keeps its pressed image
        /// while AboutClickFlag is set.
        /// </summary>
        private void picAbout_Click_1(object sender, EventArgs e)
        {
            frmAbout.position_about();
            frmAbout.Visible = true;
            AboutClickFlag = true;
            picAbout.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.AboutClick.png"));

        }

        private void picAbout_MouseEnter_1(object sender, EventArgs e)
        {
            picAbout.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.AboutHover.png"));
        }

        /// <summary>
        /// The normal about image is restored only when AboutClickFlag is clear.
        /// </summary>
        private void picAbout_MouseLeave_1(object sender, EventArgs e)
        {
            if (!AboutClickFlag)
            {
                picAbout.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.About.png"));
            }
        }

        private void picConnection_MouseEnter(object sender, EventArgs e)
        {
            picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ConnectHover.png"));
        }

        /// <summary>
        /// A pending connect keeps its pressed image. clear_cmd_images clears ConnectClickFlag and
        /// restores the normal image.
        /// </summary>
        private void picConnection_MouseLeave(object sender, EventArgs e)
        {
            if (!ConnectClickFlag)
            {
                picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ConnectImage.png"));
            }
        }

        private void picDisconnect_MouseEnter(object sender, EventArgs e)
        {
            picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisconnectHover.png"));
        }

        /// <summary>
        /// This button is governed by a counter, not a flag. The normal image returns only when
        /// DisconnectClickCount is zero.
        /// </summary>
        private void picDisconnect_MouseLeave(object sender, EventArgs e)
        {
            if (DisconnectClickCount == 0)
            {
                picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisconnectImage.png"));
            }
        }

        private void picLogDownload_MouseEnter(object sender, EventArgs e)
        {
            picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DLoadHover.png"));
        }

        /// <summary>
        /// The normal image is restored only while no log download is flagged.
        /// </summary>
        private void picLogDownload_MouseLeave(object sender, EventArgs e)
        {
            if (!LogDLClickFlag)
            {
                picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DLoadNorm.png"));
            }
        }

        private void picFactDefs_MouseEnter(object sender, EventArgs e)
        {
            picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.FResetHover.png"));
        }

        /// <summary>
        /// The normal image comes back only when FacDefsClickFlag is clear. clear_cmd_images also
        /// resets that flag.
        /// </summary>
        private void picFactDefs_MouseLeave(object sender, EventArgs e)
        {
            if (!FacDefsClickFlag)
            {
                picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.FResetNorm.png"));
            }
        }

        private void picSavetoBackup_MouseEnter(object sender, EventArgs e)
        {
            picSavetoBackup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BSaveHover.png"));
        }

        /// <summary>
        /// The normal image comes back only when BSaveClickFlag is clear.
        /// </summary>
        private void picSavetoBackup_MouseLeave(object sender, EventArgs e)
        {
            if (!BSaveClickFlag)
            {
                picSavetoBackup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BSaveNorm.png"));
            }
        }

        private void picLoadtoBackup_MouseEnter(object sender, EventArgs e)
        {
            picLoadtoBackup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BLoadHover.png"));
        }

        /// <summary>
        /// The normal image comes back only when BLoadClickFlag is clear.
        /// </summary>
        private void picLoadtoBackup_MouseLeave(object sender, EventArgs e)
        {
            if (!BLoadClickFlag)
            {
                picLoadtoBackup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BLoadNorm.png"));
            }
        }

        private void picExport_MouseEnter(object sender, EventArgs e)
        {
            picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportHover.png"));
        }

        /// <summary>
        /// ExportClickFlag is true while export_scale(true) is running, so leaving the button
        /// during the save dialog keeps the pressed image.
        /// </summary>
        private void picExport_MouseLeave(object sender, EventArgs e)
        {
            if (!ExportClickFlag)
            {
                picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportImage.png"));
            }
        }
    }
}
