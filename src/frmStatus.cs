using System;
using System.Drawing;
using System.Windows.Forms;

namespace MeterView_LL
{
    public partial class frmStatus : Form
    {
        /// <summary>
        /// Status and confirmation window. The main form must be non-null, since every layout and
        /// callback reads from it.
        /// </summary>
        public MVLL_Main MainForm;
        int ButRetn;
        /// <summary>
        /// The prompt tag. It selects the field layout and routes each button click to the matching
        /// main-form handler.
        /// </summary>
        string whichReturn;
        /// <summary>
        /// While true, every show_status call returns at once. It is cleared by any button, by the
        /// timer tick or by close_status.
        /// </summary>
        public bool FreezeStatus = false;
        int PanelCenter;
        int PWWidth;

        public frmStatus(MVLL_Main locClass)
        {
            MainForm = locClass;
            InitializeComponent();
        }

        /// <summary>
        /// Load runs on the first Show. The design sizes of 495 by 220 are scaled by the main
        /// form's factors.
        /// </summary>
        private void frmStatus_Load(object sender, EventArgs e)
        {
            this.Height = (int)(220 * MainForm.HeightFactor);
            this.Width = (int)(495 * MainForm.WidthFactor);

            panel1.Width = (int)(481 * MainForm.WidthFactor);
            lblStatus.Width = (int)(441 * MainForm.WidthFactor);

            PWWidth = (int)(130 * MainForm.WidthFactor);
            PanelCenter = panel1.Width / 2;
        }

        /// <summary>
        /// TimeOut is in seconds, and 0 means no timer. For example, 5 gives an interval of 5000
        /// ms. Returns -1 while frozen, otherwise 0.
        /// </summary>
        public int show_status(string whichSel, string locStatus, string locTitle, string locButtons, int TimeOut)
        {
            // ignore while the status is frozen
            if (FreezeStatus)
                return -1;

            // if TimeOut is not zero then set the timer
            if (TimeOut != 0)
            {
                // stop the status timer if active
                tmrStatus.Stop();

                // assign the interval
                tmrStatus.Interval = TimeOut * 1000;

                // start the status timer
                tmrStatus.Start();
            }
            
            // call overloaded
            show_status(whichSel, locStatus, locTitle, locButtons);

            // start the status timer again, since the overload stops it
            if (TimeOut != 0)
                tmrStatus.Start();

            // default return
            return 0;
        }

        /// <summary>
        /// The timer is stopped before the freeze check, so it is stopped even when the call is
        /// then ignored.
        /// </summary>
        public int show_status(string whichSel, string locStatus, string locTitle, string locButtons)
        {
            
                // stop the status timer if active
                tmrStatus.Stop();

            // ignore while the status is frozen
            if (FreezeStatus)
                return -1;

            // While the main form auto-detects a meter, nothing is shown and the previous tag is
            // kept, so a later click answers the earlier prompt.
            if (MainForm.MeterAutoDetect)
                return 0;

            // assign the status type
            whichReturn = whichSel;

            // define locals
            int TotButWidth;
            int MinGap = (int)(30 * MainForm.WidthFactor);

            // assign the heights
            this.Height = (int)(145 * MainForm.HeightFactor);

            // position the dialog
            this.Top = MainForm.MainFormTop + (int)(150 * MainForm.HeightFactor);
            this.Left = MainForm.MainFormLeft + (int)(50 * MainForm.WidthFactor);

            // get the form height
            TotButWidth = this.Height;

            // hide the buttons
            but1.Visible = false;
            but2.Visible = false;
            but3.Visible = false;
            // All password controls are hidden on every call, so fields from an earlier prompt do
            // not linger.
            txtTryPW.Visible = false;
            txtTryTotalPW.Visible = false;
            lblCurrentPW.Visible = false;
            txtNewPW.Visible = false;
            lblNewPW.Visible = false;

            // Password prompts get a shorter label to leave room for the entry fields below it.
            if (whichReturn == "TryMainPassW" || whichReturn == "ChangeMainPassW" ||
                    whichReturn == "ChangeTotalPassW" || whichReturn == "ChangeGTotalPassW")
            {
                lblStatus.Height = (int)(35 * MainForm.HeightFactor);
            }
            else
            {
                lblStatus.Height = (int)(66 * MainForm.HeightFactor);
            }

            // stop the status timer if active
            if (locTitle == "Error")
                tmrStatus.Stop();

            // check for pass word way
            if (whichReturn.Contains("PassW"))
            {
                // check for password
                if (whichReturn.Contains("Try"))
                {
                    // show the try password field
                    txtTryPW.Left = (panel1.Width / 2) - (PWWidth / 2);
                    txtTryPW.Text = "";
                    txtTryPW.Visible = true;
                    txtTryPW.Focus();
                }
                else
                {
                    // check for total password change
                    if (whichReturn == "ChangeTotalPassW" || whichReturn == "ChangeGTotalPassW")
                    {
                        // show the try password field
                        txtTryPW.Left = (panel1.Width / 2) - (PWWidth / 2);
                        txtTryPW.Text = "";
                        txtTryPW.Visible = true;
                        txtTryPW.Focus();
                    }
                    else
                    {
                        // show the current and new password fields
                        txtTryPW.Left = (int)(100 * MainForm.WidthFactor);
                        lblCurrentPW.Left = txtTryPW.Left;
                        txtTryPW.Text = "";
                        txtTryPW.Visible = true;
                        lblCurrentPW.Visible = true;
                        txtNewPW.Text = "";
                        txtNewPW.Visible = true;
                        lblNewPW.Visible = true;
                        txtTryPW.Focus();
                    }
                }
            }

            // map the buttons
            string[] ButSplit;
            // Split always returns at least one element, so but1 is always shown, even for an
            // empty button string. Parts after the third are ignored.
            ButSplit = locButtons.Split('/');
            if (ButSplit.Length > 0)
            {
                but1.Text = ButSplit[0];
                // A single button is centred. For example, (495-100)/2 = 197.
                but1.Left = (this.Width - but1.Width) / 2;
                but1.Visible = true;
            }

            // resizing 2 button sizes - based on largest horizontal
            if (ButSplit.Length > 1)
            {
                but2.Text = ButSplit[1];
                // Two buttons with one gap, centred on the form. For example, width 495, buttons
                // 100 each and a gap of 30 give (495-230)/2 = 132, so but2 sits at 262.
                TotButWidth = ((this.Width - but1.Width - but2.Width - MinGap) / 2);
                but1.Left = TotButWidth;
                but2.Left = TotButWidth + but1.Width + MinGap;
                but2.Visible = true;
            }

            // resizing 3 buttons sizes - based on largest horizontal
            if (ButSplit.Length > 2)
            {
                but3.Text = ButSplit[2];
                // Three buttons with two gaps, centred. For example, width 495, buttons 100 each
                // and a gap of 30 give (495-300-60)/2 = 67, so the buttons sit at 67, 197 and 327.
                TotButWidth = ((this.Width - but1.Width - but2.Width - but3.Width - MinGap - MinGap) / 2);
                but1.Left = TotButWidth;
                but2.Left = TotButWidth + but1.Width + MinGap;
                but3.Left = TotButWidth + but1.Width + MinGap + but2.Width + MinGap;
                but3.Visible = true;
            }

            // write the message
            if (locStatus.Length > 45)
            {
                lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            }
            else
            {
                lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            }

            lblStatus.Text = locStatus;

            // write the name
            this.Text = locTitle;

            // show the message
            this.Show();

            // now make sure we are active with a default
            if (whichReturn.Contains("NRGT") == true)
            {
                // set the focus
                but1.Focus();
            }
            else if (but2.Visible == true)
            {
                // set the focus
                but2.Focus();
            }

            // default and return
            ButRetn = -1;
            return ButRetn;
        }

        

        /// <summary>
        /// A message-only prompt with no buttons. It leaves the tag unchanged, so the click
        /// handlers still route by the last tagged prompt.
        /// </summary>
        public void show_status(string locStatus, string locTitle, int TimeOut)
        {
            // ignore while the status is frozen
            if (FreezeStatus)
                return;

            // assign the heights
            this.Height = panel1.Height + (int)(30 * MainForm.HeightFactor);
            lblStatus.Height = (int)(66 * MainForm.HeightFactor);

            // position the dialog
            this.Top = MainForm.MainFormTop + (int)(150 * MainForm.HeightFactor);
            this.Left = MainForm.MainFormLeft + (int)(50 * MainForm.WidthFactor);

            // hide the buttons
            but1.Visible = false;
            but2.Visible = false;
            but3.Visible = false;
            txtTryPW.Visible = false;
            lblCurrentPW.Visible = false;
            txtNewPW.Visible = false;
            lblNewPW.Visible = false;

            // write the message
            if (locStatus.Length > 45)
            {
                lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            }
            else
            {
                lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            }

            lblStatus.Text = locStatus;
            lblStatus.Left = (this.Width - lblStatus.Width) / 2;

            // write the name
            this.Text = locTitle;

            // show the message
            this.Show();

            // check for delay time, and start the timer if it is required
            if (TimeOut != 0)
            {
                tmrStatus.Stop();
                tmrStatus.Interval = TimeOut * 1000;
                tmrStatus.Start();
            }
        }

        public void change_text(string locText)
        {
            // write the message
            lblStatus.Text = locText;
        }

        /// <summary>
        /// A one-shot timeout: it stops itself, clears the freeze and hides the form, the same as
        /// close_status.
        /// </summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            // turn off the timer
            tmrStatus.Stop();
            // turn off the freeze flag
            FreezeStatus = false;
            // now hide the form
            this.Hide();
        }

        public void close_status()
        {
                // stop the status timer if active
                tmrStatus.Stop();

            // turn off the freeze flag
            FreezeStatus = false;
            // now hide the form
            this.Hide();
        }

        /// <summary>
        /// Clears the freeze and hides the form before calling back into the main form, so a
        /// follow-on show_status made from that callback is not ignored and can show the form
        /// again.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            ButRetn = 1;
            FreezeStatus = false;

            // if this is the comm done message, then kill the timer too
            if (whichReturn.Contains("CommDone") == true)
            {
                // end the status timer
                tmrStatus.Stop();
            }

            // now hide the form
            this.Hide();

            // see which response we are dealing with
            if (whichReturn.Contains("SelScale"))
            {
                // call it
                MainForm.finish_scale_select(1);
            }
            else if (whichReturn.Contains("FacDefs"))
            {
                // call it
                MainForm.do_factdefs1(2);
            }
            else if (whichReturn.Contains("PassW"))
            {
                // call it
                MainForm.continue_PW(txtTryPW.Text, txtNewPW.Text, String.Empty);
            }
            else if (whichReturn.Contains("LogDN"))
            {
            }
            else if (whichReturn.Contains("CancelRead_1"))
            {
                // do the follow on message
                show_status("CancelRead_2", "Cancelling will reseult in an incomplete meter read. Do you wish to Cancel meter read?",
                            "Status", "Yes/No");
            }
            else if (whichReturn.Contains("CancelRead_2"))
            {
            }
            else if (whichReturn.Contains("AppendLog"))
            {
            }
            else if (whichReturn.Contains("EraseLog"))
            {
                // call it
                MainForm.erase_log("Yes");
            }

            else if (whichReturn.Contains("Read_Meter"))
            {
                // call it
                MainForm.finish_read_meter(false);
            }
            else if (whichReturn.Contains("Apply_Meter"))
            {
                // call it
                MainForm.finish_apply_meter(false);
            }
            else if (whichReturn.Contains("InitTotal"))
            {
                // call it
                MainForm.finish_init_value1(String.Empty);
            }
            else if (whichReturn.Contains("MainReset"))
            {
                // call it
                MainForm.finish_main_reset1(String.Empty);
            }
            else if (whichReturn.Contains("NRGT"))
            {
                // call it
                MainForm.finish_non_reset_GT(String.Empty);
            }
            else if (whichReturn.Contains("RelayInfoReset"))
            {
                // call it
                MainForm.finish_relay_info_reset(false);
            }
            else if (whichReturn.Contains("FacUseOnly"))
            {
                // call it
                MainForm.finish_fact_use_only(false);
            }
        }

        /// <summary>
        /// Mirrors but1, but passes the opposite value. FacDefs gets 1 instead of 2, and the
        /// boolean finishers get true instead of false. The string finishers get the tag instead of
        /// an empty string, which is how the main form tells the two answers apart.
        /// </summary>
        private void but2_Click(object sender, EventArgs e)
        {
            ButRetn = 2;
            FreezeStatus = false;

            // now hide the form
            this.Hide();

            // see which response we are dealing with
            if (whichReturn.Contains("SelScale"))
            {
                // call it
                MainForm.finish_scale_select(2);
            }
            else if (whichReturn.Contains("FacDefs"))
            {
                // call it
                MainForm.do_factdefs1(1);
            }
            else if (whichReturn.Contains("PassW"))
            {
                // call it
                MainForm.continue_PW(txtTryPW.Text, txtNewPW.Text, whichReturn);
            }
            else if (whichReturn.Contains("CancelRead_2"))
            {
                // do the next message
                MainForm.ShowStatus.show_status("CancelRead_1", "Reading meter data - please wait", "Status", "Cancel");
            }
            else if (whichReturn.Contains("AppendLog"))
            {
            }
            else if (whichReturn.Contains("EraseLog"))
            {
                // call it
                MainForm.erase_log("No");
            }
            else if (whichReturn.Contains("Read_Meter"))
            {
                // call it
                MainForm.finish_read_meter(true);
            }
            else if (whichReturn.Contains("Apply_Meter"))
            {
                // call it
                MainForm.finish_apply_meter(true);
            }
            else if (whichReturn.Contains("InitTotal"))
            {
                // call it
                MainForm.finish_init_value1(whichReturn);
            }
            else if (whichReturn.Contains("MainReset"))
            {
                // call it
                MainForm.finish_main_reset1(whichReturn);
            }
            else if (whichReturn.Contains("NRGT"))
            {
                // call it
                MainForm.finish_non_reset_GT(whichReturn);
            }
            else if (whichReturn.Contains("RelayInfoReset"))
            {
                // call it
                MainForm.finish_relay_info_reset(true);
            }
            else if (whichReturn.Contains("FacUseOnly"))
            {
                // call it
                MainForm.finish_fact_use_only(true);
            }
        }

        /// <summary>
        /// The third button only records its number and hides. No callback reaches the main form.
        /// </summary>
        private void but3_Click(object sender, EventArgs e)
        {
            ButRetn = 3;
            FreezeStatus = false;
            // now hide the form
            this.Hide();
        }

        private void frmStatus_MouseEnter(object sender, EventArgs e)
        {
            // set the focus to this so we don't get a stray mouse wheel trigger on the
            // main form
            this.Focus();
        }
    }
}
