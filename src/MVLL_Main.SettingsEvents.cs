/*
 * Event handlers for the meter settings tabs copy each control's value into the matching
 * ScrnSup.CF_ configuration field as the user edits it. Combo boxes store either the raw
 * SelectedIndex or a code looked up by index in a ScrnSup map array. Text boxes go through
 * handle_numeric_entry or handle_text_entry: a result of 0 commits the parsed text, a negative
 * result swallows the key, and a positive result lets the key reach the box. Each Leave handler
 * repeats that check with a carriage return so text typed without Enter is still committed.
 * Picture boxes swap embedded images on hover, and a click flag keeps the clicked image in place
 * until erase_log resets it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using UsbLibrary;
using System.IO.Ports;
using System.Reflection;

using MeterView_LL.Properties; // Needed to bring in the REV defines

namespace MeterView_LL
{
  public partial class MVLL_Main : Form
    {
// ================================================================
// Import

    private void picImport_MouseEnter(object sender, EventArgs e)
    {
      // The hover image is read from an embedded resource stream and wrapped in a new Bitmap each
      // time the pointer enters.
      picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportHover.png"));
    }

    private void picImport_MouseLeave(object sender, EventArgs e)
    {
      // While ImportClickFlag is set, the pointer leaving does not restore the normal image, so
      // the clicked image stays visible.
      if (ImportClickFlag == false)
      {
        picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportImage.png"));
      }
    }

// ================================================================
// pan Tabs

    private void panTabs_Paint(object sender, PaintEventArgs e)
    {
      
    }

// ================================================================
// General Tab

    private void cboSlaveID_SelectionChangeCommitted(object sender, EventArgs e)
    {

    }

    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
      
    }

    private void txtXmitDelay_TextChanged(object sender, EventArgs e)
    { 
			
    }
    private void cboBaudRate_SelectionChangeCommitted(object sender, EventArgs e)
    {
      
    }

    private void cboParity_SelectionChangeCommitted(object sender, EventArgs e)
    {
      
    }

    private void txtXmitDelay_KeyDown(object sender, KeyEventArgs e)
    {

    }

    private void txtXmitDelay_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    private void txtXmitDelay_Leave(object sender, EventArgs e)
    {
    }

    private void picLogErase_Click(object sender, EventArgs e)
    {
      // Erasing the log is offered only when the connected firmware version is at least the
      // threshold in Settings; below it the click does nothing.
      if (FirmwareVersion >= Settings.Default.FmwrRev_GTE_1400)
      {
        // The flag is set before the image swap so that picLogErase_MouseLeave keeps the clicked
        // image instead of reverting to the normal one while the question is open.
        EraseLogClickFlag = true;
        picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EraseLogClick.png"));
        // The confirmation uses the "EraseLog" key with Yes/No buttons; nothing is erased in this
        // handler itself.
        ShowStatus.show_status("EraseLog", "Are you sure you want to erase the log?", "Confirm", "Yes/No");
      }
    }

    /// <summary>
    /// Clears the click flag and puts back the normal image, undoing the state set by
    /// picLogErase_Click so hover changes work again.
    /// </summary>
    public void erase_log(string locRes)
    {
      EraseLogClickFlag = false;
      picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EraseLogNorm.png"));
    }

    private void picLogErase_MouseEnter(object sender, EventArgs e)
    {
      picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EraseLogHover.png"));
    }

    private void picLogErase_MouseLeave(object sender, EventArgs e)
    {
      // Mirrors the Import logic: while an erase confirmation is pending the clicked image is
      // kept.
      if (EraseLogClickFlag == false)
      {
        picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EraseLogNorm.png"));
      }
    }

    private void txtPacCount_Click(object sender, EventArgs e)
    {
      // A click on the packet count box resets the displayed count to zero; only the text changes
      // here.
      txtPacCount.Text = "0";
    }

    private void butForceDefalts_Click(object sender, EventArgs e)
    {
      // The saved last-used file is deleted first, so read_LastUsed_data runs with that file
      // absent.
      if (File.Exists(Application.StartupPath + "\\MVLLLastUsedData.dat"))
      {
        File.Delete(Application.StartupPath + "\\MVLLLastUsedData.dat");
      }
      LastUseData.read_LastUsed_data();
    }

// ======================================================================================
// Tab: Meter Edit
    private void picEdit_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Each enable/disable pair sets both radio buttons explicitly and copies the choice into the
    /// matching ScrnSup flag, so the screen and the configuration agree.
    /// </summary>
    private void radCommasOn_Click(object sender, EventArgs e)
    {
      radCommasOn.Checked = true;
      radCommasOff.Checked = false;
      ScrnSup.CF_CommaEnable = true;
    }

    private void radCommasOff_Click(object sender, EventArgs e)
    {
      radCommasOn.Checked = false;
      radCommasOff.Checked = true;
      ScrnSup.CF_CommaEnable = false;
    }

    private void radTotalResetEnb_Click(object sender, EventArgs e)
    {
      radTotalResetEnb.Checked = true;
      radTotalResetDis.Checked = false;
      ScrnSup.CF_TotalResetEnable = true;
      // Allowing total reset re-enables the checkbox that requests a reset.
      chkResetTotal.Enabled = true;
    }

    private void radTotalResetDis_Click(object sender, EventArgs e)
    {
      radTotalResetEnb.Checked = false;
      radTotalResetDis.Checked = true;
      ScrnSup.CF_TotalResetEnable = false;
      // Disabling total reset also unchecks and disables the reset checkbox and its picture, so no
      // reset request is left selected.
      chkResetTotal.Enabled = false;
      chkResetTotal.Checked = false;
      picResetTotal.Enabled = false;
    }

    private void radGTotalResetEnb_Click(object sender, EventArgs e)
    {
      // Enabling grand total reset makes the grand total reset checkbox usable again.
      radGTotalResetEnb.Checked = true;
      radGTotalResetDis.Checked = false;
      ScrnSup.CF_GTotalResetEnable = true;
      chkResetGT.Enabled = true;
    }

    private void radGTotalResetDis_Click(object sender, EventArgs e)
    {
      // The prompt uses the "NRGTSet" key with No/Yes buttons; the lines after it set the disabled
      // state and flag in this handler.
      ShowStatus.show_status("NRGTSet", "Do you want to make the grand total non-resettable?\r\nCAUTION!  If grand total is set as non - resettable, it can never be reset.", "Non-Resettable Grand Total", "No/Yes");
      radGTotalResetEnb.Checked = false;
      radGTotalResetDis.Checked = true;
      ScrnSup.CF_GTotalResetEnable = false;
      chkResetGT.Enabled = false;
      chkResetGT.Checked = false;
    }
    
    /// <summary>
    /// Chooses SendNewNRGT from the answer string: any string containing "Set" (case-sensitive)
    /// sets it, for example "NRGTSet" gives true and "Cancel" gives false.
    /// </summary>
    public void finish_non_reset_GT(string nrgtFlag)
    {
      if (nrgtFlag.Contains("Set")) 
      {
        SendNewNRGT = true;
      }
      else
      {
        SendNewNRGT = false;
      }
      
      // In both outcomes the grand total reset checkbox ends up disabled and unchecked.
      chkResetGT.Enabled = false;
      chkResetGT.Checked = false;
    }

    private void radCutoffEnb_Click(object sender, EventArgs e)
    {
      // Low-flow cutoff enable pair; the same two-radio pattern as the commas setting.
      radCutoffEnb.Checked = true;
      radCutoffDis.Checked = false;
      ScrnSup.CF_CutoffEnable = true;
    }

    private void radCutoffDis_Click(object sender, EventArgs e)
    {
      radCutoffEnb.Checked = false;
      radCutoffDis.Checked = true;
      ScrnSup.CF_CutoffEnable = false;
    }

    private void cboFilter_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // The filter choice is stored as the raw combo index, so the item order in the combo must
      // match the codes the meter expects.
      ScrnSup.CF_FilterSelection = (byte)cboFilter.SelectedIndex;
    }

    private void txtBypass_KeyPress(object sender, KeyPressEventArgs e)
    {
      // A result of 0 means the entry is complete and valid, a negative value means the key is
      // rejected, and a positive value leaves e.Handled false so the key is typed normally.
      Int32 handleFlag = handle_numeric_entry(txtBypass, e.KeyChar);
      if (handleFlag == 0)
      {
        // The percentage is stored in tenths, for example "12.5" becomes 125; the cast truncates,
        // so "12.34" gives 123.4 and then 123.
        ScrnSup.CF_FilterTenthPercent = (UInt16)(float.Parse(txtBypass.Text) * 10.0);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtBypass_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_numeric_entry(txtBypass, (char)13) == 0)
      {
        // Same conversion to tenths of a percent as in the KeyPress handler.
        ScrnSup.CF_FilterTenthPercent = (UInt16)(float.Parse(txtBypass.Text) * 10.0);
      }
    }

    private void cboFkey1_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // UserFuncMap translates a combo position into a function code; both function keys and the
      // digital input share this one map, so their combos must list items in the same order.
      ScrnSup.CF_UserF1 = ScrnSup.UserFuncMap[cboFkey1.SelectedIndex];
    }

    private void cboFkey2_SelectionChangeCommitted(object sender, EventArgs e)
    {
      ScrnSup.CF_UserF2 = ScrnSup.UserFuncMap[cboFkey2.SelectedIndex];
    }

    private void cboFkey3_SelectionChangeCommitted(object sender, EventArgs e)
    {
      ScrnSup.CF_UserF3 = ScrnSup.UserFuncMap[cboFkey3.SelectedIndex];
    }

    private void cboDigInput_SelectionChangeCommitted(object sender, EventArgs e)
    {
      ScrnSup.CF_UserDI = ScrnSup.UserFuncMap[cboDigInput.SelectedIndex];
    }

    private void txtTopCustTag_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Text fields follow the same 0/negative/positive convention as the numeric fields.
      Int32 handleFlag = handle_text_entry(txtTopCustTag, e.KeyChar);
      if (handleFlag == 0)
      {
        // The tag is stored in the form produced by pad_text_to_meter, not as the raw box text.
        ScrnSup.CF_Tag = pad_text_to_meter(txtTopCustTag);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtTopCustTag_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_text_entry(txtTopCustTag, (char)13) == 0)
      {
        ScrnSup.CF_Tag = pad_text_to_meter(txtTopCustTag);
      }
    }

// ====================================================================================
// BarGraph Tab
    private void txtBGScale0_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtBGScale0, e.KeyChar);
      if (handleFlag == 0)
      {
        // The 0% value becomes the offset, and the gain is recomputed from it so the two stay
        // consistent.
        ScrnSup.CF_BargraphOffset = float.Parse(txtBGScale0.Text);

        float bgMax;
        // The gain is updated only when the 100% box currently parses; for example, offset 20 and
        // 100% value 120 give 100 / (120 - 20) = 1.0, and offset 0 with 100% value 50 gives 2.0.
        if (float.TryParse(txtBGScale100.Text, out bgMax))
          ScrnSup.CF_BargraphGain = 100.0F / (bgMax - ScrnSup.CF_BargraphOffset);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtBGScale0_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_numeric_entry(txtBGScale0, (char)13) == 0)
      {
        // Same offset and gain update as the KeyPress path, for a value left without pressing
        // Enter.
        ScrnSup.CF_BargraphOffset = float.Parse(txtBGScale0.Text);
        float bgMax;
        if (float.TryParse(txtBGScale100.Text, out bgMax))
          ScrnSup.CF_BargraphGain = 100.0F / (bgMax - ScrnSup.CF_BargraphOffset);
      }
    }

    private void txtBGScale100_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtBGScale100, e.KeyChar);
      if (handleFlag == 0)
      {
        // The gain uses the offset already stored in ScrnSup, not the text in the 0% box, so an
        // uncommitted 0% edit is not taken into account.
        float bgMax = float.Parse(txtBGScale100.Text);
        ScrnSup.CF_BargraphGain = 100.0F / (bgMax - ScrnSup.CF_BargraphOffset);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtBGScale100_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_numeric_entry(txtBGScale100, (char)13) == 0)
      {
        // Same gain calculation as the KeyPress path, using the stored offset.
        float bgMax = float.Parse(txtBGScale100.Text);
        ScrnSup.CF_BargraphGain = 100.0F / (bgMax - ScrnSup.CF_BargraphOffset);
      }
    }
// ====================================================================================
// Scaling Tab
    private void cboScaleFunc_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // The function code is stored before set_PV1_panel runs, so the panel refresh sees the new
      // value.
      ScrnSup.CF_PV1Function = ScrnSup.PV1FuncMap[cboScaleFunc.SelectedIndex];
      set_PV1_panel();
    }

    private void cboPV2ScaleFunc_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // The candidate code is looked up first and only stored if it passes the check below.
      byte newCFV = ScrnSup.PV2FuncMap[cboPV2ScaleFunc.SelectedIndex];

      // A non-zero PV2 function is refused when PV2 source is 1 and PV1 units type is not 1, 3 or
      // 6; for example source 1, units type 2 and a new code of 4 gives the error.
      if ((newCFV != 0) && (ScrnSup.CF_PV2Source == 1) &&
          (ScrnSup.CF_PV1UnitsType != 1) && (ScrnSup.CF_PV1UnitsType != 3) &&
          (ScrnSup.CF_PV1UnitsType != 6))
      {
        MessageBox.Show("Invalid entry - Selection conflicts with PV1 settings.", "Error", MessageBoxButtons.OK);
        // On rejection the combo is moved back to the position of the unchanged CF_PV2Function, so
        // the screen matches the stored value.
        cboPV2ScaleFunc.SelectedIndex = find_cbo_from_map(ScrnSup.PV2FuncMap, ScrnSup.CF_PV2Function);
      }
      else
      {
        // The code is stored before set_PV2_panel so the panel refresh reflects the new function.
        ScrnSup.CF_PV2Function = newCFV;
        set_PV2_panel();
      }
    }
// ====================================================================================
// Analog Output Tab
    private void cbomAUnderrange_SelectionChangeCommitted(object sender, EventArgs e)
    {
			// Underrange is stored as the raw combo index.
			ScrnSup.CF_DacUnderrange = (byte)cbomAUnderrange.SelectedIndex;
    }

    private void cbomAOverrange_SelectionChangeCommitted(object sender, EventArgs e)
    {
			int nc = cbomAOverrange.SelectedIndex;
			// Index 0 stays 0 and later indices are shifted up by 3, so index 1 becomes code 4 and
			// index 2 becomes code 5; codes 1 to 3 cannot be chosen from this combo.
			if (nc > 0) nc += 3;

			ScrnSup.CF_DacOverrange = (byte)nc;
    }

// ====================================================================================
// Pulse Out Tab
// ====================================================================================
// BackLight Functions
    private void chkBacklight2_Click(object sender, EventArgs e)
    {
      // The check state is flipped in code on each click, then copied to the second backlight
      // checkbox and the configuration so both boxes show the same setting.
      if (chkBacklight2.Checked == false)
      {
        chkBacklight2.Checked = true;
      }
      else
      {
        chkBacklight2.Checked = false;
      }
      // Keeps the backlight checkbox on another tab in step with this one.
      this.chkBacklight.Checked = this.chkBacklight2.Checked;
      ScrnSup.CF_BacklightEnable = this.chkBacklight2.Checked;
    }

// ====================================================================================
// BackAlarm Tab
// ====================================================================================
// Alarm Output 1 Section
    private void txtPOutOnDelay1_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Alarm output delays are whole seconds parsed as UInt32, so handle_numeric_entry must
      // reject signs and decimals for these boxes or Parse throws.
      Int32 handleFlag = handle_numeric_entry(txtPOutOnDelay1, e.KeyChar);
      if (handleFlag == 0)
      {
        ScrnSup.CF_OC1DelayOnSec = UInt32.Parse(txtPOutOnDelay1.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutOnDelay1_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_numeric_entry(txtPOutOnDelay1, (char)13) == 0)
      {
        // Commits a delay typed without Enter, as the KeyPress path does.
        ScrnSup.CF_OC1DelayOnSec = UInt32.Parse(txtPOutOnDelay1.Text);
      }
    }

    private void txtPOutOffDelay1_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtPOutOffDelay1, e.KeyChar);
      if (handleFlag == 0)
      {
        // Off delay for output 1, stored the same way as the on delay.
        ScrnSup.CF_OC1DelayOffSec = UInt32.Parse(txtPOutOffDelay1.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutOffDelay1_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_numeric_entry(txtPOutOffDelay1, (char)13) == 0)
      {
        ScrnSup.CF_OC1DelayOffSec = UInt32.Parse(txtPOutOffDelay1.Text);
      }
    }

// Alarm Output 2 Section
    private void txtPOutOnDelay2_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtPOutOnDelay2, e.KeyChar);
      if (handleFlag == 0)
      {
        // Output 2 uses its own CF_OC2 fields; the logic matches output 1.
        ScrnSup.CF_OC2DelayOnSec = UInt32.Parse(txtPOutOnDelay2.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutOnDelay2_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_numeric_entry(txtPOutOnDelay2, (char)13) == 0)
      {
        ScrnSup.CF_OC2DelayOnSec = UInt32.Parse(txtPOutOnDelay2.Text);
      }
    }

    private void txtPOutOffDelay2_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtPOutOffDelay2, e.KeyChar);
      if (handleFlag == 0)
      {
        // Off delay for output 2, stored in seconds.
        ScrnSup.CF_OC2DelayOffSec = UInt32.Parse(txtPOutOffDelay2.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutOffDelay2_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_numeric_entry(txtPOutOffDelay2, (char)13) == 0)
      {
        ScrnSup.CF_OC2DelayOffSec = UInt32.Parse(txtPOutOffDelay2.Text);
      }
    }

    private void txtPOutMessage1_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_text_entry(txtPOutMessage1, e.KeyChar);
      if (handleFlag == 0)
      {
        // Alarm messages are padded by pad_text_to_meter before storing, as the tag field is.
        ScrnSup.CF_OC1AlarmMessage = pad_text_to_meter(txtPOutMessage1);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutMessage1_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_text_entry(txtPOutMessage1, (char)13) == 0)
      {
        ScrnSup.CF_OC1AlarmMessage = pad_text_to_meter(txtPOutMessage1);
      }
    }

    private void txtPOutMessage2_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_text_entry(txtPOutMessage2, e.KeyChar);
      if (handleFlag == 0)
      {
        // Message for output 2, stored through the same padding.
        ScrnSup.CF_OC2AlarmMessage = pad_text_to_meter(txtPOutMessage2);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutMessage2_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_text_entry(txtPOutMessage2, (char)13) == 0)
      {
        ScrnSup.CF_OC2AlarmMessage = pad_text_to_meter(txtPOutMessage2);
      }
    }

    private void chkPOutADRed1_Click(object sender, EventArgs e)
    {
      // Each alarm checkbox is toggled in code and its new state written to the matching ScrnSup
      // flag in the same branch.
      if (chkPOutADRed1.Checked == false)
      {
        chkPOutADRed1.Checked = true;
        ScrnSup.CF_OC1AlarmRed = true;
      }
      else
      {
        chkPOutADRed1.Checked = false;
        ScrnSup.CF_OC1AlarmRed = false;
      }
    }

    private void chkPOutADRed2_Click(object sender, EventArgs e)
    {
      if (chkPOutADRed2.Checked == false)
      {
        chkPOutADRed2.Checked = true;
        ScrnSup.CF_OC2AlarmRed = true;
      }
      else
      {
        chkPOutADRed2.Checked = false;
        ScrnSup.CF_OC2AlarmRed = false;
      }
    }

    private void chkPOutADFlash1_Click(object sender, EventArgs e)
    {
      // Flash option for output 1 follows the same toggle pattern.
      if (chkPOutADFlash1.Checked == false)
      {
        chkPOutADFlash1.Checked = true;
        ScrnSup.CF_OC1AlarmFlash = true;
      }
      else
      {
        chkPOutADFlash1.Checked = false;
        ScrnSup.CF_OC1AlarmFlash = false;
      }
    }

    private void chkPOutADFlash2_Click(object sender, EventArgs e)
    {
      if (chkPOutADFlash2.Checked == false)
      {
        chkPOutADFlash2.Checked = true;
        ScrnSup.CF_OC2AlarmFlash = true;
      }
      else
      {
        chkPOutADFlash2.Checked = false;
        ScrnSup.CF_OC2AlarmFlash = false;
      }
    }

    private void chkPOutFailSafe1_Click(object sender, EventArgs e)
    {
      // Failsafe option for output 1; the stored flag always matches the box after the click.
      if (chkPOutFailSafe1.Checked == false)
      {
        chkPOutFailSafe1.Checked = true;
        ScrnSup.CF_OC1AlarmFailsafe = true;
      }
      else
      {
        chkPOutFailSafe1.Checked = false;
        ScrnSup.CF_OC1AlarmFailsafe = false;
      }
    }

    private void chkPOutFailSafe2_Click(object sender, EventArgs e)
    {
      if (chkPOutFailSafe2.Checked == false)
      {
        chkPOutFailSafe2.Checked = true;
        ScrnSup.CF_OC2AlarmFailsafe = true;
      }
      else
      {
        chkPOutFailSafe2.Checked = false;
        ScrnSup.CF_OC2AlarmFailsafe = false;
      }
    }

    private void chkPOutMessage1_Click(object sender, EventArgs e)
    {
      // Enables the custom message for output 1; the message text itself is stored by the text box
      // handlers.
      if (chkPOutMessage1.Checked == false)
      {
        chkPOutMessage1.Checked = true;
        ScrnSup.CF_OC1AlarmMessFlag = true;
      }
      else
      {
        chkPOutMessage1.Checked = false;
        ScrnSup.CF_OC1AlarmMessFlag = false;
      }
    }

    private void chkPOutMessage2_Click(object sender, EventArgs e)
    {
      if (chkPOutMessage2.Checked == false)
      {
        chkPOutMessage2.Checked = true;
        ScrnSup.CF_OC2AlarmMessFlag = true;
      }
      else
      {
        chkPOutMessage2.Checked = false;
        ScrnSup.CF_OC2AlarmMessFlag = false;
      }
    }

// ===================================================================================
// Relay Output Tab
    private void cboBGSource_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // BGMap converts the combo position into the bargraph mode code.
      ScrnSup.CF_BargraphMode = ScrnSup.BGMap[cboBGSource.SelectedIndex];

      // Scale entry is disabled when the selected text contains "PCT" or "OFF", so the 0% and 100%
      // boxes are editable only for the other sources.
      if (cboBGSource.Text.Contains("PCT") || cboBGSource.Text.Contains("OFF"))
      {
        txtBGScale0.Enabled = false;
        txtBGScale100.Enabled = false;
      }
      else
      {
        txtBGScale0.Enabled = true;
        txtBGScale100.Enabled = true;
      }
    }

    private void cboROutType1_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // fix_relay_out_screen gets the codes straight from the maps before the configuration is
      // updated, and its result decides whether relay 2's screen is refreshed as well.
      Boolean updateROut2OK = fix_relay_out_screen(ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex], ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex], true, false);
      ScrnSup.CF_Rly1Mode = ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex];
      ScrnSup.CF_Rly1AlarmMode = ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex];

      // A relay 1 change can affect the relay 2 layout, so relay 2 is redrawn with its current
      // selections when fix_relay_out_screen allows it.
      if (updateROut2OK == true)
      {
        fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
      }

      // The digital input state is refreshed last, after both relay modes are stored.
      fix_digin_state();
    }

    private void cboROutType2_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Relay 2 changes refresh only relay 2, called with false as the third argument, and never
      // trigger a relay 1 refresh.
      fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
      ScrnSup.CF_Rly2Mode = ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex];
      ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];

      fix_digin_state();
    }

    private void cboROutFunction1_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Same sequence as the relay 1 type handler: refresh relay 1, store both codes, refresh
      // relay 2 when allowed, then fix the digital input.
      Boolean updateROut2OK = fix_relay_out_screen(ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex], ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex], true, false);
      ScrnSup.CF_Rly1Mode = ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex];
      ScrnSup.CF_Rly1AlarmMode = ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex];

      if (updateROut2OK == true)
      {
        fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
      }

      fix_digin_state();
    }

    private void cboROutFunction2_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Same sequence as the relay 2 type handler.
      fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
      ScrnSup.CF_Rly2Mode = ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex];
      ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];

      fix_digin_state();
    }

    private void cboROutAlarm1_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // An alarm mode change on relay 1 goes through the same refresh order as its function and
      // type combos.
      Boolean updateROut2OK = fix_relay_out_screen(ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex], ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex], true, false);
      ScrnSup.CF_Rly1Mode = ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex];
      ScrnSup.CF_Rly1AlarmMode = ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex];

      if (updateROut2OK == true)
      {
        fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
      }

      fix_digin_state();
    }

    private void cboROutAlarm2_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Alarm mode change on relay 2, using the relay 2 refresh sequence.
      fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
      ScrnSup.CF_Rly2Mode = ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex];
      ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];

      fix_digin_state();
    }

    private void cboROutResetAction1_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // The low five bits are kept and the mapped reset action is added on top; for example flags
      // 0x35 keep 0x15, and a map value of 0x40 gives 0x55; the byte cast drops anything above
      // 0xFF.
      ScrnSup.CF_Rly1AlarmFlags = (byte)((ScrnSup.CF_Rly1AlarmFlags & 0x1F) + ScrnSup.ResetActionMap[cboROutResetAction1.SelectedIndex]);
    }

    private void cboROutResetAction2_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Same bit handling for relay 2's alarm flags.
      ScrnSup.CF_Rly2AlarmFlags = (byte)((ScrnSup.CF_Rly2AlarmFlags & 0x1F) + ScrnSup.ResetActionMap[cboROutResetAction2.SelectedIndex]);
    }

    private void chkROutFailsafe1_Click(object sender, EventArgs e)
    {
      // Relay failsafe checkboxes use the same toggle-and-store pattern as the alarm output
      // checkboxes.
      if (chkROutFailsafe1.Checked == false)
      {
        chkROutFailsafe1.Checked = true;
        ScrnSup.CF_Rly1AlarmFailsafe = true;
      }
      else
      {
        chkROutFailsafe1.Checked = false;
        ScrnSup.CF_Rly1AlarmFailsafe = false;
      }
    }

    private void chkROutFailsafe2_Click(object sender, EventArgs e)
    {
      if (chkROutFailsafe2.Checked == false)
      {
        chkROutFailsafe2.Checked = true;
        ScrnSup.CF_Rly2AlarmFailsafe = true;
      }
      else
      {
        chkROutFailsafe2.Checked = false;
        ScrnSup.CF_Rly2AlarmFailsafe = false;
      }
    }

    private void chkROutMessage1_Click(object sender, EventArgs e)
    {
      // Enables the message for relay 1; the text comes from txtROutMessage1.
      if (chkROutMessage1.Checked == false)
      {
        chkROutMessage1.Checked = true;
        ScrnSup.CF_Rly1AlarmMessFlag = true;
      }
      else
      {
        chkROutMessage1.Checked = false;
        ScrnSup.CF_Rly1AlarmMessFlag = false;
      }
    }

    private void chkROutMessage2_Click(object sender, EventArgs e)
    {
      if (chkROutMessage2.Checked == false)
      {
        chkROutMessage2.Checked = true;
        ScrnSup.CF_Rly2AlarmMessFlag = true;
      }
      else
      {
        chkROutMessage2.Checked = false;
        ScrnSup.CF_Rly2AlarmMessFlag = false;
      }
    }

    private void txtROutMessage1_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_text_entry(txtROutMessage1, e.KeyChar);
      if (handleFlag == 0)
      {
        // Relay alarm messages are padded by pad_text_to_meter before storing.
        ScrnSup.CF_Rly1AlarmMessage = pad_text_to_meter(txtROutMessage1);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtROutMessage1_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_text_entry(txtROutMessage1, (char)13) == 0)
      {
        ScrnSup.CF_Rly1AlarmMessage = pad_text_to_meter(txtROutMessage1);
      }
    }

    private void txtROutMessage2_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_text_entry(txtROutMessage2, e.KeyChar);
      if (handleFlag == 0)
      {
        // Relay 2 message, stored through the same padding.
        ScrnSup.CF_Rly2AlarmMessage = pad_text_to_meter(txtROutMessage2);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtROutMessage2_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_text_entry(txtROutMessage2, (char)13) == 0)
      {
        ScrnSup.CF_Rly2AlarmMessage = pad_text_to_meter(txtROutMessage2);
      }
    }

    private void txtROutAltTime1_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtROutAltTime1, e.KeyChar);
      if (handleFlag == 0)
      {
        // The alternation time is parsed as UInt32 seconds into CF_PumpAltSec.
        ScrnSup.CF_PumpAltSec = UInt32.Parse(txtROutAltTime1.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtROutAltTime1_Leave(object sender, EventArgs e)
    {
      // its possible the user entered a new value but not hit enter... make sure it is valid and use it!
      if (handle_numeric_entry(txtROutAltTime1, (char)13) == 0)
      {
        // Commits an alternation time left without pressing Enter.
        ScrnSup.CF_PumpAltSec = UInt32.Parse(txtROutAltTime1.Text);
      }
    }

    private void label31_Click(object sender, EventArgs e)
    {

    }

    private void panPulseOutScreen_Paint(object sender, PaintEventArgs e)
    {

    }

    private void txtPOutTimerOn1_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtPOutTimerOn1, e.KeyChar);
      if (handleFlag == 0)
      {
        // Timer on and off values are whole seconds parsed as UInt32, stored per output.
        ScrnSup.CF_OC1TimerOnSec = UInt32.Parse(txtPOutTimerOn1.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutTimerOn1_Leave(object sender, EventArgs e)
    {
      if (handle_numeric_entry(txtPOutTimerOn1, (char)13) == 0)
      {
        // Leave path for the output 1 on time, sending the same carriage return as the other
        // fields.
        ScrnSup.CF_OC1TimerOnSec = UInt32.Parse(txtPOutTimerOn1.Text);
      }
    }

    private void txtPOutTimerOff1_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtPOutTimerOff1, e.KeyChar);
      if (handleFlag == 0)
      {
        ScrnSup.CF_OC1TimerOffSec = UInt32.Parse(txtPOutTimerOff1.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutTimerOff1_Leave(object sender, EventArgs e)
    {

      if (handle_numeric_entry(txtPOutTimerOff1, (char)13) == 0)
      {
        // Commits the output 1 off time on focus loss.
        ScrnSup.CF_OC1TimerOffSec = UInt32.Parse(txtPOutTimerOff1.Text);
      }
    }

    private void txtPOutTimerOn2_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtPOutTimerOn2, e.KeyChar);
      if (handleFlag == 0)
      {
        // Output 2 timer fields mirror the output 1 handlers with CF_OC2 fields.
        ScrnSup.CF_OC2TimerOnSec = UInt32.Parse(txtPOutTimerOn2.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutTimerOn2_Leave(object sender, EventArgs e)
    {
      if (handle_numeric_entry(txtPOutTimerOn2, (char)13) == 0)
      {
        ScrnSup.CF_OC2TimerOnSec = UInt32.Parse(txtPOutTimerOn2.Text);
      }
    }

    private void txtPOutTimerOff2_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtPOutTimerOff2, e.KeyChar);
      if (handleFlag == 0)
      {
        ScrnSup.CF_OC2TimerOffSec = UInt32.Parse(txtPOutTimerOff2.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }

    private void txtPOutTimerOff2_Leave(object sender, EventArgs e)
    {
      if (handle_numeric_entry(txtPOutTimerOff2, '\r') == 0)  // if NOT a carriage return, this will return immediatley
      {
        // '\r' here is the same carriage return the other Leave handlers pass as (char)13.
        ScrnSup.CF_OC2TimerOffSec = UInt32.Parse(txtPOutTimerOff2.Text);
      }
    }

    private void txtROutSet1_KeyPress(object sender, KeyPressEventArgs e)
    {
      Int32 handleFlag = handle_numeric_entry(txtROutSet1, e.KeyChar);
      if (handleFlag == 0)
      {
        // The relay 1 setpoint is parsed as a Double, so unlike the delay fields it accepts a
        // fractional value.
        ScrnSup.CF_Rly1Setpoint = Double.Parse(txtROutSet1.Text);
        e.Handled = true;
      }
      else if (handleFlag < 0)
      {
        e.Handled = true;
      }
    }
  }
}
