/*
 * Copies operator edits from the form's boxes and scale grids into the configuration fields on
 * ScrnSup, builds the factory model check boxes, and provides combo-box, feet-inch and
 * unit-refresh helpers plus command and queue-state enumerations. update_data_togo visits each box
 * in a fixed order and commits a value only when that box's entry handler returns 0, either
 * parsing the text as a number or padding it for the meter. Later assignments to the same field
 * override earlier ones in the same pass. The grid section then sends the cell being edited to the
 * PV1 or PV2 scale table, choosing by column and units. factory_use_setup disposes the previous
 * check boxes before creating new ones from the model list that matches ScrnSup.ID_SFT.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using MeterView_LL.Properties;
using MeterView_LL;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        /// <summary>
        /// Four zero bytes shared by all instances; readonly fixes only the reference, so the
        /// array's elements can still be changed by any code that reaches it.
        /// </summary>
        public static readonly byte[] NULL_PW = { 0, 0, 0, 0 };

        /// <summary>
        /// Walks every editable configuration box in a fixed order. For each box whose entry
        /// handler returns 0, it converts the text and stores it in the matching ScrnSup field; a
        /// box that does not return 0 leaves its field unchanged. Text boxes go through
        /// pad_text_to_meter, and numeric boxes through Single, Double or UInt32 parsing to match
        /// the field's type. The final section commits the cell being edited in the PV1 and PV2
        /// scale grids.
        /// </summary>
        private void update_data_togo()
        {
            #region Text Updates
            // Every entry in this method is checked with the carriage-return character as the key
            // argument.
            if(handle_text_entry(txtDispRateName, '\r') == 0)
            { 
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtDispRateName);
            }
            if (handle_text_entry(txtDispPV2Name, '\r') == 0)
            {
                ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(txtDispPV2Name);
            }
            // txtDispRateName above and txtUnitName here both write CF_PV1CustomUnits; when both
            // commit in one pass, the txtUnitName value is kept because it is assigned later.
            if (handle_text_entry(txtUnitName, '\r') == 0)
            {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtUnitName);
            }
            if (handle_text_entry(txtPV2UnitName, '\r') == 0)
            {
                ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(txtPV2UnitName);
            }
            if (handle_text_entry(txtDispTotalName, '\r') == 0)
            {
                ScrnSup.CF_TotalCustomUnits = pad_text_to_meter(txtDispTotalName);
            }
            if (handle_text_entry(txtDispGTotalName, '\r') == 0)
            {
                ScrnSup.CF_GTotalCustomUnits = pad_text_to_meter(txtDispGTotalName);
            }
            #endregion
            #region Numeric Updates
            if (handle_numeric_entry(txtDispRateConvFactor, '\r') == 0)
            {
                // Conversion factors are stored as Single; the rate factor goes to the PV1 field,
                // matching the rate units name stored above.
                ScrnSup.CF_PV1FactorCustomUnits = Single.Parse(txtDispRateConvFactor.Text);
            }
            if (handle_numeric_entry(txtDispTotalConvFactor, '\r') == 0)
            {
                ScrnSup.CF_TotalFactorCustomUnits = Single.Parse(txtDispTotalConvFactor.Text);
            }
            if (handle_numeric_entry(txtDispGTotalConvFactor, '\r') == 0)
            { 
                ScrnSup.CF_GTotalFactorCustomUnits = Single.Parse(txtDispGTotalConvFactor.Text);
            }
            if (handle_numeric_entry(txtPOutCount1, '\r') == 0)
            {
                // Pulse-output counts go through set_OC_factor rather than a direct field write;
                // true is passed for box 1 and false for box 2.
                set_OC_factor(Single.Parse(txtPOutCount1.Text), true);
            }
            if (handle_numeric_entry(txtPOutCount2, '\r') == 0) 
            { 
                set_OC_factor(Single.Parse(txtPOutCount2.Text), false);
            }
            if(handle_numeric_entry(txtPOutSet1, '\r') == 0)
            { 
                // Set and reset points are parsed as Double, while most other numeric entries here
                // are Single.
                ScrnSup.CF_OC1Setpoint = Double.Parse(txtPOutSet1.Text);
            }
            if(handle_numeric_entry(txtPOutSet2, '\r') == 0)
            { 
                ScrnSup.CF_OC2Setpoint = Double.Parse(txtPOutSet2.Text);
            }
            if(handle_numeric_entry(txtPOutReset1, '\r') == 0)
            { 
                ScrnSup.CF_OC1Resetpoint = Double.Parse(txtPOutReset1.Text);
            }
            if(handle_numeric_entry(txtPOutReset2, '\r') == 0)
            { 
                ScrnSup.CF_OC2Resetpoint = Double.Parse(txtPOutReset2.Text);
            }
            if(handle_numeric_entry(txtmAOutDisp1, '\r') == 0)
            { 
                ScrnSup.CF_DACDisp1 = Single.Parse(txtmAOutDisp1.Text);
            }
            if(handle_numeric_entry(txtmAOutOutput1, '\r') == 0)
            { 
                ScrnSup.CF_DACOut1 = Single.Parse(txtmAOutOutput1.Text);
            }
            if(handle_numeric_entry(txtmAOutDisp2, '\r') == 0)
            { 
                ScrnSup.CF_DACDisp2 = Single.Parse(txtmAOutDisp2.Text);
            }
            if(handle_numeric_entry(txtmAOutOutput2, '\r') == 0)
            { 
                ScrnSup.CF_DACOut2 = Single.Parse(txtmAOutOutput2.Text);
            }
            if(handle_numeric_entry(txtCutoff, '\r') == 0)
            { 
                ScrnSup.CF_Cutoff = Single.Parse(txtCutoff.Text);
            }
            if(handle_numeric_entry(txtBypass, '\r') == 0)
            { 
                // The entry is in percent and is stored in tenths of a percent, so 2.5 becomes 25;
                // the cast to UInt16 drops any remaining fraction, so 2.57 also gives 25.
                ScrnSup.CF_FilterTenthPercent = (UInt16)(Single.Parse(txtBypass.Text) * 10.0);
            }
            if (handle_text_entry(txtTopCustTag, '\r') == 0)
            {
                ScrnSup.CF_Tag = pad_text_to_meter(txtTopCustTag); ;
            }
            // The gain is 100 divided by the span from the 0% offset to the 100% scale value: with
            // 0% at 20 and 100% at 70, the gain is 100 / 50 = 2.
            if (handle_numeric_entry(txtBGScale0, '\r') == 0)
            {
                ScrnSup.CF_BargraphOffset = Single.Parse(txtBGScale0.Text);
                // Changing the 0% point changes the span, so the gain is recomputed from the
                // current 100% box text even if that box is not committed; if that text does not
                // parse, the previous gain is kept.
                Single tempS;
                if (Single.TryParse(txtBGScale100.Text, out tempS))
                    ScrnSup.CF_BargraphGain = 100 / (tempS - ScrnSup.CF_BargraphOffset);
            }
            // This block runs after the 0% block, so when both boxes commit in the same pass, the
            // gain uses the offset just stored.
            if (handle_numeric_entry(txtBGScale100, '\r') == 0)
            {
                Single tempS = Single.Parse(txtBGScale100.Text);
                ScrnSup.CF_BargraphGain = 100 / (tempS - ScrnSup.CF_BargraphOffset);
            }
            if(handle_numeric_entry(txtPOutOnDelay1, '\r') == 0)
            { 
                // Delay, timer and sample-time entries use UInt32.Parse, which succeeds only for
                // non-negative whole numbers.
                ScrnSup.CF_OC1DelayOnSec = UInt32.Parse(txtPOutOnDelay1.Text);
            }
            if (handle_numeric_entry(txtPOutOffDelay1, '\r') == 0)
            {
                ScrnSup.CF_OC1DelayOffSec = UInt32.Parse(txtPOutOffDelay1.Text);
            }
            if (handle_numeric_entry(txtPOutOnDelay2, '\r') == 0)
            {
                ScrnSup.CF_OC2DelayOnSec = UInt32.Parse(txtPOutOnDelay2.Text);
            }
            if (handle_numeric_entry(txtPOutOffDelay2, '\r') == 0)
            {
                ScrnSup.CF_OC2DelayOffSec = UInt32.Parse(txtPOutOffDelay2.Text);
            }
            if(handle_text_entry(txtPOutMessage1, '\r') == 0)
            { 
                ScrnSup.CF_OC1AlarmMessage = pad_text_to_meter(txtPOutMessage1);
            }
            if (handle_text_entry(txtPOutMessage2, '\r') == 0)
            {
                ScrnSup.CF_OC2AlarmMessage = pad_text_to_meter(txtPOutMessage2);
            }
            if (handle_text_entry(txtROutMessage1, '\r') == 0)
            {
                ScrnSup.CF_Rly1AlarmMessage = pad_text_to_meter(txtROutMessage1);
            }
            if (handle_text_entry(txtROutMessage2, '\r') == 0)
            {
                ScrnSup.CF_Rly2AlarmMessage = pad_text_to_meter(txtROutMessage2);
            }
            if (handle_numeric_entry(txtROutAltTime1, '\r') == 0)
            {
                ScrnSup.CF_PumpAltSec = UInt32.Parse(txtROutAltTime1.Text);
            }
            if (handle_numeric_entry(txtPOutTimerOn1, '\r') == 0)
            {
                ScrnSup.CF_OC1TimerOnSec = UInt32.Parse(txtPOutTimerOn1.Text);
            }
            if (handle_numeric_entry(txtPOutTimerOff1, '\r') == 0)
            {
                ScrnSup.CF_OC1TimerOffSec = UInt32.Parse(txtPOutTimerOff1.Text);
            }
            if (handle_numeric_entry(txtPOutTimerOn2, '\r') == 0)
            {
                ScrnSup.CF_OC2TimerOnSec = UInt32.Parse(txtPOutTimerOn2.Text);
            }
            if (handle_numeric_entry(txtPOutTimerOff2, '\r') == 0)
            {
                ScrnSup.CF_OC2TimerOffSec = UInt32.Parse(txtPOutTimerOff2.Text);
            }
            if(handle_numeric_entry(txtROutSet1, '\r') == 0)
            { 
                ScrnSup.CF_Rly1Setpoint = Double.Parse(txtROutSet1.Text);
            }
            if(handle_numeric_entry(txtROutReset1, '\r') == 0)
            { 
                ScrnSup.CF_Rly1Resetpoint = Double.Parse(txtROutReset1.Text);
            }
            if(handle_numeric_entry(txtROutSet2, '\r') == 0)
            { 
                ScrnSup.CF_Rly2Setpoint = Double.Parse(txtROutSet2.Text);
            }
            if(handle_numeric_entry(txtROutReset2, '\r') == 0)
            { 
                ScrnSup.CF_Rly2Resetpoint = Double.Parse(txtROutReset2.Text);
            }
            if (handle_numeric_entry(txtROutOnDelay1, '\r') == 0)
            {
                ScrnSup.CF_Rly1DelayOnSec = UInt32.Parse(txtROutOnDelay1.Text);
            }
            if (handle_numeric_entry(txtROutOffDelay1, '\r') == 0)
            {
                ScrnSup.CF_Rly1DelayOffSec = UInt32.Parse(txtROutOffDelay1.Text);
            }
            if (handle_numeric_entry(txtROutOnDelay2, '\r') == 0)
            {
                ScrnSup.CF_Rly2DelayOnSec = UInt32.Parse(txtROutOnDelay2.Text);
            }
            if (handle_numeric_entry(txtROutOffDelay2, '\r') == 0)
            {
                ScrnSup.CF_Rly2DelayOffSec = UInt32.Parse(txtROutOffDelay2.Text);
            }
            if(handle_numeric_entry(txtRly1SampleCount, '\r') == 0)
            { 
                // Sample counts are stored as Single, so Single.Parse accepts a fractional entry
                // here, unlike the UInt32 sample times below.
                ScrnSup.CF_Rly1SampCount = Single.Parse(txtRly1SampleCount.Text);
            }
            if(handle_numeric_entry(txtRly2SampleCount, '\r') == 0)
            { 
                ScrnSup.CF_Rly2SampCount = Single.Parse(txtRly2SampleCount.Text);
            }
            if(handle_numeric_entry(txtRly1SampleTime, '\r') == 0)
            { 
                ScrnSup.CF_Rly1SampleTimeSec = UInt32.Parse(txtRly1SampleTime.Text);
            }
            if(handle_numeric_entry(txtRly2SampleTime, '\r') == 0)
            { 
                ScrnSup.CF_Rly2SampleTimeSec = UInt32.Parse(txtRly2SampleTime.Text);
            }
            if (handle_numeric_entry(txtROutTimerOn1, '\r') == 0)
            {
                ScrnSup.CF_Rly1TimerOnSec = UInt32.Parse(txtROutTimerOn1.Text);
            }
            if (handle_numeric_entry(txtROutTimerOn2, '\r') == 0)
            {
                ScrnSup.CF_Rly2TimerOnSec = UInt32.Parse(txtROutTimerOn2.Text);
            }
            if (handle_numeric_entry(txtROutTimerOff1, '\r') == 0)
            {
                ScrnSup.CF_Rly1TimerOffSec = UInt32.Parse(txtROutTimerOff1.Text);
            }
            if (handle_numeric_entry(txtROutTimerOff2, '\r') == 0)
            {
                ScrnSup.CF_Rly2TimerOffSec = UInt32.Parse(txtROutTimerOff2.Text);
            }
            if (handle_numeric_entry(txtRlyPreset1, '\r') == 0)
            {
                ScrnSup.CF_Rly1BatchPreset = Double.Parse(txtRlyPreset1.Text);
            }
            if (handle_numeric_entry(txtRlyMaxPreset1, '\r') == 0)
            {
                ScrnSup.CF_BatchPresetMax = Double.Parse(txtRlyMaxPreset1.Text);
            }
            if (handle_numeric_entry(txtRlyPreclose2, '\r') == 0)
            {
                // txtRlyPreclose2 feeds CF_Rly2BatchPreset, the relay 2 counterpart of the relay 1
                // preset above.
                ScrnSup.CF_Rly2BatchPreset = Double.Parse(txtRlyPreclose2.Text);
            }
            if (handle_numeric_entry(txtBatchDelay1, '\r') == 0)
            {
                ScrnSup.CF_BatchAutoDelaySec = UInt32.Parse(txtBatchDelay1.Text);
            }
            if (handle_numeric_entry(txtScaleExpo, '\r') == 0)
            {
                ScrnSup.CF_PV1Exponent = Single.Parse(txtScaleExpo.Text);
            }
            if (handle_numeric_entry(txtRHTDiameter, '\r') == 0)
            {
                ScrnSup.CF_RhtDiam = Single.Parse(txtRHTDiameter.Text);
            }
            if (handle_numeric_entry(txtRHTLength, '\r') == 0)
            {
                ScrnSup.CF_RhtLen = Single.Parse(txtRHTLength.Text);
            }
            if (handle_text_entry(txtSystemTag, '\r') == 0)
            {
                ScrnSup.CF_SysTag = pad_text_to_meter(txtSystemTag); ;
            }
            #endregion
            #region Grid Handling
            // Update the pv1 table entry.
            if (currentTextBox != null)
            {
                // The current cell's row is the table point index, passed to ScrnSup as a byte;
                // column 1 holds input values and any other column holds display values.
                Int32 subrow = dgvScaleData.CurrentCell.RowIndex;
                Int32 col = dgvScaleData.CurrentCell.ColumnIndex;
                if (col == 1)
                {
                    // The box's Name is set from the column before the box is handed to
                    // handle_numeric_entry, so the name reflects whether an input cell or a
                    // display cell is being edited.
                    currentTextBox.Name = "currentTextBox";
                }
                else
                {
                    currentTextBox.Name = "dgvPV1TextBox";
                }
                if (handle_numeric_entry(currentTextBox, '\r') == 0)
                {
                    if (col == 1)
                    {
                        ScrnSup.CF_ScaleSetInputPV1(float.Parse(currentTextBox.Text), (byte)subrow);
                    }
                    else
                    {
                        // When the PV1 units type is 1 and the scale units are 2, the display cell
                        // holds feet-inch text such as "5-6". ftin_text_to_float turns that into
                        // 66, which is stored through the base setter; otherwise the text is
                        // parsed as a plain float. The & operator evaluates both comparisons but
                        // gives the same result as && for these bools.
                        if ((ScrnSup.CF_PV1UnitsType == 1) & (ScrnSup.CF_PV1ScaleUnits == 2))
                        {
                            ScrnSup.CF_ScaleSetDispPV1Base(ftin_text_to_float(currentTextBox.Text), (byte)subrow);
                        }
                        else
                        {
                            ScrnSup.CF_ScaleSetDisplayPV1(float.Parse(currentTextBox.Text), (byte)subrow);
                        }
                    }
                }
            }
            // Update the PV2 table if present.
            if (currentPV2TextBox != null)
            {
                // The PV2 grid is handled independently of the PV1 grid, so both can commit in one
                // call.
                Int32 subrow = dgvPV2Scale.CurrentCell.RowIndex;
                Int32 col = dgvPV2Scale.CurrentCell.ColumnIndex;
                if (col == 1)
                {
                    // The input column of the PV2 grid has two targets, chosen by CF_PV2Source: 0
                    // writes the PV2 input table and any other value writes the S1 input table,
                    // and the box name follows the same split.
                    if (ScrnSup.CF_PV2Source == 0)
                    {
                        currentPV2TextBox.Name = "currentPV2TextBox";
                    }
                    else
                    {
                        currentPV2TextBox.Name = "currentPV2S1TextBox";
                    }
                }
                else
                {
                    currentPV2TextBox.Name = "dgvPV2TextBox";
                }
                if (handle_numeric_entry(currentPV2TextBox, '\r') == 0)
                {
                    if (col == 1)
                    {
                        if (ScrnSup.CF_PV2Source == 0)
                        {
                            ScrnSup.CF_ScaleSetInputPV2(float.Parse(currentPV2TextBox.Text), (byte)subrow);
                        }
                        else
                        {
                            // With a non-zero PV2 source, this feet-inch test reads the PV1 units
                            // settings. In the feet-inch case the value goes through
                            // CF_ScaleSetInputPV2 rather than the S1 setter.
                            if ((ScrnSup.CF_PV1UnitsType == 1) & (ScrnSup.CF_PV1ScaleUnits == 2))
                            {
                                ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(currentPV2TextBox.Text), (byte)subrow);
                            }
                            else
                            {
                                ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(currentPV2TextBox.Text), (byte)subrow);
                            }
                        }
                    }
                    else
                    {
                        // The display column makes the same feet-inch or plain-number choice as
                        // PV1, but reads the PV2 units settings.
                        if ((ScrnSup.CF_PV2UnitsType == 1) & (ScrnSup.CF_PV2ScaleUnits == 2))
                        {
                            ScrnSup.CF_ScaleSetDispPV2Base(ftin_text_to_float(currentPV2TextBox.Text), (byte)subrow);
                        }
                        else
                        {
                            ScrnSup.CF_ScaleSetDisplayPV2(float.Parse(currentPV2TextBox.Text), (byte)subrow);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds the factory panel's model check boxes for the value in ScrnSup.ID_SFT (124, 125
        /// or 133), one box per entry in that value's model list. Any other value creates no new
        /// boxes and leaves ModelCount unchanged.
        /// </summary>
        public void factory_use_setup()
        {
            int target;
            // Old boxes are disposed first, counted with the previous ModelCount; a null first
            // slot is taken to mean that none exist yet.
            if (MModels[0] != null)
            {
                for (target = 0; target < ModelCount; target++)
                {
                    MModels[target].Dispose();
                }
            }
            // Create the model selection check buttons.
            Single iControl = 15, tempSingle = 80;
            // iControl is the fixed left edge and tempSingle the running top edge, both in
            // unscaled units multiplied by WidthFactor and HeightFactor. Each box moves the next
            // one down 25 units, so the third box (target 2) sits at 80 + 50 = 130 before scaling.
            switch (ScrnSup.ID_SFT)
            {
                case 124:
                    {
                        lblSFT.Text = "SFT124";
                        // ModelCount is set to the new list's length so that the next rebuild
                        // disposes exactly these boxes.
                        ModelCount = ScrnSup.Model_SFT124.Length;
                        for(target = 0;target < ScrnSup.Model_SFT124.Length; target++)
                        {
                            MModels[target] = new CheckBox();
                            MModels[target].Name = "chk" + ScrnSup.Model_SFT124[target].modelString;
                            MModels[target].Text = ScrnSup.Model_SFT124[target].modelString;
                            // Tag holds the box's index into the model list. With AutoCheck false,
                            // a click does not toggle the check mark, so the checked state changes
                            // only when code sets it.
                            MModels[target].Tag = target;
                            MModels[target].AutoCheck = false;
                            MModels[target].Height = (int)(25.0 * HeightFactor);
                            MModels[target].Width = (int)(130.0 * WidthFactor);
                            MModels[target].ForeColor = Color.FromArgb(0, 82, 186);
                            MModels[target].Font = new Font("Microsoft Sans Serif", (float)7.8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            MModels[target].Location = new Point((int)(iControl * WidthFactor), (int)(tempSingle * HeightFactor));
                            MModels[target].Click += new System.EventHandler(MModels_Click);

                            panFactoryUseOnly.Controls.Add(MModels[target]);
                            tempSingle += 25;
                        }
                    }
                    break;
                // Same construction as case 124, using the SFT125 model list and label.
                case 125:
                    {
                        lblSFT.Text = "SFT125";
                        ModelCount = ScrnSup.Model_SFT125.Length;
                        for (target = 0; target < ScrnSup.Model_SFT125.Length; target++)
                        {
                            MModels[target] = new CheckBox();
                            MModels[target].Name = "chk" + ScrnSup.Model_SFT125[target].modelString;
                            MModels[target].Text = ScrnSup.Model_SFT125[target].modelString;
                            MModels[target].Tag = target;
                            MModels[target].AutoCheck = false;
                            MModels[target].Height = (int)(25.0 * HeightFactor);
                            MModels[target].Width = (int)(130.0 * WidthFactor);
                            MModels[target].ForeColor = Color.FromArgb(0, 82, 186);
                            MModels[target].Font = new Font("Microsoft Sans Serif", (float)7.8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            MModels[target].Location = new Point((int)(iControl * WidthFactor), (int)(tempSingle * HeightFactor));
                            MModels[target].Click += new System.EventHandler(MModels_Click);
                            panFactoryUseOnly.Controls.Add(MModels[target]);
                            tempSingle += 25;
                        }
                    }
                    break;
                // Same construction as case 124, using the SFT133 model list and label.
                case 133:
                    {
                        lblSFT.Text = "SFT133";
                        ModelCount = ScrnSup.Model_SFT133.Length;
                        for (target = 0; target < ScrnSup.Model_SFT133.Length; target++)
                        {
                            MModels[target] = new CheckBox();
                            MModels[target].Name = "chk" + ScrnSup.Model_SFT133[target].modelString;
                            MModels[target].Text = ScrnSup.Model_SFT133[target].modelString;
                            MModels[target].Tag = target;
                            MModels[target].AutoCheck = false;
                            MModels[target].Height = (int)(25.0 * HeightFactor);
                            MModels[target].Width = (int)(130.0 * WidthFactor);
                            MModels[target].ForeColor = Color.FromArgb(0, 82, 186);
                            MModels[target].Font = new Font("Microsoft Sans Serif", (float)7.8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            MModels[target].Location = new Point((int)(iControl * WidthFactor), (int)(tempSingle * HeightFactor));
                            MModels[target].Click += new System.EventHandler(MModels_Click);
                            panFactoryUseOnly.Controls.Add(MModels[target]);
                            tempSingle += 25;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Returns the index of the first entry equal to locTarget, scanning at most 100 entries
        /// and stopping at a 0xFF marker. Reaching the marker or the limit returns 0, which is the
        /// same result as a match at index 0. For example, with map {5, 9, 0xFF}, target 9 gives 1
        /// and target 7 gives 0.
        /// </summary>
        private byte find_cbo_value(byte[] locMap, byte locTarget)
        {
            for (byte x = 0; x < 100; x++)
            {
                if (locMap[x] == locTarget) return x;
                if(locMap[x] == 0xFF) return 0;
            }
            return 0;
        }
        /// <summary>
        /// Works like find_cbo_value, but it is bounded by the array length and has no end marker:
        /// with map {5, 9, 3}, value 3 gives 2, and a value not in the map gives 0.
        /// </summary>
        private Int32 find_cbo_from_map(byte[] locMap, byte locValue)
        {
            for (int x = 0; x < locMap.Length; x++)
            {
                if (locValue == locMap[x])
                    return x;
            }
            return 0;
        }
        /// <summary>
        /// Assigning an index outside the item range makes the ComboBox throw. The catch then
        /// selects the first item, or no item when the list is empty, and reports the control name
        /// and the rejected index through ShowStatus.
        /// </summary>
        public void set_cbo_index(ComboBox tstControl, Int32 cboIndex)
        {
            try
            {
                tstControl.SelectedIndex = cboIndex;
            }
            catch (Exception)
            {
                // -1 clears the selection and is the only index an empty list accepts.
                if (tstControl.Items.Count > 0) tstControl.SelectedIndex = 0;
                else tstControl.SelectedIndex = -1;
                ShowStatus.show_status("None", "cbo error - control=" + tstControl.Name + ", Data=" + cboIndex.ToString(), "Exception", "Continue");
            }
        }
        /// <summary>
        /// Uses the same fallback as the other overload, but shows no status message; it returns
        /// true only when the requested index was accepted.
        /// </summary>
        public bool set_cbo_index(ComboBox tstControl, Int32 cboIndex, bool noMessage)
        {
            try
            {
                tstControl.SelectedIndex = cboIndex;
                return true;
            }
            catch (Exception)
            {
                if (tstControl.Items.Count > 0) tstControl.SelectedIndex = 0;
                else tstControl.SelectedIndex = -1;
                return false;
            }
        }
        /// <summary>
        /// Converts "feet-inches" text to total inches: "5-6" gives 5 × 12 + 6 = 66, a bare "5"
        /// gives 60, and text with more than one dash gives 0. If a part is not a number,
        /// float.Parse throws.
        /// </summary>
        public float ftin_text_to_float(String inStr)
        {
            String[] Parts = inStr.Split('-');
            float outVal;

            if (Parts.Length == 1)
            {
                outVal = float.Parse(Parts[0]) * 12;
            }
            else if (Parts.Length == 2)
            {
                outVal = float.Parse(Parts[0]) * 12 + float.Parse(Parts[1]);
            }
            else outVal = 0;
            return outVal;
        }
        /// <summary>
        /// Reverses ftin_text_to_float for display: 66 gives 5 feet and 6 inches, so "5-6".
        /// Fractional inches are truncated, so 66.7 also gives "5-6".
        /// </summary>
        public String ftin_double_to_text(Double inValue)
        {
            double TempV = inValue;
            String retVal;
            double feet, inch;

            feet = Math.Truncate(TempV / 12);
            retVal = feet.ToString("#0");
            inch = Math.Truncate(TempV - (feet * 12));
            retVal = retVal + "-" + inch.ToString("#0");
            return retVal;
        }
        /// <summary>
        /// Refreshes the parts of the screen that depend on units. It calls the pulse-output and
        /// relay-output screen fixers for both channels with their current modes, and reloads the
        /// mA display values only when CF_DacMode is below 3. It then rewrites the cutoff value
        /// with its formatted decimals and its units label.
        /// </summary>
        public void update_units()
        {
            fix_pulse_out_screen(ScrnSup.CF_OC1PulseMode, ScrnSup.CF_OC1AlarmMode, true, true);
            fix_pulse_out_screen(ScrnSup.CF_OC2PulseMode, ScrnSup.CF_OC2AlarmMode, false, true);
            fix_relay_out_screen(ScrnSup.CF_Rly1Mode, ScrnSup.CF_Rly1AlarmMode, true, true);
            fix_relay_out_screen(ScrnSup.CF_Rly2Mode, ScrnSup.CF_Rly2AlarmMode, false, true);
            if(ScrnSup.CF_DacMode < 3)
            {
                txtmAOutDisp1.Text = ScrnSup.CF_DACDisp1.ToString();
                // Both mA display unit labels take their units from the same source,
                // ScrnSup.mADispSrc.
                lblmAOutDispU1.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
                txtmAOutDisp2.Text = ScrnSup.CF_DACDisp2.ToString();
                lblmAOutDispU2.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
            }
            txtCutoff.Text = ScrnSup.CF_Cutoff.ToString(formatDP(txtCutoff));
            lblCutoffU.Text = ScrnSup.get_units(ScrnSup.cutoffSrc);
        }
        #region HID HANDLING

        /// <summary>
        /// Command codes 1 to 23 are given explicit values, so each name keeps its number if
        /// members are reordered or inserted.
        /// </summary>
        public enum HID_CMD_LIST
        {
            HCL_STARTUP = 1,
            HCL_GET_ID = 2,
            HCL_GET_POLL = 3,
            HCL_GET_CONFIG = 4,
            HCL_TEST_PW = 5,
            HCL_CHANGE_PW = 6,
            HCL_TRY_PW = 7,
            HCL_WRITE_CONFIG = 8,
            HCL_SAVE_CONFIG = 9,
            HCL_SET_TOTAL = 10,
            HCL_SET_GTOTAL = 11,
            HCL_RESET_TOT = 12,
            HCL_RESET_GTOT = 13,
            HCL_RESET_MAX = 14,
            HCL_RESET_MIN = 15,
            HCL_RESET_RELAY_INFO = 16,
            HCL_NRRESETGT_SET = 17,
            HCL_NRRESETGT_CLEAR = 18,
            HCL_SEND_MODEL = 19,
            HCL_FACT_DEFS = 20,
            HCL_PRECHK_PW = 21,
            HCL_GET_TOTPW = 22,
            HCL_GET_GTPW = 23,
        }
        /// <summary>
        /// Three int-backed queue states with explicit values 0 to 2: idle, waiting for a response,
        /// and delay.
        /// </summary>
        private enum PROC_QUEUE_STATES : int
        {
            PQ_IDLE = 0,
            PQ_WF_RESPONSE = 1,
            PQ_DELAY = 2
        }
        /// <summary>
        /// Delegate types that take a target control and a new enabled state or text; this shape
        /// lets a matching setter be passed to Control.Invoke with its arguments.
        /// </summary>
        public delegate void SetEnableCallback(Control target, bool state);
        public delegate void SetTextCallback(Control target, String text);
        #endregion
    }
}
