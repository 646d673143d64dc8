/*
 * Loads the connected meter's identity into the main form and renders its live readings: the model
 * combo, feature flags and grand-total reset controls are set from the identified family and
 * model, and each poll result is formatted into the front-panel mimic, the reading list, the relay
 * fields and the bar graph. When no meter is read, a saved or default configuration file is loaded
 * and the identity and configuration screens are rebuilt from it. The scaling grids are also
 * filled here, and each row can be exported as a comma-separated line. The units combos are built
 * from "value|label" string tables that fill a byte map as they go, and custom-unit handling
 * switches whole combos to a single CUSTOM entry.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace MeterView_LL
{
  public partial class MVLL_Main : Form
  {
    //**************************************
    //***     Local Support Functions    ***
    //**************************************
    public void update_ID_info()
    {
      int i;
      // Bit 0x01, 0x02 or 0x04 marks the SFT124, SFT125 or SFT133 family; 0x07 marks all three.
      int sel_List = 0;

      // Feature flags come from the identified family's model table, indexed by ID_Model. An
      // unrecognised family clears the flags and the identity text boxes.
      switch (ScrnSup.ID_SFT)
      {
        case 124:
          sel_List |= 0x01;
          UseTotalizer = ScrnSup.Model_SFT124[ScrnSup.ID_Model].supportsTotalizer;
          UseBarGraph = ScrnSup.Model_SFT124[ScrnSup.ID_Model].supportsBarGraph;
          UseFtInMeter = ScrnSup.Model_SFT124[ScrnSup.ID_Model].FtInOnly;
          Permlock = ScrnSup.ID_Permlock;
          txtSFTNumber.Text = "SFT" + ScrnSup.ID_SFT.ToString();
          txtFWVersion.Text = ScrnSup.ID_Version;
          break;
        case 125:
          sel_List |= 0x02;
          UseTotalizer = ScrnSup.Model_SFT125[ScrnSup.ID_Model].supportsTotalizer;
          UseBarGraph = ScrnSup.Model_SFT125[ScrnSup.ID_Model].supportsBarGraph;
          UseFtInMeter = ScrnSup.Model_SFT125[ScrnSup.ID_Model].FtInOnly;
          Permlock = ScrnSup.ID_Permlock;
          txtSFTNumber.Text = "SFT" + ScrnSup.ID_SFT.ToString();
          txtFWVersion.Text = ScrnSup.ID_Version;
          break;
        case 133:
          sel_List |= 0x04;
          UseTotalizer = ScrnSup.Model_SFT133[ScrnSup.ID_Model].supportsTotalizer;
          UseBarGraph = ScrnSup.Model_SFT133[ScrnSup.ID_Model].supportsBarGraph;
          UseFtInMeter = ScrnSup.Model_SFT133[ScrnSup.ID_Model].FtInOnly;
          Permlock = ScrnSup.ID_Permlock;
          txtSFTNumber.Text = "SFT" + ScrnSup.ID_SFT.ToString();
          txtFWVersion.Text = ScrnSup.ID_Version;
          break;
        default:
          sel_List = 0x07;
          UseTotalizer = false;
          UseBarGraph = false;
          UseFtInMeter = false;
          txtSFTNumber.Text = "";
          txtFWVersion.Text = "";
          CurrentMeterType = "UNKNOWN";
          break;
      }

      // The layout is updated from the new flags before blank_meter_readings hides the live fields
      // and turns all screens off.
      update_readings_layout();

      blank_meter_readings();

      // With no meter connected, all three families are marked, whatever was identified.
      if (!HIDServ.MeterConnected)
      {
        sel_List = 0x07;
      }

      // The combo is cleared and then refilled with the families in order SFT124, SFT125, SFT133.
      // Entry 0 of each model table is skipped.
      cboMeterType.Items.Clear();
      if ((sel_List | 0x01) != 0)
      {
        for (i = 1; i < ScrnSup.Model_SFT124.Length; i++)
        {
          cboMeterType.Items.Add(ScrnSup.Model_SFT124[i].modelString);
        }
      }
      if ((sel_List | 0x02) != 0)
      {
        for (i = 1; i < ScrnSup.Model_SFT125.Length; i++)
        {
          cboMeterType.Items.Add(ScrnSup.Model_SFT125[i].modelString);
        }
      }
      if ((sel_List | 0x04) != 0)
      {
        for (i = 1; i < ScrnSup.Model_SFT133.Length; i++)
        {
          cboMeterType.Items.Add(ScrnSup.Model_SFT133[i].modelString);
        }
      }
      // The index offsets assume that combined order. For example, ID_Model 3 on an SFT124 gives
      // index 2, and ID_Model 1 on an SFT125 gives index 13. If set_cbo_index reports failure, the
      // first entry is selected. An unrecognised family keeps the selection the refill left.
      switch (ScrnSup.ID_SFT)
      {
        case 124:
          if (!set_cbo_index(cboMeterType, ScrnSup.ID_Model - 1, false))
          {
            cboMeterType.SelectedIndex = 0;
          }
          break;
        case 125:
          if (!set_cbo_index(cboMeterType, ScrnSup.ID_Model + 12, false))
          {
            cboMeterType.SelectedIndex = 0;
          }
          break;
        case 133:
          if (!set_cbo_index(cboMeterType, ScrnSup.ID_Model + 12 + 8, false))
          {
            cboMeterType.SelectedIndex = 0;
          }
          break;
      }
      // Details are loaded from the selected combo text, so the selection must be settled first.
      load_meter_details(cboMeterType.Text);
      // The model label is refreshed only when the meter type is not being changed.
      if (!ChangeMeterType)
      {
        lblModelNumber.Text = CurrentMeterType;
      }

      // Handle permlock
      if (Permlock)
      {
        radGTotalResetEnb.Checked = false;
        radGTotalResetDis.Checked = true;
        ScrnSup.CF_GTotalResetEnable = false;
        panGTResetEnable.Enabled = false;
        chkResetGT.Enabled = false;
        chkResetGT.Checked = false;
        picResetGTotal.Enabled = false;
      }
      else
      {
        panGTResetEnable.Enabled = true;
        radGTotalResetEnb.Checked = true;
        radGTotalResetDis.Checked = false;
        ScrnSup.CF_GTotalResetEnable = true;
        chkResetGT.Enabled = true;
      }
    }

    /// <summary>
    /// When locReadMeter is true, the main screen is turned on and a configuration read is queued;
    /// the queued command supplies the data later. Otherwise, configuration is taken from a file in
    /// the "Meter Data" folder beside the executable.
    /// </summary>
    public void finish_read_meter(bool locReadMeter)
    {
      string new_file;
      string model_name;
      bool type_not_found = false;

      if (locReadMeter)
      {
        turn_on_MainScreen();
        cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
      }
      else
      {
        // The last-used configuration file is used only when it was saved for the same model and
        // SFT family as the identified meter.
        if (ConfigFileIO.check_config_lastused_type(ScrnSup.ID_Model, ScrnSup.ID_SFT))
        {
          // The file is read before update_ID_info and update_config_info so that both screens
          // show the loaded values.
          ConfigFileIO.read_config_data(Application.StartupPath + "\\" + "Meter Data" + "\\" + LastUseData.LastData.LastUsedConfig);
          update_ID_info();
          update_config_info();
          ShowStatus.show_status(LastUseData.LastData.LastUsedConfig + " configuration file has been loaded", "File Loaded", 5);
        }
        else
        {
          // The model code is the combo text from its fifth character onward; text shorter than
          // four characters makes Substring throw. For example, on an SFT124, a code of "22"
          // selects the Total default file.
          model_name = cboMeterType.Text.Substring(4);

          switch (ScrnSup.ID_SFT)
          {
            // Each family maps its known codes to a Process, Total, Ft-In or Pulse default file.
            // An unknown code falls back to the family's generic file and sets type_not_found.
            case 124:
              switch (model_name)
              {
                case "02":
                case "04":
                case "06":
                case "08":
                  model_name = "_MeterDefault_Process.mve";
                  break;
                case "22":
                case "24":
                case "26":
                case "28":
                  model_name = "_MeterDefault_Total.mve";
                  break;
                case "03":
                case "07":
                  model_name = "_MeterDefault_Ft-In.mve";
                  break;
                default:
                  type_not_found = true;
                  model_name = "_MeterDefault_Process.mve";
                  break;
              }
              break;
            case 125:
              switch (model_name)
              {
                case "04":
                case "08":
                  model_name = "_MeterDefault_Process.mve";
                  break;
                case "28":
                  model_name = "_MeterDefault_Total.mve";
                  break;
                case "03":
                case "07":
                  model_name = "_MeterDefault_Ft-In.mve";
                  break;
                default:
                  type_not_found = true;
                  model_name = "_MeterDefault_Process.mve";
                  break;
              }
              break;
            case 133:
              switch (model_name)
              {
                case "34":
                case "38":
                  model_name = "_MeterDefault_Pulse.mve";
                  break;
                default:
                  type_not_found = true;
                  model_name = "_MeterDefault_Pulse.mve";
                  break;
              }
              break;
          }
          new_file = Application.StartupPath + "\\" + "Meter Data" + "\\" + model_name;
          ConfigFileIO.read_config_data(new_file);
          update_ID_info();
          update_config_info();
          if (type_not_found)
          {
            ShowStatus.show_status("Meter tytep NOT defined. Loading generic default file", "File Loaded", 5);
          }
          else
          {
            ShowStatus.show_status(model_name + " default configuration file has been loaded", "File Loaded", 5);
          }
        }
      }
    }

    /// <summary>
    /// Live fields are reset to blanks or "-" and the top feet panel and bar graph are hidden;
    /// update_poll_info shows them again.
    /// </summary>
    public void blank_meter_readings()
    {
      panTopFeet.Visible = false;
      txtTopDisplay.Text = "";

      txtBottomDisplay.Text = "";

      panBarGraph.Visible = false;

      lblModelNumber.Text = "-";

      // The loop starts at 1, so reading_values[0] is left unchanged.
      for (int i = 1; i < MainReadingListSize; i++)
      {
        reading_values[i].Text = "-";
      }
      lblMAIn.Text = "-";
      lblMAOut.Text = "-";
      lblOpenCollect_1.Text = "-";
      lblOpenCollect_2.Text = "-";
      lblRelay_1.Text = "-";
      lblRelay_2.Text = "-";
      lblRunTimeR1.Text = "-";
      lblCyclesR1.Text = "-";
      lblRunTimeR2.Text = "-";
      lblCyclesR2.Text = "-";
      lblPasswordState.Text = "-";
      all_screens_off();
    }

    /// <summary>
    /// Uses the poll values held in ScrnSup. The meter display follows the upper and lower display
    /// combos, and the reading list follows the totalizer enable radio button.
    /// </summary>
    public void update_poll_info()
    {
      double ftInAdd, ftInCalc;
      int k;
      string units_string;

      // Units type 1 with scale units 2 selects the feet-and-inches display. The top line is
      // replaced by separate feet, inch and fraction fields.
      if ((ScrnSup.CF_PV1UnitsType == 1) && (ScrnSup.CF_PV1ScaleUnits == 2))
      {
        txtTopDisplay.Visible = false;
        panTopFeet.Visible = true;
        panTopFeet.Location = new Point((int)(1.0 * WidthFactor), (int)(5 * HeightFactor));
        // Only display feet and inches
        // Get total Inches.
        ftInAdd = ScrnSup.BASE_PV1;
        // Get feet...
        ftInCalc = Math.Truncate(ftInAdd / 12.0);
        // Only the displayed feet are capped at 999; the inch remainder below still uses the
        // uncapped feet.
        if (ftInCalc > 999.0)
        {
          txtFeet.Text = "999";
        }
        else
        {
          txtFeet.Text = ftInCalc.ToString("#0");
        }
        // Example: 50.3 total inches gives 4 feet. The remainder is 2.3, which shows as 2 inches
        // and leaves 0.3 for the fraction.
        ftInAdd -= ftInCalc * 12.0;
        // Get Inches...
        ftInCalc = Math.Truncate(ftInAdd);
        txtInch.Text = ftInCalc.ToString("#0");

        ftInAdd -= ftInCalc;
        // The fraction denominator comes from the table entry chosen by CF_FtInFractionSel.
        FtInFract = ScrnSup.FtInFractions[ScrnSup.CF_FtInFractionSel];
        // Selection 1 picks its denominator automatically. It tries table entries 2 to 4 and takes
        // the first whose truncated count of steps is odd. If none is odd, k ends at 5 and entry 5
        // is used.
        if (ScrnSup.CF_FtInFractionSel == 1)
        {
          // Get the first fraction that gives an odd numerator
          for (k = 2; k < 5; k++)
          {
            ftInCalc = Math.Truncate(ftInAdd / (1.0 / ScrnSup.FtInFractions[k]));
            if (((int)ftInCalc & 1) != 0) break;
          }
          FtInFract = ScrnSup.FtInFractions[k];
        }
        // Dividing by the reciprocal is the same as multiplying by the denominator. For example,
        // 0.3 with a denominator of 16 gives 4.8, which truncates to a numerator of 4.
        ftInCalc = Math.Truncate(ftInAdd / (1.0 / FtInFract));
        // A denominator of 1 means whole inches only, so the fraction fields are hidden.
        if (FtInFract == 1.0)
        {
          lblNumerator.Visible = false;
          lblDenominator.Visible = false;
          panDash.Visible = false;
        }
        else
        {
          lblNumerator.Visible = true;
          lblDenominator.Visible = true;
          panDash.Visible = true;
          lblNumerator.Text = ftInCalc.ToString("#0");
          lblDenominator.Text = FtInFract.ToString("#0");
        }

        txtBottomDisplay.Text = ScrnSup.get_disp_value(cboLowerDisp.Text, 8, false, out units_string);
      }
      else
      {
        // Handle display
        txtTopDisplay.Visible = true;
        panTopFeet.Visible = false;
        // When both lines show the same total, the 8-character lower line holds the value. The top
        // line shows the units text, keeping only its last 7 characters.
        if ((cboUpperDisp.Text == "TOTAL") && (cboLowerDisp.Text == "TOTAL"))
        {
          // Lower display will get 8 characters...
          txtBottomDisplay.Text = ScrnSup.get_disp_value(cboUpperDisp.Text, 8, true, out units_string);
          // For example, a 10-character units string keeps characters 3 to 9.
          if (units_string.Length > 7)
          {
            txtTopDisplay.Text = units_string.Substring(units_string.Length - 7);
          }
          else
          {
            txtTopDisplay.Text = units_string;
          }
        }
        else if ((cboUpperDisp.Text == "GTOTAL") && (cboLowerDisp.Text == "GTOTAL"))
        {
          // Lower display will get 8 characters...
          txtBottomDisplay.Text = ScrnSup.get_disp_value(cboUpperDisp.Text, 8, true, out units_string);
          if (units_string.Length > 7)
          {
            txtTopDisplay.Text = units_string.Substring(units_string.Length - 7);
          }
          else
          {
            txtTopDisplay.Text = units_string;
          }
        }
        else
        {
          // Otherwise each line is formatted separately: 5 characters for the top line and 8 for
          // the bottom line.
          txtTopDisplay.Text = ScrnSup.get_disp_value(cboUpperDisp.Text, 5, false, out units_string);
          txtBottomDisplay.Text = ScrnSup.get_disp_value(cboLowerDisp.Text, 8, false, out units_string);
        }
      }

      // With the totalizer enabled, list slots 2 and 3 show total and grand total; otherwise they
      // show PV2 and PV1 percent.
      if (radTotalEnable.Checked)
      {
        // Get displayed values from scaled values
        reading_values[1].Text = ScrnSup.PL_PV1.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " " + ScrnSup.PV1Units;
        // The display-units value shifted right by 6 selects the total divisor. The "N" format
        // adds group separators and uses the configured number of decimals.
        if (ScrnSup.CF_CommaEnable)
        {
          // Add comma to totalizer and grand totalizer readings
          reading_values[2].Text = (ScrnSup.PL_Total / ScrnSup.TotalXDiv[ScrnSup.CF_TotalDispUnits >> 6]).ToString("N" + ScrnSup.CF_TotalDP.ToString()) + " " + ScrnSup.TotalLabelX + ScrnSup.TotalUnits;
          reading_values[3].Text = (ScrnSup.PL_GTotal / ScrnSup.TotalXDiv[ScrnSup.CF_GTotalDispUnits >> 6]).ToString("N" + ScrnSup.CF_GTotalDP.ToString()) + " " + ScrnSup.GTotalLabelX + ScrnSup.GTotalUnits;
        }
        else
        {
          // Don't add comma to totalizer and grand totalizer readings
          reading_values[2].Text = (ScrnSup.PL_Total / ScrnSup.TotalXDiv[ScrnSup.CF_TotalDispUnits >> 6]).ToString(ScrnSup.get_DP_format(ScrnSup.CF_TotalDP)) + " " + ScrnSup.TotalLabelX + ScrnSup.TotalUnits;
          reading_values[3].Text = (ScrnSup.PL_GTotal / ScrnSup.TotalXDiv[ScrnSup.CF_GTotalDispUnits >> 6]).ToString(ScrnSup.get_DP_format(ScrnSup.CF_GTotalDP)) + " " + ScrnSup.GTotalLabelX + ScrnSup.GTotalUnits;
        }
      }
      else
      {
        // Get displayed values from scaled values
        reading_values[1].Text = ScrnSup.PL_PV1.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " " + ScrnSup.get_units(0);
        reading_values[2].Text = ScrnSup.PL_PV2.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV2DP)) + " " + ScrnSup.PV2Units;
        reading_values[3].Text = ScrnSup.PL_PV1_Percent.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " %";
      }
      // Max and min are formatted with PV1's decimal places and units in both modes.
      reading_values[4].Text = ScrnSup.PL_Max.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " " + ScrnSup.get_units(0);
      reading_values[5].Text = ScrnSup.PL_Min.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " " + ScrnSup.get_units(0);

      lblMAIn.Text = ScrnSup.PL_mAIn.ToString(ScrnSup.get_DP_format(3)) + " mA";
      lblMAOut.Text = ScrnSup.PL_mAOut.ToString(ScrnSup.get_DP_format(3)) + " mA";

      // Update Bar Graph data
      Update_bar_graph();

      lblOpenCollect_1.Text = ScrnSup.PL_OC1;
      lblOpenCollect_2.Text = ScrnSup.PL_OC2;
      lblRelay_1.Text = ScrnSup.PL_Relay1;
      lblRelay_2.Text = ScrnSup.PL_Relay2;
      // Runtime is divided by 3600 and shown with one decimal; for example, 5400 shows as 1.5.
      lblRunTimeR1.Text = (ScrnSup.PL_Rly1Runtime / 3600.0).ToString("#0.0");
      lblCyclesR1.Text = ScrnSup.PL_Rly1Cycles.ToString();
      lblRunTimeR2.Text = (ScrnSup.PL_Rly2Runtime / 3600.0).ToString("#0.0");
      lblCyclesR2.Text = ScrnSup.PL_Rly2Cycles.ToString();
    }

    /// <summary>
    /// Nothing is drawn when no bar-graph source is selected. BGMap turns the combo index into a
    /// source code. Codes 3 to 5 apply the configured offset and then the gain. An unmapped code
    /// leaves the value at 0.
    /// </summary>
    private void Update_bar_graph()
    {
      float bar_value = 0.0f;

      if (cboBGSource.SelectedIndex == -1) return;
      switch (ScrnSup.BGMap[cboBGSource.SelectedIndex])
      {
        case 0:
          bar_value = 0.0f;
          break;
        case 1:
          bar_value = ScrnSup.PL_PV1_Percent;
          break;
        case 2:
          bar_value = ScrnSup.PL_PV2_Percent;
          break;
        case 3:
          bar_value = (ScrnSup.PL_PV1 - (float)ScrnSup.CF_BargraphOffset) * ScrnSup.CF_BargraphGain;
          break;
        case 4:
          bar_value = (ScrnSup.PL_PV2 - (float)ScrnSup.CF_BargraphOffset) * ScrnSup.CF_BargraphGain;
          break;
        case 5:
          bar_value = (float)((ScrnSup.PL_Total - (double)ScrnSup.CF_BargraphOffset) * ScrnSup.CF_BargraphGain);
          break;
      }
      // The value is taken as a percent of the full bar. For example, 75 with a 200-pixel panBGMax
      // gives a 150-pixel bar with Top 50, so the bar grows up from the bottom.
      lblBGValue.Text = bar_value.ToString("#0") + "%";
      bar_value = bar_value / 100.0f;
      float display_bar_size = bar_value * panBGMax.Height;
      panBGValue.Height = (int)Math.Round(display_bar_size, 0);
      panBGValue.Top = (panBGMax.Height) - panBGValue.Height;
      panBarGraph.Visible = true;
      panBGValue.Visible = true;
     }

    /// <summary>
    /// Stores the result in TankCapacity as well as returning it.
    /// </summary>
    private float RHTTankCapacity()
    {
      float alpha, beta, theta;
      float Diam = ScrnSup.CF_RhtDiamBase;

      // theta is half the base diameter and Diam is used as the fill height. For example, with
      // Diam 2, theta is 1 and the arc term is acos(-1)·1·1 = π. The root term is sqrt(4 − 4) = 0,
      // so the capacity is the length times π.
      theta = Diam / (2.0f);
      alpha = theta - Diam;
      alpha = alpha / theta;
      alpha = (float)Math.Acos(alpha);
      alpha = alpha * theta * theta;
      beta = 2.0f * theta * Diam - Diam * Diam;
      beta = (float)Math.Sqrt(beta);
      beta = beta * (theta - Diam);
      TankCapacity = ScrnSup.CF_RhtLenBase * (alpha - beta);

      return TankCapacity;
    }

    #region Init Scale

    public bool init_scale(int whichScale)
    {
      string str_temp;
      string str_input;
      byte y;
      float x, z;

      // PV1_SCALE selects the PV1 grid and PV2_SCALE the PV2 grid; any other value changes nothing. The result
      // is always true. Cell leaves while the rows are rebuilt commit nothing.
      DataLoadFlag = true;
      if (whichScale == ScreenSupport.PV1_SCALE)
      {
        dgvScaleData.Rows.Clear();

        dgvScaleData.Columns[1].HeaderText = "Input mA";
        dgvScaleData.Columns[2].HeaderText = "Display " + ScrnSup.PV1ScaleUnits;

        for (y = 0; y < ScrnSup.CF_PV1ScaleCount; y++)
        {
          ScrnSup.CF_ScaleGetPV1(y, out x, out z);
          // Feet-and-inches PV1 scaling shows display points as feet-inch text; other units show
          // the raw display value.
          if ((ScrnSup.CF_PV1UnitsType == 1) && (ScrnSup.CF_PV1ScaleUnits == 2))
          {
            str_temp = ftin_double_to_text(ScrnSup.CF_ScalePV1Disp(y));
          }
          else
          {
            str_temp = z.ToString();
          }
          // The first column shows the 1-based point number and the input column shows 3 decimals.
          dgvScaleData.Rows.Add(y + 1, x.ToString(ScrnSup.get_DP_format(3)), str_temp);
        }
      }
      else if (whichScale == ScreenSupport.PV2_SCALE)
      {
        dgvPV2Scale.Rows.Clear();

        dgvPV2Scale.Columns[1].HeaderText = "Input";
        fix_scale_labels();

        for (y = 0; y < ScrnSup.CF_PV2ScaleCount; y++)
        {
          ScrnSup.CF_ScaleGetPV2(y, out x, out z);
          // PV2 source 0 shows the raw input with 3 decimals. Other sources show the input in PV1
          // terms, as feet-inch text when PV1 uses feet and inches.
          if (ScrnSup.CF_PV2Source == 0)
          {
            str_input = x.ToString(ScrnSup.get_DP_format(3));
          }
          else
          {
            if ((ScrnSup.CF_PV1UnitsType == 1) && (ScrnSup.CF_PV1ScaleUnits == 2))
            {
              str_input = ftin_double_to_text(ScrnSup.CF_ScalePV2In(y));
            }
            else
            {
              str_input = ScrnSup.CF_ScalePV2S1In(y).ToString();
            }
          }
          if ((ScrnSup.CF_PV2UnitsType == 1) && (ScrnSup.CF_PV2ScaleUnits == 2))
          {
            str_temp = ftin_double_to_text(ScrnSup.CF_ScalePV2Disp(y));
          }
          else
          {
            str_temp = z.ToString();
          }
          dgvPV2Scale.Rows.Add(y + 1, str_input, str_temp);
        }
      }
      DataLoadFlag = false;
      return true;
    }

    /// <summary>
    /// A negative locIndex returns the CSV header row for the grid; otherwise it returns row
    /// locIndex. whichScale true reads the PV1 grid and false reads the PV2 grid. Each returned
    /// line ends with CRLF.
    /// </summary>
    public string get_scale_data(int locIndex, bool whichScale)
    {
      string locStr = "";
      string str_temp;

      if (locIndex < 0)
      {
        locStr = "Pt,";
        if (whichScale)
        {
          locStr += dgvScaleData.Columns[1].HeaderText + ",";
          str_temp = dgvScaleData.Columns[2].HeaderText;
        }
        else
        {
          locStr += dgvPV2Scale.Columns[1].HeaderText + ",";
          str_temp = dgvPV2Scale.Columns[2].HeaderText;
        }
        // Header text can contain a line break after "Display"; it is replaced by a space so the
        // header stays on one CSV line.
        if (str_temp.Contains("Display\n("))
        {
          str_temp = str_temp.Replace("Display\n(", "Display (");
        }
        locStr += str_temp + "\r\n";
      }
      else
      {
        locStr = (locIndex + 1).ToString() + ",";
        if (whichScale)
        {
          locStr += dgvScaleData.Rows[locIndex].Cells[1].Value.ToString() + ",";
          locStr += dgvScaleData.Rows[locIndex].Cells[2].Value.ToString() + "\r\n";
        }
        else
        {
          locStr += dgvPV2Scale.Rows[locIndex].Cells[1].Value.ToString() + ",";
          locStr += dgvPV2Scale.Rows[locIndex].Cells[2].Value.ToString() + "\r\n";
        }
      }
      return locStr;
    }

    #endregion

    /// <summary>
    /// Fills locControl with the units list for unitsType and returns the selected map value. Types
    /// 0 and 5 both use volume units. Type 1 uses the list without custom units on feet-inch
    /// meters. Type 6 returns 6 and leaves the combo unchanged. Any other type returns 0.
    /// </summary>
    private byte cbo_units_select(byte unitsType, byte[] locMap, ComboBox locControl, byte inValue)
    {
      byte locValue = 0;

      switch (unitsType)
      {
        case 0:
          locValue = cbo_selects(ScrnSup.VolumeUnits, locMap, locControl, inValue);
          break;
        case 1:
          if (!UseFtInMeter)
          {
            locValue = cbo_selects(ScrnSup.HeightUnits, locMap, locControl, inValue);
          }
          else
          {
            locValue = cbo_selects(ScrnSup.HeightNoCustUnits, locMap, locControl, inValue);
          }
          break;
        case 2:
          locValue = cbo_selects(ScrnSup.TempUnits, locMap, locControl, inValue);
          break;
        case 3:
          locValue = cbo_selects(ScrnSup.PressureUnits, locMap, locControl, inValue);
          break;
        case 4:
          locValue = cbo_selects(ScrnSup.WeightUnits, locMap, locControl, inValue);
          break;
        case 5:
          locValue = cbo_selects(ScrnSup.VolumeUnits, locMap, locControl, inValue);
          break;
        case 6:
          locValue = 6;
          break;
      }
      return locValue;
    }

    /// <summary>
    /// Each list entry is "value|label". For example, "3|GALLONS" stores 3 in the map and adds
    /// "GALLONS" to the combo. Scanning stops at the first empty entry.
    /// </summary>
    private byte cbo_selects(string[] locList, byte[] locMap, ComboBox locControl, byte locValue)
    {
      int i;
      byte mapValue = 0;
      byte newValue = locValue;

      locControl.Items.Clear();
      locControl.SelectedIndex = -1;
      for (i = 0; i < locList.Length; i++)
      {
        if (locList[i].Length == 0)
        {
          break;
        }
        mapValue = byte.Parse(locList[i].Substring(0, locList[i].IndexOf("|")));
        locMap[i] = mapValue;
        // 255 is written after each stored entry, so the map always ends with 255. locMap
        // therefore needs one slot more than the entries read.
        locMap[i + 1] = 255;
        locControl.Items.Add(locList[i].Substring(locList[i].IndexOf("|") + 1));
        if (locValue == mapValue)
        {
          set_cbo_index(locControl, i);
        }
      }
      // If no entry matches locValue, the first item is selected and 0 is returned rather than
      // that item's map value.
      if (locControl.SelectedIndex == -1)
      {
        newValue = 0;
        set_cbo_index(locControl, 0);
      }
      return newValue;
    }

    /// <summary>
    /// PV1 and PV2 are handled before the display rate and PV2 display units, because force_custom
    /// already fills those combos with CUSTOM when custom units are chosen.
    /// </summary>
    private void fix_custom()
    {
      bool pv1Done = false, pv2Done = false;

      // Handle PV1 scale units and Display units
      if (ScrnSup.CF_PV1UnitsType == 6)
      {
        pv1Done = true;
        force_custom(true, true, true);
      }
      else if (cboScaleUnits.Text == "CUSTOM")
      {
        pv1Done = true;
        force_custom(true, false, true);
      }
      else
      {
        force_custom(true, false, false);
      }
      // Handle PV2 scale units and Display units
      if (ScrnSup.CF_PV2UnitsType == 6)
      {
        pv2Done = true;
        force_custom(false, true, true);
      }
      else if (cboPV2ScaleUnits.Text == "CUSTOM")
      {
        pv2Done = true;
        force_custom(false, false, true);
      }
      else
      {
        force_custom(false, false, false);
      }
      // Handle Display Rate and PV2 Units second. They are dependant
      // on the PV1 and PV2 Scale Unit settings.
      if (!pv1Done)
      {
        if (cboDispRateUnits.Text == "CUSTOM")
        {
          enable_DispRateUnits(true);
        }
        else
        {
          enable_DispRateUnits(false);
        }
      }
      if (!pv2Done)
      {
        if (cboDispPV2Units.Text == "CUSTOM")
        {
          enable_DispPV2Units(true);
        }
        else
        {
          enable_DispPV2Units(false);
        }
      }
      // Handle Total and GTotal display units
      if (cboDispTotalUnits.Text == "CUSTOM")
      {
        enable_DispTotalUnits(true);
      }
      else
      {
        enable_DispTotalUnits(false);
      }
      if (cboDispGTotalUnits.Text == "CUSTOM")
      {
        enable_DispGTotalUnits(true);
      }
      else
      {
        enable_DispGTotalUnits(false);
      }
    }

    /// <summary>
    /// whichChan true means PV1 and false means PV2. fromFamily resets the scale and display units
    /// to 0 and locks the scale combo to CUSTOM. locEnable false rebuilds the normal combos from
    /// the units tables.
    /// </summary>
    private void force_custom(bool whichChan, bool fromFamily, bool locEnable)
    { 
      if (whichChan)
      {
        if (locEnable)
        {
          if (fromFamily)
          {
            ScrnSup.CF_PV1DispUnits = 0;
            ScrnSup.CF_PV1ScaleUnits = 0;
            cboScaleUnits.Items.Clear();
            cboScaleUnits.Items.Add("CUSTOM");
            cboScaleUnits.SelectedIndex = 0;
            cboScaleUnits.Enabled = false;
          }
          else
          {
            cboScaleUnits.Enabled = true;
          }
          // Custom units reset the custom factor to 1.0 and reduce the display combo to a single
          // CUSTOM entry.
          ScrnSup.CF_PV1FactorCustomUnits = 1.0f;
          cboDispRateUnits.Items.Clear();
          cboDispRateUnits.Items.Add("CUSTOM");
          cboDispRateUnits.SelectedIndex = 0;
        }
        else
        {
          // On feet-inch meters, the display combo lists fraction choices and the scale combo
          // lists the feet-inch-only height units.
          if (!UseFtInMeter)
          {
            ScrnSup.CF_PV1DispUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap, cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
          }
          else
          {
            ScrnSup.CF_FtInFractionSel = cbo_selects(ScrnSup.FtInFracSel, ScrnSup.DispUnitsMap, cboDispRateUnits, ScrnSup.CF_FtInFractionSel);
            ScrnSup.CF_PV1ScaleUnits = cbo_selects(ScrnSup.HeightFtInOnly, ScrnSup.ScaleUnitsMap, cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
          }
          cboScaleUnits.Enabled = true;
        }
        // Tag records whether the custom-name panel is active. The display combo is disabled while
        // a custom name is used.
        panUnitName.Visible = locEnable;
        panUnitName.Tag = locEnable;
        cboDispRateUnits.Enabled = !locEnable;
        txtDispRateName.Visible = locEnable;
        lblDispRateName.Visible = locEnable;
      }
      else
      {
        if (locEnable)
        {
          if (fromFamily)
          {
            ScrnSup.CF_PV2DispUnits = 0;
            ScrnSup.CF_PV2ScaleUnits = 0;
            cboPV2ScaleUnits.Items.Clear();
            cboPV2ScaleUnits.Items.Add("CUSTOM");
            cboPV2ScaleUnits.SelectedIndex = 0;
            cboPV2ScaleUnits.Enabled = false;
          }
          else
          {
            cboPV2ScaleUnits.Enabled = true;
          }
          cboDispPV2Units.Items.Clear();
          cboDispPV2Units.Items.Add("CUSTOM");
          cboDispPV2Units.SelectedIndex = 0;
          ScrnSup.CF_PV2FactorCustomUnits = 1.0f;
        }
        else
        {
          // PV2 function 0 builds scale units from the units type. Other functions use the RHT
          // height units list and store the choice in CF_RhtUnits.
          ScrnSup.CF_PV2DispUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.DispUnitsMap2, cboDispPV2Units, ScrnSup.CF_PV2DispUnits);
          if (ScrnSup.CF_PV2Function == 0)
          {
            ScrnSup.CF_PV2ScaleUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
          }
          else
          {
            ScrnSup.CF_RhtUnits = cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_RhtUnits);
          }
          cboPV2ScaleUnits.Enabled = true;
        }
        panPV2UnitName.Visible = locEnable;
        panPV2UnitName.Tag = locEnable;
        cboDispPV2Units.Enabled = !locEnable;
        txtDispPV2Name.Visible = locEnable;
        lblDispPV2Name.Visible = locEnable;
      }
    }
    // This function sets the display rate timebase for a FR or FV
    private void set_time_base(bool whichPV)
    {
      // Units type 5 is the only type that shows the time-base controls; PV2 has only the display
      // time base.
      if (whichPV)
      {
        if (ScrnSup.CF_PV1UnitsType == 5)
        {
          lblTimeSlash.Visible = true;
          cboDispRateTime.Visible = true;
          lblScaleTB.Visible = true;
          cboScaleTimeBase.Visible = true;
        }
        else
        {
          lblTimeSlash.Visible = false;
          cboDispRateTime.Visible = false;
          lblScaleTB.Visible = false;
          cboScaleTimeBase.Visible = false;
        }
      }
      else
      {
        if(ScrnSup.CF_PV2UnitsType==5)
        {
          lblTimeSlash2.Visible = true;
          cboDispPV2Time.Visible = true;
        }
        else
        {
          lblTimeSlash2.Visible = false;
          cboDispPV2Time.Visible = false;
        }
      }
    }

    // This function sets up the offset size and location of the
    // scaling panels based on the pv1 function setting
    private void set_PV1_panel()
    {
      // Function 2 shows the exponent panel instead of the points panel; both are placed at the
      // same spot, scaled by the form's size factors.
      if (ScrnSup.CF_PV1Function == 2)
      {
        panScaleExpo.Top = (int)(165 * HeightFactor);
        panScaleExpo.Left = (int)(190 * WidthFactor);
        panScaleExpo.Visible = true;
        panScalePoints.Visible = false;
      }
      else
      {
        panScalePoints.Top = (int)(165 * HeightFactor);
        panScalePoints.Left = (int)(190 * WidthFactor);
        panScalePoints.Visible = true;
        panScaleExpo.Visible = false;
        // Don't allow the checking configuration
        if (ScrnSup.CF_PV1Function == 1)
        {
          if (ScrnSup.CF_PV1ScaleCount > 2)
          {
            ScrnSup.CF_PV1ScaleCount = 2;
            cboNumPoints.SelectedIndex = 0;
            init_scale(ScreenSupport.PV1_SCALE);
          }
          panScalePoints.Enabled = false;
        }
        else
        {
          panScalePoints.Enabled = true;
        }
      }
    }

  }
}
