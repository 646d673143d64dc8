/*
 * Copies a configuration held in ScrnSup into the editing controls of the main form, and sets
 * which of those controls are shown, enabled, placed and labelled for the current meter type.
 * load_meter_details resets shared defaults and then applies row ranges of
 * DispCtrlSets.ScreenControl through set_control_state, picked by the meter type code.
 * customize_PV2 and customize_total apply further row ranges chosen by radio buttons, so those
 * radios must be set before they run, as update_config_info does. All positions are scaled by the
 * form's WidthFactor and HeightFactor. The screen switchers first hide every panel and reset every
 * tab image to its OFF picture, then show one panel.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        /// <summary>
        /// Fills every configuration control from the CF_ values of ScrnSup. Order matters: radio
        /// buttons read by customize_total and customize_PV2 are set just before those calls, and
        /// update_units and fix_scale_labels run last, after all combo boxes hold their final
        /// indexes.
        /// </summary>
        public void update_config_info()
        {
            ScrnSup.init_scale_source();
            // Without the totalizer, the stored CF_TotalEnable is ignored and the total is shown
            // as disabled.
            if (UseTotalizer)
            {
                radTotalEnable.Checked = ScrnSup.CF_TotalEnable;
                radTotalDisable.Checked = !ScrnSup.CF_TotalEnable;
            }
            else
            {
                radTotalEnable.Checked = false;
                radTotalDisable.Checked = true;
            }
            // Reads radTotalEnable.Checked, which was set just above, to choose the total control
            // rows.
            customize_total();
            radDualScaleEnable.Checked = ScrnSup.CF_DualScaleEnable;
            radDualScaleDisable.Checked = !ScrnSup.CF_DualScaleEnable;
            // Reads radDualScaleEnable.Checked, set on the two lines above, to choose the PV2
            // control rows.
            customize_PV2();
            // The pulse output count boxes start at "0" and are not loaded from the configuration.
            txtPOutCount1.Text = "0";
            txtPOutCount2.Text = "0";
            init_scale(ScreenSupport.PV1_SCALE);
            init_scale(ScreenSupport.PV2_SCALE);
            rate_PV_select();
            cboInputType.SelectedIndex = 0;
            set_cbo_index(cboScaleTimeBase, (int)ScrnSup.CF_PV1ScaleRateTimeUnits);
            set_cbo_index(cboPV2ScaleTimeBase, (int)ScrnSup.CF_PV2ScaleRateTimeUnits);
            // The point-count combo starts at two points, so the index is the count minus 2; for
            // example, a CF_PV1ScaleCount of 5 selects index 3.
            set_cbo_index(cboNumPoints, ScrnSup.CF_PV1ScaleCount - 2);
            set_cbo_index(cboPV2NumPoints, ScrnSup.CF_PV2ScaleCount - 2);
            set_cbo_index(cboPV2Source, (int)ScrnSup.CF_PV2Source);
            // The stored function code is not a combo index, so it is looked up in the function
            // map to find the matching index.
            set_cbo_index(cboScaleFunc, find_cbo_from_map(ScrnSup.PV1FuncMap, ScrnSup.CF_PV1Function));
            set_cbo_index(cboPV2ScaleFunc, find_cbo_from_map(ScrnSup.PV2FuncMap, ScrnSup.CF_PV2Function));
            txtScaleExpo.Text = ScrnSup.CF_PV1Exponent.ToString(formatDP(txtScaleExpo));
            txtRHTDiameter.Text = ScrnSup.CF_RhtDiam.ToString(formatDP(txtRHTDiameter));
            txtRHTLength.Text = ScrnSup.CF_RhtLen.ToString(formatDP(txtRHTLength));
            // RHTTankCapacity runs only for PV2 function code 3, and only after the diameter and
            // length boxes above have been filled.
            if (ScrnSup.CF_PV2Function == 3)
                RHTTankCapacity();
            radCommasOn.Checked = ScrnSup.CF_CommaEnable;
            radCommasOff.Checked = !ScrnSup.CF_CommaEnable;
            txtTopCustTag.Text = ScrnSup.CF_Tag;
            // Like the point counts, these display-time combos start at 2 seconds, so 2 maps to
            // index 0 and 5 maps to index 3.
            set_cbo_index(cboTopTT1, ScrnSup.CF_TagDisplaySec - 2);
            set_cbo_index(cboTopTT2, ScrnSup.CF_UnitsDisplaySec - 2);
            set_cbo_index(cboDispRateTime, (int)ScrnSup.CF_PV1DispRateTimeUnits);
            // These three unit-name boxes are written again further down with the custom unit
            // names, and those later values are the ones kept.
            txtDispRateName.Text = ScrnSup.PV1Units;
            txtDispTotalName.Text = ScrnSup.TotalUnits;
            txtDispGTotalName.Text = ScrnSup.GTotalUnits;
            set_cbo_index(cboRateDP, (int)ScrnSup.CF_PV1DP);
            set_cbo_index(cboPV2DP, (int)ScrnSup.CF_PV2DP);
            set_cbo_index(cboTotalDP, (int)ScrnSup.CF_TotalDP);
            set_cbo_index(cboGTotalDP, (int)ScrnSup.CF_GTotalDP);
            txtDispRateName.Text = ScrnSup.CF_PV1CustomUnits;
            txtUnitName.Text = ScrnSup.CF_PV1CustomUnits;
            txtDispPV2Name.Text = ScrnSup.CF_PV2CustomUnits;
            txtPV2UnitName.Text = ScrnSup.CF_PV2CustomUnits;
            txtDispTotalName.Text = ScrnSup.CF_TotalCustomUnits;
            txtDispGTotalName.Text = ScrnSup.CF_GTotalCustomUnits;
            txtDispRateConvFactor.Text = ScrnSup.CF_PV1FactorCustomUnits.ToString(formatDP(txtDispRateConvFactor));
            txtPV2DispRateConvFactor.Text = ScrnSup.CF_PV2FactorCustomUnits.ToString(formatDP(txtPV2DispRateConvFactor));
            txtDispTotalConvFactor.Text = ScrnSup.CF_TotalFactorCustomUnits.ToString(formatDP(txtDispTotalConvFactor));
            txtDispGTotalConvFactor.Text = ScrnSup.CF_GTotalFactorCustomUnits.ToString(formatDP(txtDispGTotalConvFactor));
            lblDispRateCustUnits.Text = ScrnSup.PV1Units;
            lblDispTotalCustUnits.Text = ScrnSup.TotalUnits;
            lblDispGTotalCustUnits.Text = ScrnSup.GTotalUnits;
            // For custom rate units, the label is built from the scale units and time base texts,
            // in the form "<scale units> / <time base>".
            if (cboDispRateUnits.Text == "CUSTOM")
                lblDispRateCustUnits.Text = cboScaleUnits.Text + " / " + cboScaleTimeBase.Text;
            // The custom total label uses the rate's unit name: the custom rate name when the rate
            // is also custom, otherwise the chosen rate unit text.
            if (cboDispTotalUnits.Text == "CUSTOM")
            {
                enable_DispTotalUnits(enableState: true);
                if (cboDispRateUnits.Text == "CUSTOM")
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                else
                    lblDispTotalCustUnits.Text = cboDispRateUnits.Text;
            }
            if (cboDispGTotalUnits.Text == "CUSTOM")
            {
                enable_DispGTotalUnits(enableState: true);
                if (cboDispRateUnits.Text == "CUSTOM")
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                else
                    lblDispGTotalCustUnits.Text = cboDispRateUnits.Text;
            }
            // The bargraph source index is mapped to a code, so cboBGSource must have a valid
            // selection here. Codes below 3 disable the manual 0% and 100% scale boxes.
            if (ScrnSup.BGMap[cboBGSource.SelectedIndex] < 3)
            {
                txtBGScale0.Enabled = false;
                txtBGScale100.Enabled = false;
            }
            else
            {
                txtBGScale0.Enabled = true;
                txtBGScale100.Enabled = true;
            }
            txtBGScale0.Text = ScrnSup.CF_BargraphOffset.ToString(formatDP(txtBGScale0));
            // The 100% end is derived from gain and offset as 100 / gain + offset; for example, a
            // gain of 0.5 and an offset of 10 show 210. With a gain of 0, the float division gives
            // Infinity.
            txtBGScale100.Text = (100f / ScrnSup.CF_BargraphGain + ScrnSup.CF_BargraphOffset).ToString(formatDP(txtBGScale100));
            chkBacklight.Checked = ScrnSup.CF_BacklightEnable;
            // The reset action sits in the top three bits of the alarm flag byte (mask 0xE0). For
            // example, flags 0x47 give 0x40, which is looked up in ResetActionMap to find the
            // combo index.
            set_cbo_index(cboPOutResetAction1, (int)find_cbo_value(ScrnSup.ResetActionMap, (byte)(ScrnSup.CF_OC1AlarmFlags & 0xE0u)));
            set_cbo_index(cboPOutResetAction2, (int)find_cbo_value(ScrnSup.ResetActionMap, (byte)(ScrnSup.CF_OC2AlarmFlags & 0xE0u)));
            txtPOutSet1.Text = ScrnSup.CF_OC1Setpoint.ToString(formatDP(txtPOutSet1));
            txtPOutReset1.Text = ScrnSup.CF_OC1Resetpoint.ToString(formatDP(txtPOutReset1));
            txtPOutSet2.Text = ScrnSup.CF_OC2Setpoint.ToString(formatDP(txtPOutSet2));
            txtPOutReset2.Text = ScrnSup.CF_OC2Resetpoint.ToString(formatDP(txtPOutReset2));
            txtPOutOnDelay1.Text = ScrnSup.CF_OC1DelayOnSec.ToString();
            txtPOutOffDelay1.Text = ScrnSup.CF_OC1DelayOffSec.ToString();
            txtPOutOnDelay2.Text = ScrnSup.CF_OC2DelayOnSec.ToString();
            txtPOutOffDelay2.Text = ScrnSup.CF_OC2DelayOffSec.ToString();
            txtPOutTimerOn1.Text = ScrnSup.CF_OC1TimerOnSec.ToString();
            txtPOutTimerOff1.Text = ScrnSup.CF_OC1TimerOffSec.ToString();
            txtPOutTimerOn2.Text = ScrnSup.CF_OC2TimerOnSec.ToString();
            txtPOutTimerOff2.Text = ScrnSup.CF_OC2TimerOffSec.ToString();
            txtPOutMessage1.Text = ScrnSup.CF_OC1AlarmMessage;
            txtPOutMessage2.Text = ScrnSup.CF_OC2AlarmMessage;
            chkPOutADRed1.Checked = ScrnSup.CF_OC1AlarmRed;
            chkPOutADRed2.Checked = ScrnSup.CF_OC2AlarmRed;
            chkPOutADFlash1.Checked = ScrnSup.CF_OC1AlarmFlash;
            chkPOutADFlash2.Checked = ScrnSup.CF_OC2AlarmFlash;
            chkPOutMessage1.Checked = ScrnSup.CF_OC1AlarmMessFlag;
            chkPOutMessage2.Checked = ScrnSup.CF_OC2AlarmMessFlag;
            chkPOutFailSafe1.Checked = ScrnSup.CF_OC1AlarmFailsafe;
            chkPOutFailSafe2.Checked = ScrnSup.CF_OC2AlarmFailsafe;
            set_cbo_index(cboRly1SampleMode, (int)ScrnSup.CF_Rly1SampleMode);
            set_cbo_index(cboRly2SampleMode, (int)ScrnSup.CF_Rly2SampleMode);
            // Sample counts go through formatDP like the other numeric boxes, while the
            // second-based timer and delay values use plain ToString.
            txtRly1SampleCount.Text = ScrnSup.CF_Rly1SampCount.ToString(formatDP(txtRly1SampleCount));
            txtRly2SampleCount.Text = ScrnSup.CF_Rly2SampCount.ToString(formatDP(txtRly2SampleCount));
            txtRly1SampleTime.Text = ScrnSup.CF_Rly1SampleTimeSec.ToString();
            txtRly2SampleTime.Text = ScrnSup.CF_Rly2SampleTimeSec.ToString();
            txtROutTimerOn1.Text = ScrnSup.CF_Rly1TimerOnSec.ToString();
            txtROutTimerOff1.Text = ScrnSup.CF_Rly1TimerOffSec.ToString();
            txtROutTimerOn2.Text = ScrnSup.CF_Rly2TimerOnSec.ToString();
            txtROutTimerOff2.Text = ScrnSup.CF_Rly2TimerOffSec.ToString();
            // The relay reset actions use the same top-three-bit mask and map as the pulse outputs
            // above.
            set_cbo_index(cboROutResetAction1, (int)find_cbo_value(ScrnSup.ResetActionMap, (byte)(ScrnSup.CF_Rly1AlarmFlags & 0xE0u)));
            set_cbo_index(cboROutResetAction2, (int)find_cbo_value(ScrnSup.ResetActionMap, (byte)(ScrnSup.CF_Rly2AlarmFlags & 0xE0u)));
            txtROutSet1.Text = ScrnSup.CF_Rly1Setpoint.ToString(formatDP(txtROutSet1));
            txtROutReset1.Text = ScrnSup.CF_Rly1Resetpoint.ToString(formatDP(txtROutReset1));
            txtROutSet2.Text = ScrnSup.CF_Rly2Setpoint.ToString(formatDP(txtROutSet2));
            txtROutReset2.Text = ScrnSup.CF_Rly2Resetpoint.ToString(formatDP(txtROutReset2));
            txtROutOnDelay1.Text = ScrnSup.CF_Rly1DelayOnSec.ToString();
            txtROutOffDelay1.Text = ScrnSup.CF_Rly1DelayOffSec.ToString();
            txtROutOnDelay2.Text = ScrnSup.CF_Rly2DelayOnSec.ToString();
            txtROutOffDelay2.Text = ScrnSup.CF_Rly2DelayOffSec.ToString();
            txtROutAltTime1.Text = ScrnSup.CF_PumpAltSec.ToString();
            txtROutMessage1.Text = ScrnSup.CF_Rly1AlarmMessage;
            txtROutMessage2.Text = ScrnSup.CF_Rly2AlarmMessage;
            chkROutFailsafe1.Checked = ScrnSup.CF_Rly1AlarmFailsafe;
            chkROutFailsafe2.Checked = ScrnSup.CF_Rly2AlarmFailsafe;
            chkROutADRed1.Checked = ScrnSup.CF_Rly1AlarmRed;
            chkROutADRed2.Checked = ScrnSup.CF_Rly2AlarmRed;
            chkROutADFlash1.Checked = ScrnSup.CF_Rly1AlarmFlash;
            chkROutADFlash2.Checked = ScrnSup.CF_Rly2AlarmFlash;
            chkROutMessage1.Checked = ScrnSup.CF_Rly1AlarmMessFlag;
            chkROutMessage2.Checked = ScrnSup.CF_Rly2AlarmMessFlag;
            // Each batch option is a pair of radios set to opposite values, so exactly one of each
            // pair is checked.
            radRlyBatchAuto1.Checked = ScrnSup.CF_BatchModeAuto;
            radRlyBatchManual1.Checked = !ScrnSup.CF_BatchModeAuto;
            radRlyBatchUp1.Checked = !ScrnSup.CF_BatchModeCountDown;
            radRlyBatchDown1.Checked = ScrnSup.CF_BatchModeCountDown;
            radRlyBatchPreclose2.Checked = ScrnSup.CF_BatchModeRly2Preclose;
            radRlyBatchPreset2.Checked = !ScrnSup.CF_BatchModeRly2Preclose;
            txtRlyPreset1.Text = ScrnSup.CF_Rly1BatchPreset.ToString(formatDP(txtRlyPreset1));
            txtRlyMaxPreset1.Text = ScrnSup.CF_BatchPresetMax.ToString(formatDP(txtRlyMaxPreset1));
            txtRlyPreclose2.Text = ScrnSup.CF_Rly2BatchPreset.ToString(formatDP(txtRlyPreclose2));
            txtBatchDelay1.Text = ScrnSup.CF_BatchAutoDelaySec.ToString();
            set_cbo_index(cbomAUnderrange, (int)ScrnSup.CF_DacUnderrange);
            // An overrange of 0 selects index 0; any other value is offset by 3, so a stored 4
            // selects index 1 and 5 selects index 2.
            set_cbo_index(cbomAOverrange, (ScrnSup.CF_DacOverrange == 0) ? 0 : (ScrnSup.CF_DacOverrange - 3));
            // The two display-value boxes and their unit labels are refreshed only when the DAC
            // mode is below 3; otherwise they keep their current text.
            if (ScrnSup.CF_DacMode < 3)
            {
                txtmAOutDisp1.Text = ScrnSup.CF_DACDisp1.ToString();
                lblmAOutDispU1.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
                txtmAOutDisp2.Text = ScrnSup.CF_DACDisp2.ToString();
                lblmAOutDispU2.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
            }
            txtmAOutOutput1.Text = ScrnSup.CF_DACOut1.ToString(formatDP(txtmAOutOutput1));
            txtmAOutOutput2.Text = ScrnSup.CF_DACOut2.ToString(formatDP(txtmAOutOutput2));
            radTotalResetEnb.Checked = ScrnSup.CF_TotalResetEnable;
            radTotalResetDis.Checked = !ScrnSup.CF_TotalResetEnable;
            // The reset-total checkbox can be used only when total reset is enabled in the
            // configuration.
            if (ScrnSup.CF_TotalResetEnable)
                chkResetTotal.Enabled = true;
            else
                chkResetTotal.Enabled = false;
            radCutoffEnb.Checked = ScrnSup.CF_CutoffEnable;
            radCutoffDis.Checked = !ScrnSup.CF_CutoffEnable;
            set_cbo_index(cboFilter, (int)ScrnSup.CF_FilterSelection);
            // The filter bypass is stored in tenths of a percent, so a stored 25 is shown as 2.5.
            txtBypass.Text = ((double)ScrnSup.CF_FilterTenthPercent / 10.0).ToString(formatDP(txtBypass));
            txtCutoff.Text = ScrnSup.CF_Cutoff.ToString(formatDP(txtCutoff));
            lblCutoffU.Text = ScrnSup.get_units(ScrnSup.cutoffSrc);
            // The extended-limit flags become combo indexes: false selects 0 and true selects 1.
            set_cbo_index(cboTotalLimit, ScrnSup.CF_ExtendedTotal ? 1 : 0);
            set_cbo_index(cboGTotalLimit, ScrnSup.CF_ExtendedGTotal ? 1 : 0);
            radGTotalResetEnb.Checked = ScrnSup.CF_GTotalResetEnable;
            radGTotalResetDis.Checked = !ScrnSup.CF_GTotalResetEnable;
            // A stored password of 0 is shown as unlocked; any other value is shown as locked, and
            // the value itself is never displayed.
            if (ScrnSup.CF_TotalPassword == 0)
                lblTotalPWAD.Text = "unlocked";
            else
                lblTotalPWAD.Text = "locked";
            if (ScrnSup.CF_GTotalPassword == 0)
                lblGTotalPWAD.Text = "unlocked";
            else
                lblGTotalPWAD.Text = "locked";
            chkBacklight2.Checked = ScrnSup.CF_BacklightEnable;
            txtSystemTag.Text = ScrnSup.CF_SysTag;
            // These run last so that they see the final unit and scale selections made above.
            update_units();
            fix_scale_labels();
        }
        /// <summary>
        /// Applies rows cntlIndex through cntlIndex + cntlSize - 1 of DispCtrlSets.ScreenControl to
        /// the named form controls. Each row holds a control name, enable and visible flags, an
        /// optional position and height, and for labels optional text. A negative position or
        /// height leaves that value unchanged. Always returns true.
        /// </summary>
        private bool set_control_state(int cntlIndex, int cntlSize)
        {
            string text = "";
            Control[] array = new Control[2];
            // For example, cntlIndex 58 with cntlSize 8 applies rows 58 to 65.
            for (int i = cntlIndex; i < cntlIndex + cntlSize; i++)
            {
                text = DispCtrlSets.ScreenControl[i].DDControl;
                // The search is recursive through child containers, and the code uses array[0]
                // without checking, so every row must name a control that exists on the form.
                array = Controls.Find(text, true);
                // The name prefix (txt, lbl, cbo, chk, rad, pan) decides which control type the
                // found control is cast to. A name that matches the prefix but not the type throws
                // on the cast.
                if (text.StartsWith("txt"))
                {
                    TextBox textBox = (TextBox)array[0];
                    textBox.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    textBox.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                        textBox.Left = (int)((float)DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                        textBox.Top = (int)((float)DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                        textBox.Height = (int)((float)DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                }
                else
                {
                    if (text.StartsWith("lbl"))
                    {
                        Label label = (Label)array[0];
                        label.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                        label.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                        if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                            label.Left = (int)((float)DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                        if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                            label.Top = (int)((float)DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                        if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                            label.Height = (int)((float)DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                        // Labels are the only controls that take text from a row, and only when
                        // DDText is non-empty, so an empty DDText keeps the current label text.
                        if (DispCtrlSets.ScreenControl[i].DDText.Length > 0)
                            label.Text = DispCtrlSets.ScreenControl[i].DDText;
                        continue;
                    }
                    if (text.StartsWith("cbo"))
                    {
                        ComboBox comboBox = (ComboBox)array[0];
                        comboBox.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                        comboBox.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                        if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                            comboBox.Left = (int)((float)DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                        if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                            comboBox.Top = (int)((float)DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                        if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                            comboBox.Height = (int)((float)DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                        continue;
                    }
                    if (text.StartsWith("chk"))
                    {
                        CheckBox checkBox = (CheckBox)array[0];
                        checkBox.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                        checkBox.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                        if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                            checkBox.Left = (int)((float)DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                        if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                            checkBox.Top = (int)((float)DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                        if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                            checkBox.Height = (int)((float)DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                        continue;
                    }
                    if (text.StartsWith("rad"))
                    {
                        RadioButton radioButton = (RadioButton)array[0];
                        radioButton.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                        radioButton.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                        if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                            radioButton.Left = (int)((float)DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                        if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                            radioButton.Top = (int)((float)DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                        if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                            radioButton.Height = (int)((float)DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                        continue;
                    }
                    // Rows whose names have none of the handled prefixes are skipped.
                    if (!text.StartsWith("pan"))
                    {
                        continue;
                    }
                    Panel panel = (Panel)array[0];
                    panel.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    panel.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                        panel.Left = (int)((float)DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                        panel.Top = (int)((float)DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                        panel.Height = (int)((float)DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                    // A panel may have a companion border panel named with a "Bdr" suffix. When
                    // one exists, it follows the panel's visibility and is placed 3 pixels up and
                    // left of the panel's possibly moved position.
                    array = Controls.Find(text + "Bdr", true);
                    if (array.Length != 0)
                    {
                        (array[0] as Panel).Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                        (array[0] as Panel).Location = new Point(panel.Left - 3, panel.Top - 3);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Sets up the form for a meter type string. Character 3 goes to load_meter_image, and the
        /// text from character 4 on selects which control rows apply, so locType needs at least
        /// four characters. The shared defaults are set first, so each type starts from the same
        /// state, and a code matching no case keeps only those defaults.
        /// </summary>
        private void load_meter_details(string locType)
        {
            CurrentMeterType = locType;
            load_meter_image(CurrentMeterType.Substring(3, 1));
            panInputTotal.Visible = false;
            panDualScale.Top = (int)(95.0 * HeightFactor);
            cboRateDP.Enabled = true;
            // By default the input type combo is set to the mA input and locked; only the pulse
            // types below switch it to pulse and unlock it.
            cbo_selects(ScrnSup.InputmA, ScrnSup.InputMap, cboInputType, 0);
            cboInputType.Enabled = false;
            lblLabel2.Text = "PV1 label";
            lblLabel3.Text = "PV2 label";
            lblLabel4.Text = "PV1 percent";
            lblKFactLabel.Visible = false;
            // The cases use three row groups. Rows 0, 16 or 32 (16 rows each) set the input
            // controls; row 74 or 75 is a single control; and rows 58 or 66 (8 rows each) are the
            // same enabled and disabled total sets that customize_total applies.
            switch (CurrentMeterType.Substring(4))
            {
                case "02":
                case "06":
                    set_control_state(0, 16);
                    set_control_state(75, 1);
                    set_control_state(66, 8);
                    break;
                case "03":
                    set_control_state(0, 16);
                    set_control_state(74, 1);
                    set_control_state(66, 8);
                    // Type "03" gets the same rows as "04", but the rate decimal-point combo is
                    // locked.
                    cboRateDP.Enabled = false;
                    break;
                case "07":
                case "08":
                case "04":
                    set_control_state(0, 16);
                    set_control_state(74, 1);
                    set_control_state(66, 8);
                    break;
                // Totalizing types show the input total panel and move the dual-scale panel down
                // from 95 to 168 design units so that both fit. The label captions change from PV
                // names to reading, total and grand total names.
                case "26":
                case "22":
                    set_control_state(16, 16);
                    set_control_state(75, 1);
                    set_control_state(58, 8);
                    panInputTotal.Visible = true;
                    panDualScale.Top = (int)(168.0 * HeightFactor);
                    lblLabel2.Text = "reading label";
                    lblLabel3.Text = "total label";
                    lblLabel4.Text = "GT label";
                    break;
                case "28":
                case "24":
                    set_control_state(16, 16);
                    set_control_state(74, 1);
                    set_control_state(58, 8);
                    panInputTotal.Visible = true;
                    panDualScale.Top = (int)(168.0 * HeightFactor);
                    lblLabel2.Text = "reading label";
                    lblLabel3.Text = "total label";
                    lblLabel4.Text = "GT label";
                    break;
                // Pulse-input types select the pulse input entry, let the user change the input
                // type and show the K-factor label, on top of the totalizing layout.
                case "38":
                case "34":
                    set_control_state(32, 16);
                    set_control_state(74, 1);
                    set_control_state(58, 8);
                    panInputTotal.Visible = true;
                    panDualScale.Top = (int)(168.0 * HeightFactor);
                    cbo_selects(ScrnSup.InputPulse, ScrnSup.InputMap, cboInputType, 0);
                    cboInputType.Enabled = true;
                    lblLabel2.Text = "reading label";
                    lblLabel3.Text = "total label";
                    lblLabel4.Text = "GT label";
                    lblKFactLabel.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// With dual scale enabled, rows 53 to 57 are applied; otherwise rows 48 to 52. The radio
        /// must already hold the wanted state when this is called.
        /// </summary>
        private void customize_PV2()
        {
            if (radDualScaleEnable.Checked)
                set_control_state(53, 5);
            else
                set_control_state(48, 5);
        }
        /// <summary>
        /// Only acts when the totalizer is in use: rows 58 to 65 when the total is enabled, rows 66
        /// to 73 when it is disabled. Without the totalizer the layout from load_meter_details
        /// stays in place.
        /// </summary>
        private void customize_total()
        {
            if (UseTotalizer)
            {
                if (radTotalEnable.Checked)
                    set_control_state(58, 8);
                else
                    set_control_state(66, 8);
            }
        }
        /// <summary>
        /// Places the meter picture, the values panel over it and the bargraph panel, and loads the
        /// picture from the MVXLPrivateLabel folder under the application's startup path. The
        /// layout is chosen by ScrnSup.ID_SFT: 125 and 133 share one layout, and every other value
        /// gets the default.
        /// </summary>
        public void load_meter_image(string locType)
        {
            switch (ScrnSup.ID_SFT)
            {
                case 125:
                case 133:
                    picMeter.Top = (int)(100f * HeightFactor);
                    picMeter.Left = (int)(660f * WidthFactor);
                    // The values panel is placed relative to the picture's scaled position, so it
                    // moves with the picture when the scale factors change.
                    panMeterValues.Top = picMeter.Top + (int)(108f * HeightFactor);
                    panMeterValues.Left = picMeter.Left + (int)(62f * WidthFactor);
                    panMeterValues.Height = (int)(145f * HeightFactor);
                    panMeterValues.Width = (int)(274f * WidthFactor);
                    panMeterValues.Visible = true;
                    panBarGraph.Left = (int)(236f * WidthFactor);
                    picMeter.Load(System.IO.Path.Combine(Application.StartupPath, "MVXLPrivateLabel", "PD6800_meter.png"));
                    break;
                default:
                    picMeter.Top = (int)(130f * HeightFactor);
                    picMeter.Left = (int)(550f * WidthFactor);
                    panMeterValues.Top = picMeter.Top + (int)(68f * HeightFactor);
                    panMeterValues.Left = picMeter.Left + (int)(112f * WidthFactor);
                    panMeterValues.Height = (int)(153f * HeightFactor);
                    panMeterValues.Width = (int)(283f * WidthFactor);
                    panMeterValues.Visible = true;
                    panBarGraph.Left = (int)(241f * WidthFactor);
                    picMeter.Load(System.IO.Path.Combine(Application.StartupPath, "MVXLPrivateLabel", "PD6604_panel.png"));
                    break;
            }
            // Both simulated display lines are cleared whenever a meter picture is loaded.
            txtTopDisplay.Text = "";
            txtBottomDisplay.Text = "";
        }
        /// <summary>
        /// Hides every screen panel and resets every tab picture to its OFF image, so the turn_on_
        /// methods can then show exactly one screen and one ON tab. Each call creates new Bitmap
        /// objects from the entry assembly's embedded resources.
        /// </summary>
        private void all_screens_off()
        {
            // Focus is moved to the port status box first, away from any control on the panels
            // being hidden.
            txtPortStatus.Focus();
            panMainScreen.Visible = false;
            panKFactScreen.Visible = false;
            panDisplayScreen.Visible = false;
            panPulseOutScreen.Visible = false;
            pan420mAScreen.Visible = false;
            panRelayOutScreen.Visible = false;
            panAdvanceScreen.Visible = false;
            panSystemScreen.Visible = false;
            panRelayOutScreen.Visible = false;
            picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.MSOFF.png"));
            picKFactOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.KFactOFF.png"));
            picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisplayOFF.png"));
            picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PulseOutOFF.png"));
            pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.mAOutOFF.png"));
            picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayOutOFF.png"));
            picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.AdvanceOFF.png"));
            picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SystemOFF.png"));
            picImage5.BringToFront();
            // The send and read icons are hidden by default; turn_on_InputScreen shows them again.
            picSendLR.Visible = false;
            picReadLR.Visible = false;
        }
        /// <summary>
        /// Shows the main screen at the left edge, TopMainScreen design units down after scaling,
        /// and marks its tab with the ON image.
        /// </summary>
        public void turn_on_MainScreen()
        {
            all_screens_off();
            panTabs.Visible = true;
            panHeader.Visible = true;
            panMainScreen.Left = 0;
            panMainScreen.Top = (int)((float)TopMainScreen * HeightFactor);
            panMainScreen.Visible = true;
            picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.MSON.png"));
        }
        /// <summary>
        /// Shows the K-factor/input screen with its tab ON and also shows the send and read icons.
        /// </summary>
        public void turn_on_InputScreen()
        {
            all_screens_off();
            // picImage5 is brought forward first so that the send and read icons, brought forward
            // after it, are drawn above it.
            picImage5.BringToFront();
            picSendLR.Visible = true;
            picSendLR.BringToFront();
            picReadLR.Visible = true;
            picReadLR.BringToFront();
            panTabs.Visible = true;
            panHeader.Visible = true;
            panKFactScreen.Left = 0;
            panKFactScreen.Top = (int)((float)TopMainScreen * HeightFactor);
            panKFactScreen.Visible = true;
            picKFactOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.KFactON.png"));
        }
    }
}
