/*
 * Configures the form's PV2 and display-mode controls from the shared ScrnSup settings, then
 * writes what the combos resolve to back into those settings. rate_PV_select is the entry point.
 * The checked mode radio button decides which tables fill the display, output, function-key and
 * units combos, and which option tables are copied into ScrnSup's shared output arrays. In the
 * dual-scale mode it also calls set_PV2_panel. That method picks a scale-points grid or the RHT
 * tank panel from CF_PV2Function, and on the tank side calls set_RHT_scale for the capacity
 * readout and fix_scale_labels for the grid headers. Later steps read settings that earlier
 * selects have just rewritten, so the call order inside each method matters.
 */
namespace MeterView_LL {
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public partial class MVLL_Main : Form {

		/// <summary>
		/// Lays out the PV2 panel. A CF_PV2Function of 0 shows the scale-points grid with a free
		/// choice of units. Any other value hides the grid, shows panPV2RHT and cboPV2FamDum, and
		/// derives the tank unit either from PV2's own source (CF_PV2Source 0) or from PV1's units.
		/// It reads CF_PV1UnitsType and CF_PV1ScaleUnits, so the PV1 selections must already be
		/// resolved when it runs.
		/// </summary>
		private void set_PV2_panel()
		{
			if (ScrnSup.CF_PV2Function == 0) {
				if (ScrnSup.CF_PV2Source == 0) {
					// cbo_units_select gets the unit family, the map and the current value, and
					// its result replaces CF_PV2ScaleUnits, so the setting follows whatever the
					// combo settles on.
					ScrnSup.CF_PV2ScaleUnits = this.cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
					this.cboPV2UnitsFamily.Visible = true;
					this.cboPV2UnitsFamily.Enabled = true;
					this.cboPV2ScaleUnits.Enabled = true;
					this.init_scale(ScreenSupport.PV2_SCALE);
				}
				else {
					ScrnSup.CF_PV2ScaleUnits = this.cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
					this.cboPV2UnitsFamily.Enabled = true;
					this.cboPV2ScaleUnits.Enabled = true;
					this.init_scale(ScreenSupport.PV2_SCALE);
				}
				// Positions are design-time pixels scaled by the form's size factors and truncated
				// by the int cast. With a HeightFactor of 1.25 the grid top is 229 × 1.25 =
				// 286.25, placed at 286.
				this.panPV2Grid.Top = (int)(229.0 * this.HeightFactor);
				this.panPV2Grid.Left = (int)(14.0 * this.WidthFactor);
				this.panPV2Grid.Visible = true;
				this.panPV2RHT.Visible = false;
				// The panel's Tag mirrors its Visible flag as a boxed bool; the tank branch sets
				// it to true.
				this.panPV2RHT.Tag = false;
				this.dgvPV2Scale.Enabled = true;
				this.panPV2ScalePoints.Visible = true;
				this.lblPV2ScaleUnits.Text = "scale unit";
				this.lblPV2UnitsFamily.Text = "PV2 unit family";
				this.cboPV2FamDum.Visible = false;
				this.cboPV2UnitsFamily.Visible = true;
			} else {
				// The tank branch first resets PV2's unit family to index 0 in both the setting
				// and the combo. The PV1-derived cases below may then replace it.
				ScrnSup.CF_PV2UnitsType = 0;
				this.cboPV2UnitsFamily.SelectedIndex = 0;
				this.panPV2RHT.Top = (int)(267.0 * this.HeightFactor);
				this.panPV2RHT.Left = (int)(14.0 * this.WidthFactor);
				this.panPV2RHT.Visible = true;
				this.panPV2RHT.Tag = true;
				this.panPV2UnitName.Tag = false;
				this.cboPV2UnitsFamily.Visible = false;
				// cboPV2FamDum takes the place of the hidden family combo. Its index 0 or 1 pairs
				// with the GAL or L capacity label chosen in set_RHT_scale.
				this.cboPV2FamDum.Top = (int)(130.0 * this.HeightFactor);
				this.cboPV2FamDum.Left = (int)(190.0 * this.WidthFactor);
				this.cboPV2FamDum.Visible = true;
				// With CF_PV2Source 0, the tank unit is chosen from the HeightRHTUnits list and
				// copied into CF_RhtUnits, and the display units are resolved for family 0.
				if (ScrnSup.CF_PV2Source == 0) {
					ScrnSup.CF_PV2ScaleUnits = this.cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
					ScrnSup.CF_RhtUnits = ScrnSup.CF_PV2ScaleUnits;
					ScrnSup.CF_PV2DispUnits = this.cbo_units_select((byte)0, ScrnSup.DispUnitsMap2, this.cboDispPV2Units, ScrnSup.CF_PV2DispUnits);
					// Only a value of 0 picks index 0 here. set_RHT_scale runs after the branches,
					// selects again using a below-4 test, and its choice is the one that remains.
					if (ScrnSup.CF_RhtUnits == 0) {
						this.cboPV2FamDum.SelectedIndex = 0;
					} else {
						this.cboPV2FamDum.SelectedIndex = 1;
					}
					this.cboPV2ScaleUnits.Enabled = true;
				} else if (ScrnSup.CF_PV1UnitsType == 1 || ScrnSup.CF_PV1UnitsType == 3 || ScrnSup.CF_PV1UnitsType == 6) {
					ScrnSup.CF_PV2UnitsType = this.cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap2, this.cboPV2UnitsFamily, ScrnSup.CF_PV2UnitsType);
					ScrnSup.CF_PV2DispUnits = this.cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.DispUnitsMap2, this.cboDispPV2Units, ScrnSup.CF_PV2DispUnits);
					// PV2's scale units start as PV1's, and the cases below decide the tank unit
					// from them.
					ScrnSup.CF_PV2ScaleUnits = ScrnSup.CF_PV1ScaleUnits;
					// Family 3 maps PV1's scale unit to a tank unit: below 3 gives 0 and index 0,
					// 3 to 11 gives 4 and index 1, and 12 or more leaves CF_RhtUnits unchanged and
					// enables the combo. For example, a PV1ScaleUnits of 5 sets CF_RhtUnits to 4,
					// which the cbo_selects call after this block receives as its current value.
					if (ScrnSup.CF_PV1UnitsType == 3) {
						this.cboPV2ScaleUnits.Enabled = false;
						if (ScrnSup.CF_PV1ScaleUnits < 3) {
							ScrnSup.CF_RhtUnits = 0;
							this.cboPV2FamDum.SelectedIndex = 0;
						} else if (ScrnSup.CF_PV1ScaleUnits < 12) {
							ScrnSup.CF_RhtUnits = 4;
							this.cboPV2FamDum.SelectedIndex = 1;
						} else {
							this.cboPV2ScaleUnits.Enabled = true;
						}
						ScrnSup.CF_RhtUnits = this.cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_RhtUnits);
					} else if (ScrnSup.CF_PV1UnitsType == 6) {
						ScrnSup.CF_RhtUnits = this.cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_RhtUnits);
						this.cboPV2ScaleUnits.Enabled = true;
					} else {
						// Family 1 locks the scale combo unless PV1's scale unit is 6, which gets
						// the same free choice as family 6.
						this.cboPV2ScaleUnits.Enabled = false;
						if (ScrnSup.CF_PV1ScaleUnits == 6) {
							ScrnSup.CF_RhtUnits = this.cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_RhtUnits);
							this.cboPV2ScaleUnits.Enabled = true;
						} else {
							// CF_RhtUnits takes PV1's scale unit, which was copied into
							// CF_PV2ScaleUnits above, before cbo_units_select can change
							// CF_PV2ScaleUnits. Reversing these two statements would tie the tank
							// unit to the resolved combo value instead.
							ScrnSup.CF_RhtUnits = ScrnSup.CF_PV2ScaleUnits;
							ScrnSup.CF_PV2ScaleUnits = this.cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
							// Values 0 to 3 pick index 0 and values 4 and up pick index 1, the
							// same split that set_RHT_scale uses.
							if (ScrnSup.CF_RhtUnits < 4) {
								this.cboPV2FamDum.SelectedIndex = 0;
							} else {
								this.cboPV2FamDum.SelectedIndex = 1;
							}
						}
					}
					// Column 1 of rows 0 and 1 of the PV2 grid takes column 2 of the same rows of
					// dgvScaleData, so the first two PV2 input points follow PV1's grid.
					// fix_scale_labels heads this column with PV1's scale units when CF_PV2Source
					// is nonzero.
					this.dgvPV2Scale[1, 0].Value = this.dgvScaleData[2, 0].Value;
					this.dgvPV2Scale[1, 1].Value = this.dgvScaleData[2, 1].Value;
				} else {
					// The first assignment seeds cbo_selects with PV1's family as the current
					// value, and the second stores what the combo resolves to. The scale units are
					// seeded and resolved the same way.
					ScrnSup.CF_PV2UnitsType = ScrnSup.CF_PV1UnitsType;
					ScrnSup.CF_PV2UnitsType = this.cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap2, this.cboPV2UnitsFamily, ScrnSup.CF_PV2UnitsType);
					ScrnSup.CF_PV2ScaleUnits = ScrnSup.CF_PV1ScaleUnits;
					ScrnSup.CF_PV2ScaleUnits = this.cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
					this.cboPV2ScaleUnits.Enabled = false;
				}
				// Runs after every tank case, so the capacity, its unit label and cboPV2FamDum's
				// index all come from the final CF_RhtUnits and override the indexes chosen above.
				this.set_RHT_scale();
				this.fix_scale_labels();
				// These settings apply to every tank case. They disable the family combo and the
				// grid but leave cboPV2ScaleUnits as each case set it.
				this.panPV2Grid.Visible = false;
				this.cboPV2UnitsFamily.Enabled = false;
				this.panPV2RHT.Visible = true;
				this.panPV2RHT.Tag = true;
				this.panPV2ScalePoints.Visible = false;
				this.dgvPV2Scale.Enabled = false;
				this.lblPV2ScaleUnits.Text = "tank unit";
				this.lblPV2UnitsFamily.Text = "volume unit";
			}
		}
		/// <summary>
		/// Shows the stored tank diameter and length with the "#0.00" format, so 0.5 appears as
		/// 0.50. It then computes TankCapacity through RHTTankCapacity and converts it by tank
		/// unit. A CF_RhtUnits below 4 divides by 231, the cubic inches in a US gallon, and labels
		/// GAL. A value of 4 or above divides by 61.023743, the cubic inches in a litre, and labels
		/// L. The capacity is therefore treated as cubic inches: 2310 becomes 10 GAL.
		/// </summary>
		private void set_RHT_scale()
		{
			this.txtRHTDiameter.Text = ScrnSup.CF_RhtDiam.ToString("#0.00");
			this.txtRHTLength.Text = ScrnSup.CF_RhtLen.ToString("#0.00");
			this.RHTTankCapacity();
			if (ScrnSup.CF_RhtUnits < 4) {
				this.TankCapacity = unchecked(this.TankCapacity / 231f);
				this.lblCapUnits.Text = "GAL";
				this.cboPV2FamDum.SelectedIndex = 0;
			} else {
				this.TankCapacity = unchecked(this.TankCapacity / 61.023743f);
				this.lblCapUnits.Text = "L";
				this.cboPV2FamDum.SelectedIndex = 1;
			}
			// "#.###" shows up to three decimals with no leading zero, so 0.5 appears as .5.
			this.txtRHTCapacity.Text = this.TankCapacity.ToString("#.###");
			this.dgvPV2Scale.Enabled = false;
		}
		/// <summary>
		/// Sets the PV2 grid headers. Because &amp;&amp; binds tighter than ||, the volume headers
		/// (Gal when CF_RhtUnits is below 4, otherwise L) apply whenever CF_PV2Function is nonzero
		/// and either CF_PV2Source is 0 or PV1's family is 1, 3 or 6. For example, function 1,
		/// source 2 and PV1 family 4 falls through to "Display " plus PV2ScaleUnits.
		/// </summary>
		private void fix_scale_labels()
		{
			if ((ScrnSup.CF_PV1UnitsType == 1 || ScrnSup.CF_PV1UnitsType == 3 || ScrnSup.CF_PV1UnitsType == 6) && (ScrnSup.CF_PV2Source != 0 && ScrnSup.CF_PV2Function != 0) || (ScrnSup.CF_PV2Function != 0 && ScrnSup.CF_PV2Source == 0)) {
				if (ScrnSup.CF_RhtUnits < 4) {
					this.dgvPV2Scale.Columns[2].HeaderText = "Display Gal";
				} else {
					this.dgvPV2Scale.Columns[2].HeaderText = "Display L";
				}
			} else {
				this.dgvPV2Scale.Columns[2].HeaderText = "Display " + ScrnSup.PV2ScaleUnits;
			}
			// The input column names PV1's scale units when CF_PV2Source is nonzero and shows mA
			// otherwise.
			if (ScrnSup.CF_PV2Source != 0) {
				this.dgvPV2Scale.Columns[1].HeaderText = "Input " + ScrnSup.PV1ScaleUnits;
			} else {
				this.dgvPV2Scale.Columns[1].HeaderText = "Input mA";
			}
		}
		/// <summary>
		/// Rebuilds the mode-dependent controls for whichever of radTotalEnable,
		/// radDualScaleDisable or radDualScaleEnable is checked, testing them in that order. If
		/// none is checked, only the time-base and output-screen steps after the branches run. Each
		/// branch follows one pattern with its own tables: refill the display combos, resolve the
		/// stored selections through the combos, then copy the mode's output option tables into
		/// ScrnSup's shared arrays.
		/// </summary>
		public void rate_PV_select()
		{
			int index;
			// Total mode disables panDualScale and labels the readout Rate.
			if (this.radTotalEnable.Checked) {
				this.panDualScale.Enabled = false;
				this.lblRateDisp.Text = "Rate";
				this.cboUpperDisp.Items.Clear();
				index = 0;
				while (index < ScrnSup.TopDispRate.Length) {
					this.cboUpperDisp.Items.Add(ScrnSup.TopDispRate[index]);
					index++;
				}
				// The three modes fill this combo from different lists, so a stored index may not
				// be accepted. When set_cbo_index returns false, the setting is reset to 0, and
				// the lower display works the same way.
				if (!this.set_cbo_index(this.cboUpperDisp, (int)ScrnSup.CF_TopDispSelect, false)) {
					ScrnSup.CF_TopDispSelect = 0;
				}
				this.cboLowerDisp.Items.Clear();
				index = 0;
				while (index < ScrnSup.BotDispRate.Length) {
					this.cboLowerDisp.Items.Add(ScrnSup.BotDispRate[index]);
					index++;
				}
				if (!this.set_cbo_index(this.cboLowerDisp, (int)ScrnSup.CF_BottomDispSelect, false)) {
					ScrnSup.CF_BottomDispSelect = 0;
				}
				ScrnSup.CF_DacMode = this.cbo_selects(ScrnSup.maOutTotal, ScrnSup.maOutMap, this.cbomAOutSource, ScrnSup.CF_DacMode);
				// DAC modes 0 to 2 also become the mA display source and call enable_420out(true).
				// Mode 3 and above set mADispSrc to 4 and call enable_420out(false).
				if (ScrnSup.CF_DacMode < 3) {
					ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
					this.enable_420out(true);
				} else {
					ScrnSup.mADispSrc = 4;
					this.enable_420out(false);
				}
				ScrnSup.CF_BargraphMode = this.cbo_selects(ScrnSup.BGTotal, ScrnSup.BGMap, this.cboBGSource, ScrnSup.CF_BargraphMode);
				ScrnSup.CF_PV1UnitsType = this.cbo_selects(ScrnSup.UnitsFamilyTotal, ScrnSup.UFMap, this.cboUnitsFamily, ScrnSup.CF_PV1UnitsType);
				ScrnSup.CF_PV1DispUnits = this.cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap, this.cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
				ScrnSup.CF_PV1ScaleUnits = this.cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap, this.cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				// CF_TotalDispUnits and CF_GTotalDispUnits pack a unit in their low six bits (mask
				// 63) and the cboTotalX or cboGTotalX choice in their top two bits (mask 192).
				// Here only the unit combos are set; their return values are not stored, so the
				// unit bits stay as they were.
				this.cbo_selects(ScrnSup.VolumeUnits, ScrnSup.TotalUnitsMap, this.cboDispTotalUnits, (byte)((int)ScrnSup.CF_TotalDispUnits & 63));
				this.cbo_selects(ScrnSup.VolumeUnits, ScrnSup.GTotalUnitsMap, this.cboDispGTotalUnits, (byte)((int)ScrnSup.CF_GTotalDispUnits & 63));
				ScrnSup.CF_PV2Function = this.cbo_selects(ScrnSup.FunctionPV2H, ScrnSup.PV2FuncMap, this.cboPV2ScaleFunc, ScrnSup.CF_PV2Function);
				ScrnSup.CF_PV1Function = this.cbo_selects(ScrnSup.FunctionPV1, ScrnSup.PV1FuncMap, this.cboScaleFunc, ScrnSup.CF_PV1Function);
				// For example, a CF_TotalDispUnits of 131 splits into unit 3 and top bits 128; if
				// the combo resolves to 64, the stored byte becomes 3 | 64 = 67. TotalLabelX is
				// read from the combo's SelectedIndex, so that read must come after this select.
				byte num = this.cbo_selects(ScrnSup.TotalX, ScrnSup.TotalXMap, this.cboTotalX, (byte)((int)ScrnSup.CF_TotalDispUnits & 192));
				ScrnSup.TotalLabelX = ScrnSup.LabelX[this.cboTotalX.SelectedIndex];
				ScrnSup.CF_TotalDispUnits = (byte)((int)ScrnSup.CF_TotalDispUnits & 63 | (int)num);
				num = this.cbo_selects(ScrnSup.TotalX, ScrnSup.GTotalXMap, this.cboGTotalX, (byte)((int)ScrnSup.CF_GTotalDispUnits & 192));
				ScrnSup.GTotalLabelX = ScrnSup.LabelX[this.cboGTotalX.SelectedIndex];
				ScrnSup.CF_GTotalDispUnits = (byte)((int)ScrnSup.CF_GTotalDispUnits & 63 | (int)num);
				ScrnSup.CF_UserF1 = this.cbo_selects(ScrnSup.UserFuncKeysRate, ScrnSup.UserFuncMap, this.cboFkey1, ScrnSup.CF_UserF1);
				ScrnSup.CF_UserF2 = this.cbo_selects(ScrnSup.UserFuncKeysRate, ScrnSup.UserFuncMap, this.cboFkey2, ScrnSup.CF_UserF2);
				ScrnSup.CF_UserF3 = this.cbo_selects(ScrnSup.UserFuncKeysRate, ScrnSup.UserFuncMap, this.cboFkey3, ScrnSup.CF_UserF3);
				ScrnSup.CF_UserDI = this.cbo_selects(ScrnSup.UserFuncKeysRate, ScrnSup.UserFuncMap, this.cboDigInput, ScrnSup.CF_UserDI);
				// The mode's tables are copied element by element into the shared arrays. Each
				// loop runs to the source table's length, so a shorter destination throws
				// IndexOutOfRangeException, and destination entries past the source length keep
				// their earlier values.
				index = 0;
				while (index < ScrnSup.POutTypeRate.Length) {
					ScrnSup.POutType[index] = ScrnSup.POutTypeRate[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutFuncRate.Length) {
					ScrnSup.POutFuncType[index] = ScrnSup.POutFuncRate[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutAlarmRate.Length) {
					ScrnSup.POutAlarmType[index] = ScrnSup.POutAlarmRate[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutTypeRate.Length) {
					ScrnSup.ROutType[index] = ScrnSup.ROutTypeRate[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutAlarmRate.Length) {
					ScrnSup.ROutAlarmType[index] = ScrnSup.ROutAlarmRate[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutPumpPV.Length) {
					ScrnSup.ROutPumpType[index] = ScrnSup.ROutPumpPV[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutAltPumpPV.Length) {
					ScrnSup.ROutAltPumpType[index] = ScrnSup.POutAltPumpPV[index];
					index++;
				}
				this.lblScaleTB.Visible = true;
				this.cboScaleTimeBase.Visible = true;
				// Reading labels are replaced only on the first call after a model change. The
				// flag is then cleared, so later calls leave LastUseData's labels as they are.
				if (this.ModelChangedFlag) {
					this.LastUseData.LastData.ReadingLabels = new string[] {
						"flow readings",
						"flow rate",
						"flow total",
						"grand total",
						"max",
						"min",
						""
					};
					this.ModelChangedFlag = false;
				}
				this.update_readings_layout();
				this.fix_custom();
			} else if (this.radDualScaleDisable.Checked) {
				this.panDualScale.Enabled = true;
				this.lblRateDisp.Text = "PV";
				this.cboUpperDisp.Items.Clear();
				index = 0;
				while (index < ScrnSup.TopDispOnePV.Length) {
					this.cboUpperDisp.Items.Add(ScrnSup.TopDispOnePV[index]);
					index++;
				}
				if (!this.set_cbo_index(this.cboUpperDisp, (int)ScrnSup.CF_TopDispSelect, false)) {
					ScrnSup.CF_TopDispSelect = 0;
				}
				this.cboLowerDisp.Items.Clear();
				index = 0;
				while (index < ScrnSup.BotDispOnePV.Length) {
					this.cboLowerDisp.Items.Add(ScrnSup.BotDispOnePV[index]);
					index++;
				}
				if (!this.set_cbo_index(this.cboLowerDisp, (int)ScrnSup.CF_BottomDispSelect, false)) {
					ScrnSup.CF_BottomDispSelect = 0;
				}
				ScrnSup.CF_DacMode = this.cbo_selects(ScrnSup.maOutPV1, ScrnSup.maOutMap, this.cbomAOutSource, ScrnSup.CF_DacMode);
				if (ScrnSup.CF_DacMode < 3) {
					ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
					this.enable_420out(true);
				} else {
					ScrnSup.mADispSrc = 4;
					this.enable_420out(false);
				}
				ScrnSup.CF_BargraphMode = this.cbo_selects(ScrnSup.BGPV1, ScrnSup.BGMap, this.cboBGSource, ScrnSup.CF_BargraphMode);
				// With UseFtInMeter, the family combo shows the UnitsFamilyFtIn list, but the
				// family is forced to 1 and the display units to 2. cboDispRateUnits then holds
				// CF_FtInFractionSel instead of display units.
				if (this.UseFtInMeter) {
					this.cbo_selects(ScrnSup.UnitsFamilyFtIn, ScrnSup.UFMap, this.cboUnitsFamily, ScrnSup.CF_PV1UnitsType);
					ScrnSup.CF_PV1UnitsType = 1;
					ScrnSup.CF_PV1DispUnits = 2;
					ScrnSup.CF_FtInFractionSel = this.cbo_selects(ScrnSup.FtInFracSel, ScrnSup.DispUnitsMap, this.cboDispRateUnits, ScrnSup.CF_FtInFractionSel);
					ScrnSup.CF_PV1ScaleUnits = this.cbo_selects(ScrnSup.HeightFtInOnly, ScrnSup.ScaleUnitsMap, this.cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				} else {
					ScrnSup.CF_PV1UnitsType = this.cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap, this.cboUnitsFamily, ScrnSup.CF_PV1UnitsType);
					ScrnSup.CF_PV1DispUnits = this.cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap, this.cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
					ScrnSup.CF_PV1ScaleUnits = this.cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap, this.cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				}
				ScrnSup.CF_PV2Function = this.cbo_selects(ScrnSup.FunctionPV2H, ScrnSup.PV2FuncMap, this.cboPV2ScaleFunc, ScrnSup.CF_PV2Function);
				ScrnSup.CF_PV1Function = this.cbo_selects(ScrnSup.FunctionPV1, ScrnSup.PV1FuncMap, this.cboScaleFunc, ScrnSup.CF_PV1Function);
				ScrnSup.CF_UserF1 = this.cbo_selects(ScrnSup.UserFuncKeysPV1, ScrnSup.UserFuncMap, this.cboFkey1, ScrnSup.CF_UserF1);
				ScrnSup.CF_UserF2 = this.cbo_selects(ScrnSup.UserFuncKeysPV1, ScrnSup.UserFuncMap, this.cboFkey2, ScrnSup.CF_UserF2);
				ScrnSup.CF_UserF3 = this.cbo_selects(ScrnSup.UserFuncKeysPV1, ScrnSup.UserFuncMap, this.cboFkey3, ScrnSup.CF_UserF3);
				ScrnSup.CF_UserDI = this.cbo_selects(ScrnSup.UserFuncKeysPV1, ScrnSup.UserFuncMap, this.cboDigInput, ScrnSup.CF_UserDI);
				index = 0;
				while (index < ScrnSup.POutTypePV.Length) {
					ScrnSup.POutType[index] = ScrnSup.POutTypePV[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutFuncPV1.Length) {
					ScrnSup.POutFuncType[index] = ScrnSup.POutFuncPV1[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutAlarmPV1.Length) {
					ScrnSup.POutAlarmType[index] = ScrnSup.POutAlarmPV1[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutTypePV.Length) {
					ScrnSup.ROutType[index] = ScrnSup.ROutTypePV[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutAlarmPV1.Length) {
					ScrnSup.ROutAlarmType[index] = ScrnSup.ROutAlarmPV1[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutPumpPV.Length) {
					ScrnSup.ROutPumpType[index] = ScrnSup.ROutPumpPV[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutAltPumpPV.Length) {
					ScrnSup.ROutAltPumpType[index] = ScrnSup.POutAltPumpPV[index];
					index++;
				}
				// In both PV modes the scale time base is shown only for PV1 family 5, while total
				// mode always shows it.
				if (ScrnSup.CF_PV1UnitsType == 5) {
					this.lblScaleTB.Visible = true;
					this.cboScaleTimeBase.Visible = true;
				} else {
					this.lblScaleTB.Visible = false;
					this.cboScaleTimeBase.Visible = false;
				}
				if (this.ModelChangedFlag) {
					this.LastUseData.LastData.ReadingLabels = new string[] {
						"readings",
						"PV1",
						"",
						"PV1 percent",
						"max",
						"min",
						""
					};
					this.ModelChangedFlag = false;
				}
				this.update_readings_layout();
				this.fix_custom();
			} else if (this.radDualScaleEnable.Checked) {
				this.panDualScale.Enabled = true;
				this.lblRateDisp.Text = "PV1";
				this.cboUpperDisp.Items.Clear();
				index = 0;
				while (index < ScrnSup.TopDispTwoPV.Length) {
					this.cboUpperDisp.Items.Add(ScrnSup.TopDispTwoPV[index]);
					index++;
				}
				if (!this.set_cbo_index(this.cboUpperDisp, (int)ScrnSup.CF_TopDispSelect, false)) {
					ScrnSup.CF_TopDispSelect = 0;
				}
				this.cboLowerDisp.Items.Clear();
				index = 0;
				while (index < ScrnSup.BotDispTwoPV.Length) {
					this.cboLowerDisp.Items.Add(ScrnSup.BotDispTwoPV[index]);
					index++;
				}
				if (!this.set_cbo_index(this.cboLowerDisp, (int)ScrnSup.CF_BottomDispSelect, false)) {
					ScrnSup.CF_BottomDispSelect = 0;
				}
				ScrnSup.CF_DacMode = this.cbo_selects(ScrnSup.maOutDual, ScrnSup.maOutMap, this.cbomAOutSource, ScrnSup.CF_DacMode);
				if (ScrnSup.CF_DacMode < 3) {
					ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
					this.enable_420out(true);
				} else {
					ScrnSup.mADispSrc = 4;
					this.enable_420out(false);
				}
				ScrnSup.CF_BargraphMode = this.cbo_selects(ScrnSup.BGPV2, ScrnSup.BGMap, this.cboBGSource, ScrnSup.CF_BargraphMode);
				if (this.UseFtInMeter) {
					this.cbo_selects(ScrnSup.UnitsFamilyFtIn, ScrnSup.UFMap, this.cboUnitsFamily, ScrnSup.CF_PV1UnitsType);
					ScrnSup.CF_PV1UnitsType = 1;
					ScrnSup.CF_PV1DispUnits = 2;
					ScrnSup.CF_FtInFractionSel = this.cbo_selects(ScrnSup.FtInFracSel, ScrnSup.DispUnitsMap, this.cboDispRateUnits, ScrnSup.CF_FtInFractionSel);
					ScrnSup.CF_PV1ScaleUnits = this.cbo_selects(ScrnSup.HeightFtInOnly, ScrnSup.ScaleUnitsMap, this.cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				} else {
					ScrnSup.CF_PV1UnitsType = this.cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap, this.cboUnitsFamily, ScrnSup.CF_PV1UnitsType);
					ScrnSup.CF_PV1DispUnits = this.cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap, this.cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
					ScrnSup.CF_PV1ScaleUnits = this.cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap, this.cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				}
				ScrnSup.CF_PV2UnitsType = this.cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap2, this.cboPV2UnitsFamily, ScrnSup.CF_PV2UnitsType);
				ScrnSup.CF_PV2DispUnits = this.cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.DispUnitsMap2, this.cboDispPV2Units, ScrnSup.CF_PV2DispUnits);
				ScrnSup.CF_PV2ScaleUnits = this.cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, this.cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
				ScrnSup.CF_PV1Function = this.cbo_selects(ScrnSup.FunctionPV1, ScrnSup.PV1FuncMap, this.cboScaleFunc, ScrnSup.CF_PV1Function);
				ScrnSup.CF_PV2Function = this.cbo_selects(ScrnSup.FunctionPV2H, ScrnSup.PV2FuncMap, this.cboPV2ScaleFunc, ScrnSup.CF_PV2Function);
				ScrnSup.CF_UserF1 = this.cbo_selects(ScrnSup.UserFuncKeysPV2, ScrnSup.UserFuncMap, this.cboFkey1, ScrnSup.CF_UserF1);
				ScrnSup.CF_UserF2 = this.cbo_selects(ScrnSup.UserFuncKeysPV2, ScrnSup.UserFuncMap, this.cboFkey2, ScrnSup.CF_UserF2);
				ScrnSup.CF_UserF3 = this.cbo_selects(ScrnSup.UserFuncKeysPV2, ScrnSup.UserFuncMap, this.cboFkey3, ScrnSup.CF_UserF3);
				ScrnSup.CF_UserDI = this.cbo_selects(ScrnSup.UserFuncKeysPV2, ScrnSup.UserFuncMap, this.cboDigInput, ScrnSup.CF_UserDI);
				index = 0;
				while (index < ScrnSup.POutTypePV.Length) {
					ScrnSup.POutType[index] = ScrnSup.POutTypePV[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutFuncPV2.Length) {
					ScrnSup.POutFuncType[index] = ScrnSup.POutFuncPV2[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutAlarmPV2.Length) {
					ScrnSup.POutAlarmType[index] = ScrnSup.POutAlarmPV2[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutTypePV.Length) {
					ScrnSup.ROutType[index] = ScrnSup.ROutTypePV[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutAlarmPV2.Length) {
					ScrnSup.ROutAlarmType[index] = ScrnSup.ROutAlarmPV2[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.ROutPumpPV2.Length) {
					ScrnSup.ROutPumpType[index] = ScrnSup.ROutPumpPV2[index];
					index++;
				}
				index = 0;
				while (index < ScrnSup.POutAltPumpPV2.Length) {
					ScrnSup.ROutAltPumpType[index] = ScrnSup.POutAltPumpPV2[index];
					index++;
				}
				if (ScrnSup.CF_PV1UnitsType == 5) {
					this.lblScaleTB.Visible = true;
					this.cboScaleTimeBase.Visible = true;
				} else {
					this.lblScaleTB.Visible = false;
					this.cboScaleTimeBase.Visible = false;
				}
				if (this.ModelChangedFlag) {
					this.LastUseData.LastData.ReadingLabels = new string[] {
						"readings",
						"PV1",
						"PV2",
						"PV1 percent",
						"max",
						"min",
						""
					};
					this.ModelChangedFlag = false;
				}
				this.update_readings_layout();
				this.fix_custom();
				this.set_PV2_panel();
			}
			// These steps run in every mode, including when no radio button is checked.
			// set_time_base(true) follows PV1's time-unit selects and set_time_base(false) follows
			// PV2's.
			ScrnSup.CF_PV1DispRateTimeUnits = this.cbo_selects(ScrnSup.RateTimeUnits, ScrnSup.DispVolRateMap, this.cboDispRateTime, ScrnSup.CF_PV1DispRateTimeUnits);
			ScrnSup.CF_PV1ScaleRateTimeUnits = this.cbo_selects(ScrnSup.RateTimeUnits, ScrnSup.ScaleVolRateMap, this.cboScaleTimeBase, ScrnSup.CF_PV1ScaleRateTimeUnits);
			this.set_time_base(true);
			ScrnSup.CF_PV2DispRateTimeUnits = this.cbo_selects(ScrnSup.RateTimeUnits, ScrnSup.DispVolRateMap2, this.cboDispPV2Time, ScrnSup.CF_PV2DispRateTimeUnits);
			ScrnSup.CF_PV2ScaleRateTimeUnits = this.cbo_selects(ScrnSup.RateTimeUnits, ScrnSup.ScaleVolRateMap2, this.cboPV2ScaleTimeBase, ScrnSup.CF_PV2ScaleRateTimeUnits);
			this.set_time_base(false);
			// set_PV1_panel and the four output screens run last, after this call has resolved the
			// unit settings and refilled the shared output arrays. The first bool is true for OC1
			// and Rly1 and false for OC2 and Rly2.
			this.set_PV1_panel();
			this.fix_pulse_out_screen(ScrnSup.CF_OC1PulseMode, ScrnSup.CF_OC1AlarmMode, true, true);
			this.fix_pulse_out_screen(ScrnSup.CF_OC2PulseMode, ScrnSup.CF_OC2AlarmMode, false, true);
			this.fix_relay_out_screen(ScrnSup.CF_Rly1Mode, ScrnSup.CF_Rly1AlarmMode, true, true);
			this.fix_relay_out_screen(ScrnSup.CF_Rly2Mode, ScrnSup.CF_Rly2AlarmMode, false, true);
		}
	}
}
