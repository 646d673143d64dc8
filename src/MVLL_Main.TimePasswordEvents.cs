/*
 * Swaps button images on hover and click for the set-time picture and the three password-change
 * pictures, routes keys typed into the label-edit textboxes through handle_text_entry, and makes
 * the model checkboxes work as a single choice. The three password pictures share PWChangeFlag.
 * Once one of them is clicked, further clicks and hover image changes on all three are ignored
 * until something else clears the flag. Each image is loaded fresh from the entry assembly's
 * embedded resources.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using UsbLibrary;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        private void picSetMeterTime_MouseEnter(object sender, EventArgs e)
        {
            picSetMeterTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetMeterTimeHover.png"));
        }

        private void picSetMeterTime_MouseLeave(object sender, EventArgs e)
        {
            // While SetMeterTimeFlag is set, the hover image is kept, so moving the mouse away
            // does not restore the normal image.
            if (!SetMeterTimeFlag)
            {
                picSetMeterTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetMeterTimeNorm.png"));
            }
        }

        private void butSetTime_Click(object sender, EventArgs e)
        {
        }

        private void picPWMain_Click(object sender, EventArgs e)
        {
      // PWChangeFlag guards all three password pictures, so only one password change can be
      // started at a time.
      if (!PWChangeFlag)
      {
        PWChangeFlag = true;
        picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeClick.png"));
        // The first argument is a key naming the requested action. The rest are the texts handed
        // along for the prompt and its buttons.
        ShowStatus.show_status("ChangeMainPassW", "Enter Password", "Change Main Password", "Cancel/OK");
      }
    }

    private void picPWMain_MouseEnter(object sender, EventArgs e)
        {
      if (!PWChangeFlag)
      {
        picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeHover.png"));
      }
    }

    private void picPWMain_MouseLeave(object sender, EventArgs e)
        {
      if (!PWChangeFlag)
      {
        picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png"));
      }
    }

    private void picPWTotal_Click(object sender, EventArgs e)
        {
      if (!PWChangeFlag)
      {
        PWChangeFlag = true;
        picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeClick.png"));
        // Same steps as the main password picture; only the key and the captions differ.
        ShowStatus.show_status("ChangeTotalPassW", "Enter new password", "Change Total Password", "Cancel/OK");
      }
    }

    private void picPWTotal_MouseEnter(object sender, EventArgs e)
        {
      if (!PWChangeFlag)
      {
        picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeHover.png"));
      }
    }

    private void picPWTotal_MouseLeave(object sender, EventArgs e)
        {
      if (!PWChangeFlag)
      {
        picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png"));
      }
    }

    private void picPWGTotal_Click(object sender, EventArgs e)
        {
      if (!PWChangeFlag)
      {
        PWChangeFlag = true;
        picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeClick.png"));
        // Same steps again, with the grand-total key and caption.
        ShowStatus.show_status("ChangeGTotalPassW", "Enter new password", "Change Grand Total Password", "Cancel/OK");
      }
    }

    private void picPWGTotal_MouseEnter(object sender, EventArgs e)
        {
      if (!PWChangeFlag)
      {
        picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeHover.png"));
      }
    }

    private void picPWGTotal_MouseLeave(object sender, EventArgs e)
        {
      if (!PWChangeFlag)
      {
        picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png"));
      }
    }

    public void txtLabelEditField_KeyPress(object sender, KeyPressEventArgs e)
    {
      //Handle keypresses as they happen.
      //Validate input so that the input string is not made too long.

      var i = (int)((TextBox)sender).Tag;
      // Each textbox's Tag holds its index into LabelEditField, so one handler serves every label
      // field. A result of zero or below means the typed char is refused.
      var r1 = handle_text_entry(LabelEditField[i], e.KeyChar);

      //Stop entry of char.
      if (r1 == 0)
      {
        // Setting Handled keeps the refused char out of the textbox.
        e.Handled = true;
        return;
      }

      //Stop entry of char.
      if (r1 < 0)
      {
        e.Handled = true;
        return;
      }
    }

    private void txtLabelEditField_Leave(object sender, EventArgs e)
        {
      //Finish the entry when moving out of this textbox.
      var n1 = (int)((TextBox)sender).Tag;
      // Passing a carriage return finishes the entry as Enter would, so leaving the box commits
      // the text. The result is not checked here.
      handle_text_entry(LabelEditField[n1], '\r');
    }

    private void MModels_Click(object sender, EventArgs e)
    {
      //Handle changes to model selection.
      var n = (int)((CheckBox)sender).Tag;
      // Unchecking all ModelCount boxes and then checking the clicked one leaves exactly one
      // selected. For example, clicking the box tagged 2 leaves only MModels[2] checked and sets
      // ModelSel to 2.
      for (var i = 0; i < ModelCount; i++)
      {
        MModels[i].Checked = false;
      }
      
      MModels[n].Checked = true;
      ModelSel = n;
    }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
  }
}
