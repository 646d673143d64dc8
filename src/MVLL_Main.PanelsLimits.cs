/*
 * Adds framing border panels around setting groups on each setup screen, shows or enables groups
 * of related input controls, and answers queries about the form's current selections and
 * per-control numeric limits. set_panel copies each framed panel's bounds at the moment it runs,
 * so its frames only line up once those panels have their final size and position. get_limit and
 * formatDP follow one path: get_limit_index finds the ValueLimits.Limits entry whose Name equals
 * the control's Name. That entry's SigSrc string then decides whether limits or decimal places
 * come from the shared ScrnSup.SS source entries, from ScrnSup's CF_ decimal-place fields, or from
 * the table entry itself. The log-time helpers depend on call order, because setting the interval
 * group switches the fixed-time group off.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;  // for shifting backgrounds

namespace MeterView_LL
{
    public partial class MVLL_Main
    {

        // Panels borders:  Draw a conjuced border around a panel
        public void set_panel()
        {

            // Force display and send updates 
            System.Windows.Forms.Application.DoEvents();

            // Each border below follows one pattern: a CustPanel2 six pixels taller and wider than
            // the framed panel, placed three pixels up and left of it, so it overhangs by three
            // pixels on every side, matching its BrushWidth of 3. For example, a framed panel at
            // (10, 20) sized 200 by 100 gets a border at (7, 17) sized 206 by 106. DoEvents above
            // lets queued window messages run before these bounds are read.
            panInputBdr = new CustPanel2();
            panInputBdr.Name = "panInputBdr";
            // Height and Width are copied once, so if the framed panel is later moved or resized
            // this border keeps its old bounds. Calling set_panel again creates a second set of
            // borders rather than updating these, since each call assigns a new CustPanel2 to the
            // field and adds it to the container.
            panInputBdr.Height = panInput.Height + 6;
            panInputBdr.Width = panInput.Width + 6;
            panInputBdr.Location = new System.Drawing.Point(panInput.Left - 3, panInput.Top - 3);
            // The same RGB color and brush width are repeated in every block, so changing the
            // frame style means changing each block.
            panInputBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panInputBdr.BrushWidth = 3;
            // Location is measured in the coordinates of the container the border is added to, so
            // the copied offset lines up with the framed panel only when that panel's Left and Top
            // are in the same container's coordinates. Controls.Add appends to the end of the
            // collection, which is the back of the z-order, so the border lies behind controls
            // already in that container.
            panKFactScreen.Controls.Add(panInputBdr);

            panKFactBdr = new CustPanel2();
            panKFactBdr.Name = "panKFactBdr";
            panKFactBdr.Height = panKFact.Height + 6;
            panKFactBdr.Width = panKFact.Width + 6;
            panKFactBdr.Location = new System.Drawing.Point(panKFact.Left - 3, panKFact.Top - 3);
            panKFactBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panKFactBdr.BrushWidth = 3;
            panKFactScreen.Controls.Add(panKFactBdr);

            panScale3Bdr = new CustPanel2();
            panScale3Bdr.Name = "panScale3Bdr";
            panScale3Bdr.Height = panScale3.Height + 6;
            panScale3Bdr.Width = panScale3.Width + 6;
            panScale3Bdr.Location = new System.Drawing.Point(panScale3.Left - 3, panScale3.Top - 3);
            panScale3Bdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panScale3Bdr.BrushWidth = 3;
            panKFactScreen.Controls.Add(panScale3Bdr);

            panScale4Bdr = new CustPanel2();
            panScale4Bdr.Name = "panScale4Bdr";
            panScale4Bdr.Height = panScale4.Height + 6;
            panScale4Bdr.Width = panScale4.Width + 6;
            panScale4Bdr.Location = new System.Drawing.Point(panScale4.Left - 3, panScale4.Top - 3);
            panScale4Bdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panScale4Bdr.BrushWidth = 3;
            panKFactScreen.Controls.Add(panScale4Bdr);

            //* Display borders
            panDispRateBdr = new CustPanel2();
            // The display-screen borders that follow all go into panDispScreen's container
            // panDisplayScreen and use the same six-pixel size and three-pixel offset.
            panDispRateBdr.Name = "panDispRateBdr";
            panDispRateBdr.Height = panDispRate.Height + 6;
            panDispRateBdr.Width = panDispRate.Width + 6;
            panDispRateBdr.Location = new System.Drawing.Point(panDispRate.Left - 3, panDispRate.Top - 3);
            panDispRateBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panDispRateBdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panDispRateBdr);

            panDispPV2Bdr = new CustPanel2();
            panDispPV2Bdr.Name = "panDispPV2Bdr";
            panDispPV2Bdr.Height = panDispPV2.Height + 6;
            panDispPV2Bdr.Width = panDispPV2.Width + 6;
            panDispPV2Bdr.Location = new System.Drawing.Point(panDispPV2.Left - 3, panDispPV2.Top - 3);
            panDispPV2Bdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panDispPV2Bdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panDispPV2Bdr);

            panDispTotalBdr = new CustPanel2();
            panDispTotalBdr.Name = "panDispTotalBdr";
            panDispTotalBdr.Height = panDispTotal.Height + 6;
            panDispTotalBdr.Width = panDispTotal.Width + 6;
            panDispTotalBdr.Location = new System.Drawing.Point(panDispTotal.Left - 3, panDispTotal.Top - 3);
            panDispTotalBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panDispTotalBdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panDispTotalBdr);

            panDispGrandTotalBdr = new CustPanel2();
            panDispGrandTotalBdr.Name = "panDispGrandTotalBdr";
            panDispGrandTotalBdr.Height = panDispGrandTotal.Height + 6;
            panDispGrandTotalBdr.Width = panDispGrandTotal.Width + 6;
            panDispGrandTotalBdr.Location = new System.Drawing.Point(panDispGrandTotal.Left - 3, panDispGrandTotal.Top - 3);
            panDispGrandTotalBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panDispGrandTotalBdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panDispGrandTotalBdr);

            panDispBGBdr = new CustPanel2();
            panDispBGBdr.Name = "panDispBGBdr";
            panDispBGBdr.Height = panDispBG.Height + 6;
            panDispBGBdr.Width = panDispBG.Width + 6;
            panDispBGBdr.Location = new System.Drawing.Point(panDispBG.Left - 3, panDispBG.Top - 3);
            panDispBGBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panDispBGBdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panDispBGBdr);

            panDispUpperBdr = new CustPanel2();
            panDispUpperBdr.Name = "panDispUpperBdr";
            panDispUpperBdr.Height = panDispUpper.Height + 6;
            panDispUpperBdr.Width = panDispUpper.Width + 6;
            panDispUpperBdr.Location = new System.Drawing.Point(panDispUpper.Left - 3, panDispUpper.Top - 3);
            panDispUpperBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panDispUpperBdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panDispUpperBdr);

            panTagUnitTimeBdr = new CustPanel2();
            panTagUnitTimeBdr.Name = "panTagUnitTimeBdr";
            panTagUnitTimeBdr.Height = panTagUnitTime.Height + 6;
            panTagUnitTimeBdr.Width = panTagUnitTime.Width + 6;
            panTagUnitTimeBdr.Location = new System.Drawing.Point(panTagUnitTime.Left - 3, panTagUnitTime.Top - 3);
            panTagUnitTimeBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panTagUnitTimeBdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panTagUnitTimeBdr);

            panDispLowerBdr = new CustPanel2();
            panDispLowerBdr.Name = "panDispLowerBdr";
            panDispLowerBdr.Height = panDispLower.Height + 6;
            panDispLowerBdr.Width = panDispLower.Width + 6;
            panDispLowerBdr.Location = new System.Drawing.Point(panDispLower.Left - 3, panDispLower.Top - 3);
            panDispLowerBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panDispLowerBdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panDispLowerBdr);
            
            // The container is chosen per group: pulse-output borders go into panPulseOutScreen,
            // relay borders into panRelayOutScreen and the two mA borders into pan420mAScreen.
            panPOut1Bdr = new CustPanel2();
            panPOut1Bdr.Name = "panPOut1Bdr";
            panPOut1Bdr.Height = panPOut1.Height + 6;
            panPOut1Bdr.Width = panPOut1.Width + 6;
            panPOut1Bdr.Location = new System.Drawing.Point(panPOut1.Left - 3, panPOut1.Top - 3);
            panPOut1Bdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panPOut1Bdr.BrushWidth = 3;
            panPulseOutScreen.Controls.Add(panPOut1Bdr);

            panPOut2Bdr = new CustPanel2();
            panPOut2Bdr.Name = "panPOut2Bdr";
            panPOut2Bdr.Height = panPOut2.Height + 6;
            panPOut2Bdr.Width = panPOut2.Width + 6;
            panPOut2Bdr.Location = new System.Drawing.Point(panPOut2.Left - 3, panPOut2.Top - 3);
            panPOut2Bdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panPOut2Bdr.BrushWidth = 3;
            panPulseOutScreen.Controls.Add(panPOut2Bdr);

            panRelayOut1Bdr = new CustPanel2();
            panRelayOut1Bdr.Name = "panRelayOut1Bdr";
            panRelayOut1Bdr.Height = panRelayOut1.Height + 6;
            panRelayOut1Bdr.Width = panRelayOut1.Width + 6;
            panRelayOut1Bdr.Location = new System.Drawing.Point(panRelayOut1.Left - 3, panRelayOut1.Top - 3);
            panRelayOut1Bdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panRelayOut1Bdr.BrushWidth = 3;
            panRelayOutScreen.Controls.Add(panRelayOut1Bdr);

            panRelayOut2Bdr = new CustPanel2();
            panRelayOut2Bdr.Name = "panRelayOut2Bdr";
            panRelayOut2Bdr.Height = panRelayOut2.Height + 6;
            panRelayOut2Bdr.Width = panRelayOut2.Width + 6;
            panRelayOut2Bdr.Location = new System.Drawing.Point(panRelayOut2.Left - 3, panRelayOut2.Top - 3);
            panRelayOut2Bdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panRelayOut2Bdr.BrushWidth = 3;
            panRelayOutScreen.Controls.Add(panRelayOut2Bdr);

            panmAOutBdr = new CustPanel2();
            panmAOutBdr.Name = "panmAOutBdr";
            panmAOutBdr.Height = panmAOut.Height + 6;
            panmAOutBdr.Width = panmAOut.Width + 6;
            panmAOutBdr.Location = new System.Drawing.Point(panmAOut.Left - 3, panmAOut.Top - 3);
            panmAOutBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panmAOutBdr.BrushWidth = 3;
            pan420mAScreen.Controls.Add(panmAOutBdr);

            panmALimitsBdr = new CustPanel2();
            panmALimitsBdr.Name = "panmALimitsBdr";
            panmALimitsBdr.Height = panmALimits.Height + 6;
            panmALimitsBdr.Width = panmALimits.Width + 6;
            panmALimitsBdr.Location = new System.Drawing.Point(panmALimits.Left - 3, panmALimits.Top - 3);
            panmALimitsBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panmALimitsBdr.BrushWidth = 3;
            pan420mAScreen.Controls.Add(panmALimitsBdr);

            //** Adverance Tabs
            panFuncKeyBdr = new CustPanel2();
            // The container is picked block by block from here on: panBacklight's border goes to
            // panDisplayScreen, most later ones to panSystemScreen, and panPassword's border to
            // panAdvanceScreen.
            panFuncKeyBdr.Name = "panFuncKeyBdr";
            panFuncKeyBdr.Height = panFuncKey.Height + 6;
            panFuncKeyBdr.Width = panFuncKey.Width + 6;
            panFuncKeyBdr.Location = new System.Drawing.Point(panFuncKey.Left - 3, panFuncKey.Top - 3);
            panFuncKeyBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panFuncKeyBdr.BrushWidth = 3;
            panAdvanceScreen.Controls.Add(panFuncKeyBdr);

            panLogTimeSetupBdr = new CustPanel2();
            panLogTimeSetupBdr.Name = "panLogTimeSetupBdr";
            panLogTimeSetupBdr.Height = panLogTimeSetup.Height + 6;
            panLogTimeSetupBdr.Width = panLogTimeSetup.Width + 6;
            panLogTimeSetupBdr.Location = new System.Drawing.Point(panLogTimeSetup.Left - 3, panLogTimeSetup.Top - 3);
            panLogTimeSetupBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panLogTimeSetupBdr.BrushWidth = 3;
            panAdvanceScreen.Controls.Add(panLogTimeSetupBdr);

            panCutoffBdr = new CustPanel2();
            panCutoffBdr.Name = "panCutoffBdr";
            panCutoffBdr.Height = panCutoff.Height + 6;
            panCutoffBdr.Width = panCutoff.Width + 6;
            panCutoffBdr.Location = new System.Drawing.Point(panCutoff.Left - 3, panCutoff.Top - 3);
            panCutoffBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panCutoffBdr.BrushWidth = 3;
            panAdvanceScreen.Controls.Add(panCutoffBdr);

            panTotalResetBdr = new CustPanel2();
            panTotalResetBdr.Name = "panTotalResetBdr";
            panTotalResetBdr.Height = panTotalReset.Height + 6;
            panTotalResetBdr.Width = panTotalReset.Width + 6;
            panTotalResetBdr.Location = new System.Drawing.Point(panTotalReset.Left - 3, panTotalReset.Top - 3);
            panTotalResetBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panTotalResetBdr.BrushWidth = 3;
            panAdvanceScreen.Controls.Add(panTotalResetBdr);

            panBacklightBdr = new CustPanel2();
            panBacklightBdr.Name = "panBacklightBdr";
            panBacklightBdr.Height = panBacklight.Height + 6;
            panBacklightBdr.Width = panBacklight.Width + 6;
            panBacklightBdr.Location = new System.Drawing.Point(panBacklight.Left - 3, panBacklight.Top - 3);
            panBacklightBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panBacklightBdr.BrushWidth = 3;
            panDisplayScreen.Controls.Add(panBacklightBdr);

            panBacklight2Bdr = new CustPanel2();
            panBacklight2Bdr.Name = "panBacklight2Bdr";
            panBacklight2Bdr.Height = panBacklight2.Height + 6;
            panBacklight2Bdr.Width = panBacklight2.Width + 6;
            panBacklight2Bdr.Location = new System.Drawing.Point(panBacklight2.Left - 3, panBacklight2.Top - 3);
            panBacklight2Bdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panBacklight2Bdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panBacklight2Bdr);

            panSetTimeBdr = new CustPanel2();
            panSetTimeBdr.Name = "panSetTimeBdr";
            panSetTimeBdr.Height = panSetTime.Height + 6;
            panSetTimeBdr.Width = panSetTime.Width + 6;
            panSetTimeBdr.Location = new System.Drawing.Point(panSetTime.Left - 3, panSetTime.Top - 3);
            panSetTimeBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panSetTimeBdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panSetTimeBdr);

            panBatterySymbolBdr = new CustPanel2();
            panBatterySymbolBdr.Name = "panBatterySymbolBdr";
            panBatterySymbolBdr.Height = panBatterySymbol.Height + 6;
            panBatterySymbolBdr.Width = panBatterySymbol.Width + 6;
            panBatterySymbolBdr.Location = new System.Drawing.Point(panBatterySymbol.Left - 3, panBatterySymbol.Top - 3);
            panBatterySymbolBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panBatterySymbolBdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panBatterySymbolBdr);

            panFactDefsBdr = new CustPanel2();
            panFactDefsBdr.Name = "panFactDefsBdr";
            panFactDefsBdr.Height = panFactDefs.Height + 6;
            panFactDefsBdr.Width = panFactDefs.Width + 6;
            panFactDefsBdr.Location = new System.Drawing.Point(panFactDefs.Left - 3, panFactDefs.Top - 3);
            panFactDefsBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panFactDefsBdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panFactDefsBdr);

            panFactUseOnlyBdr = new CustPanel2();
            panFactUseOnlyBdr.Name = "panFactUseOnlyBdr";
            panFactUseOnlyBdr.Height = panFactUseOnly.Height + 6;
            panFactUseOnlyBdr.Width = panFactUseOnly.Width + 6;
            panFactUseOnlyBdr.Location = new System.Drawing.Point(panFactUseOnly.Left - 3, panFactUseOnly.Top - 3);
            panFactUseOnlyBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panFactUseOnlyBdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panFactUseOnlyBdr);

            panLoadtoBackupBdr = new CustPanel2();
            panLoadtoBackupBdr.Name = "panLoadtoBackupBdr";
            panLoadtoBackupBdr.Height = panLoadtoBackup.Height + 6;
            panLoadtoBackupBdr.Width = panLoadtoBackup.Width + 6;
            panLoadtoBackupBdr.Location = new System.Drawing.Point(panLoadtoBackup.Left - 3, panLoadtoBackup.Top - 3);
            panLoadtoBackupBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panLoadtoBackupBdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panLoadtoBackupBdr);

            panSavetoBackupBdr = new CustPanel2();
            panSavetoBackupBdr.Name = "panSavetoBackupBdr";
            panSavetoBackupBdr.Height = panSavetoBackup.Height + 6;
            panSavetoBackupBdr.Width = panSavetoBackup.Width + 6;
            panSavetoBackupBdr.Location = new System.Drawing.Point(panSavetoBackup.Left - 3, panSavetoBackup.Top - 3);
            panSavetoBackupBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panSavetoBackupBdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panSavetoBackupBdr);

            panPasswordBdr = new CustPanel2();
            panPasswordBdr.Name = "panPasswordBdr";
            panPasswordBdr.Height = panPassword.Height + 6;
            panPasswordBdr.Width = panPassword.Width + 6;
            panPasswordBdr.Location = new System.Drawing.Point(panPassword.Left - 3, panPassword.Top - 3);
            panPasswordBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panPasswordBdr.BrushWidth = 3;
            panAdvanceScreen.Controls.Add(panPasswordBdr);

            panSerialSettingsBdr = new CustPanel2();
            panSerialSettingsBdr.Name = "panSerialSettingsBdr";
            panSerialSettingsBdr.Height = panSerialSettings.Height + 6;
            panSerialSettingsBdr.Width = panSerialSettings.Width + 6;
            panSerialSettingsBdr.Location = new System.Drawing.Point(panSerialSettings.Left - 3, panSerialSettings.Top - 3);
            panSerialSettingsBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panSerialSettingsBdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panSerialSettingsBdr);

            panFWVerBdr = new CustPanel2();
            panFWVerBdr.Name = "panFWVerBdr";
            panFWVerBdr.Height = panFWVer.Height + 6;
            panFWVerBdr.Width = panFWVer.Width + 6;
            panFWVerBdr.Location = new System.Drawing.Point(panFWVer.Left - 3, panFWVer.Top - 3);
            panFWVerBdr.BorderColor = System.Drawing.Color.FromArgb(0, 109, 179);
            panFWVerBdr.BrushWidth = 3;
            panSystemScreen.Controls.Add(panFWVerBdr);


            return;
        }

        /// <summary>
        /// Shows or hides, rather than greys out, the custom rate-unit name and conversion-factor
        /// inputs with their labels. The 4-20 mA and log-time helpers below use Enabled instead and
        /// leave their controls visible. The three sibling methods below each touch only their own
        /// five controls, so one display value's custom units can be toggled without affecting the
        /// others.
        /// </summary>
        private void enable_DispRateUnits(bool enableState)
        {
            txtDispRateName.Visible = enableState;
            lblDispRateName.Visible = enableState;
            txtDispRateConvFactor.Visible = enableState;
            lblDispRateConvFactor.Visible = enableState;
            lblDispRateCustUnits.Visible = enableState;
        }
        /// <summary>
        /// Same five-control Visible pattern as enable_DispRateUnits, applied to the PV2 name and
        /// conversion factor.
        /// </summary>
        private void enable_DispPV2Units(bool enableState)
        { 
         txtDispPV2Name.Visible = enableState;
         lblDispPV2Name.Visible = enableState;
         txtPV2DispRateConvFactor.Visible = enableState;
         lblPV2DispRateConvFactor.Visible = enableState;
         lblPV2DispRateCustUnits.Visible = enableState;
        }
        /// <summary>
        /// Same Visible pattern for the total's custom name and conversion factor.
        /// </summary>
        private void enable_DispTotalUnits(bool enableState)
        { 
         txtDispTotalName.Visible = enableState;
         lblDispTotalName.Visible = enableState;
         txtDispTotalConvFactor.Visible = enableState;
         lblDispTotalConvFactor.Visible = enableState;
         lblDispTotalCustUnits.Visible = enableState;
        }
        /// <summary>
        /// Same Visible pattern for the grand total's custom name and conversion factor.
        /// </summary>
        private void enable_DispGTotalUnits(bool enableState)
        { 
         txtDispGTotalName.Visible = enableState;
         lblDispGTotalName.Visible = enableState;
         txtDispGTotalConvFactor.Visible = enableState;
         lblDispGTotalConvFactor.Visible = enableState;
         lblDispGTotalCustUnits.Visible = enableState;
        }


        /// <summary>
        /// Greys out or restores both display-value and output-mA pairs of the 4-20 mA output with
        /// their labels. Because it uses Enabled, the controls stay visible and keep their text
        /// while disabled.
        /// </summary>
        private void enable_420out(bool enableState)
        {

            txtmAOutDisp1.Enabled = enableState;
            lblmAOutDisp1.Enabled = enableState;

            txtmAOutOutput1.Enabled = enableState;
            txtmAOutOutput1.Enabled = enableState;
            lblmAOutOutput1mA.Enabled = enableState;

            txtmAOutDisp2.Enabled = enableState;
            lblmAOutDisp2.Enabled = enableState;

            txtmAOutOutput2.Enabled = enableState;
            txtmAOutOutput2.Enabled = enableState;
            lblmAOutOutput2mA.Enabled = enableState;

        }

        
        /// <summary>
        /// Enables or disables the log-interval text box and its labels, then disables the fixed
        /// log-time group whatever enableState is. A caller that wants fixed log times must call
        /// enable_log_set_time(true) after this method, not before, or those controls end up
        /// disabled.
        /// </summary>
        private void enable_log_interval(bool enableState)
        {
            txtLogTimeInterval.Enabled = enableState;
            lblLogTimeInterval.Enabled = enableState;
            lblLogTimeIntervalHHMM.Enabled = enableState;
            // Passing false means that both turning the interval on and turning it off leave the
            // four fixed log-time check boxes and text boxes disabled.
            enable_log_set_time(false);

        }

        /// <summary>
        /// Sets the four log-time check boxes directly, but each time text box only through
        /// enable_one_log_time, which also requires its check box to be ticked. With enableState
        /// true and only chkLogTime1 and chkLogTime3 ticked, all four check boxes become enabled
        /// but only txtLogTime1 and txtLogTime3 do. Checked is read at call time, so after a check
        /// box changes, enable_one_log_time has to run again for that slot.
        /// </summary>
        private void enable_log_set_time(bool enableState)
        {
            
            chkLogTime1.Enabled = enableState;
            chkLogTime2.Enabled = enableState;
            chkLogTime3.Enabled = enableState;
            chkLogTime4.Enabled = enableState;

            enable_one_log_time(enableState,1);
            enable_one_log_time(enableState,2);
            enable_one_log_time(enableState,3);
            enable_one_log_time(enableState,4);
        }
        /// <summary>
        /// Enables one log-time text box and its HHMM label only when enableState is true and that
        /// slot's check box is ticked; every other combination disables both. locIndex selects slot
        /// 1 to 4, and any other value matches no case and changes nothing.
        /// </summary>
        private void enable_one_log_time(bool enableState, byte locIndex)
        {
            bool locRetState;

            switch (locIndex)
            {
                case 1:
                    // Resetting locRetState to false in each case makes the result the AND of the
                    // two conditions: true and ticked gives enabled, while true and unticked, or
                    // false with either, gives disabled.
                    locRetState = false;
                    if (chkLogTime1.Checked && enableState) locRetState = true;
                    txtLogTime1.Enabled = locRetState;
                    lblLogTime1HHMM.Enabled = locRetState;
                    break;
                case 2:
                    locRetState = false;
                    if (chkLogTime2.Checked && enableState) locRetState = true;
                    txtLogTime2.Enabled = locRetState;
                    lblLogTime2HHMM.Enabled = locRetState;
                    break;
                case 3:
                    locRetState = false;
                    if (chkLogTime3.Checked && enableState) locRetState = true;
                    txtLogTime3.Enabled = locRetState;
                    lblLogTime3HHMM.Enabled = locRetState;
                    break;
                case 4:
                    locRetState = false;
                    if (chkLogTime4.Checked && enableState) locRetState = true;
                    txtLogTime4.Enabled = locRetState;
                    lblLogTime4HHMM.Enabled = locRetState;
                    break;
            }
        }

        private void enable_manual_total_reset(bool enableState)
        {

        }
        private void enable_auto_total_reset(bool enableState)
        {

        }
        private void enable_total_time_reset(bool enableState)
        {
        }

        private void enable_manual_Gtotal_reset(bool enableState)
        {

        }
        private void enable_auto_Gtotal_reset(bool enableState)
        {

        }
        private void enable_Gtotal_time_reset(bool enableState)
        {
        }


        // Serial Setting/Port Tab
        public void set_PortStatus(string locStr)
        {
            // Only writes the text. As a WinForms control property, Text has to be set on the
            // thread that owns the form, so a caller on another thread would need to marshal the
            // call with Invoke.
            txtPortStatus.Text = locStr;
        }


        // Return info to other parts of the display update logic
        public string get_scale_disp_label()
        {
                // Returns whatever cboScaleUnits shows as Text rather than a selected index, so
                // callers get the unit label exactly as displayed.
                return cboScaleUnits.Text;
        }
        // return info to other parts of the display update logic
        public int get_num_points()
        {
            // The point count is the selected index plus two: index 0 gives 2 points and index 3
            // gives 5. With no selection SelectedIndex is -1, so this returns 1.
            return (cboNumPoints.SelectedIndex + 2);
        }
        public string get_meter_model()
        {
            // Reads the model straight from the label, so the result is whatever text was last
            // written to lblModelNumber.
            return lblModelNumber.Text;
        }

        public int get_limit_index(string locName)
        {
            int i;

            // Linear scan comparing each entry's Name to the control name with exact,
            // case-sensitive string equality. The first match wins, so a duplicated Name hides
            // every later entry with that Name. An empty table or no match gives -1.
            for (i = 0; i < ValueLimits.Limits.Length; i++)
            {
                if (ValueLimits.Limits[i].Name == locName) return i;
            }

            return (-1);
        }


        /// <summary>
        /// Fills highLimit and lowLimit with a control's allowed range and returns true. When the
        /// control's Name has no entry in ValueLimits.Limits, it returns false with both set to 0,
        /// so callers must check the result before using the range.
        /// </summary>
        public bool get_limit(System.Windows.Forms.Control locControl, out double highLimit, out double lowLimit)
        {
            int locCase;

            locCase = get_limit_index(locControl.Name);

            if (locCase < 0)
            {
                highLimit = (0);
                lowLimit = (0);
                return false;
            }


            // SigSrc decides where the range comes from. For the two OC and two relay sources, the
            // entry only names the source, and the range is read from that source's shared
            // ScrnSup.SS entry, so it follows whatever is stored there. All named sources pass the
            // range through ScrnSup.conv_from_base with that source's index.
            switch (ValueLimits.Limits[locCase].SigSrc)
            {
                case "OC1Src":
                    highLimit = ScrnSup.conv_from_base(ScrnSup.SS[(int)ScrnSup.OC1Src].HighLimit, ScrnSup.OC1Src);
                    lowLimit = ScrnSup.conv_from_base(ScrnSup.SS[(int)ScrnSup.OC1Src].LowLimit, ScrnSup.OC1Src);
                    break;
                case "OC2Src":
                    highLimit = ScrnSup.conv_from_base(ScrnSup.SS[(int)ScrnSup.OC2Src].HighLimit, ScrnSup.OC2Src);
                    lowLimit = ScrnSup.conv_from_base(ScrnSup.SS[(int)ScrnSup.OC2Src].LowLimit, ScrnSup.OC2Src);
                    break;
                case "Rly1Src":
                    highLimit = ScrnSup.conv_from_base(ScrnSup.SS[(int)ScrnSup.Rly1Src].HighLimit, ScrnSup.Rly1Src);
                    lowLimit = ScrnSup.conv_from_base(ScrnSup.SS[(int)ScrnSup.Rly1Src].LowLimit, ScrnSup.Rly1Src);
                    break;
                case "Rly2Src":
                    highLimit = ScrnSup.conv_from_base(ScrnSup.SS[(int)ScrnSup.Rly2Src].HighLimit, ScrnSup.Rly2Src);
                    lowLimit = ScrnSup.conv_from_base(ScrnSup.SS[(int)ScrnSup.Rly2Src].LowLimit, ScrnSup.Rly2Src);
                    break;
                // RHT and the two sample sources take the range from this table entry, unlike the
                // OC and relay sources, and convert it with their own source index.
                case "RHTSrc":
                    highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].HighLimit, ScrnSup.RHTSrc);
                    lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].LowLimit, ScrnSup.RHTSrc);
                    break;
                case "Samp1Src":
                    highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].HighLimit, ScrnSup.Samp1Src);
                    lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].LowLimit, ScrnSup.Samp1Src);
                    break;
                case "Samp2Src":
                    highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].HighLimit, ScrnSup.Samp2Src);
                    lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].LowLimit, ScrnSup.Samp2Src);
                    break;
                // The process-value and total sources pass the literal indexes 0 to 3 to
                // conv_from_base, in the order PV1, PV2, Total, GTotal, instead of a ScrnSup
                // field.
                case "PV1Src":
                    highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].HighLimit, 0);
                    lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].LowLimit, 0);
                    break;
                case "PV2Src":
                    highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].HighLimit, 1);
                    lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].LowLimit, 1);
                    break;
                case "TotalSrc":
                    highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].HighLimit, 2);
                    lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].LowLimit, 2);
                    break;
                case "GTotalSrc":
                    highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].HighLimit, 3);
                    lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[locCase].LowLimit, 3);
                    break;
                // Any other SigSrc gets the table's limits unconverted. That includes the short
                // numeric strings that formatDP reads as decimal places, and mADispSrc and
                // cutoffSrc, which formatDP does look up.
                default:
                    highLimit = ValueLimits.Limits[locCase].HighLimit;
                    lowLimit = ValueLimits.Limits[locCase].LowLimit;
                    break;
            }

            return true;

        }

        /// <summary>
        /// Produces the display format for a control's value from its decimal-place count, through
        /// ScrnSup.get_DP_format. It shares get_limit_index with get_limit, so a control with no
        /// limit entry gets 0 decimal places rather than an error.
        /// </summary>
        public string formatDP(System.Windows.Forms.Control locControl)
        {
            int locCase;
            int locDP;

            locCase = get_limit_index(locControl.Name);

            // Decimal places are chosen in three steps. No entry gives 0. A SigSrc shorter than
            // three characters is itself the count, so "2" gives 2 and "10" gives 10. Otherwise
            // SigSrc names a source for the switch below. int.Parse throws FormatException if a
            // short SigSrc is not a number, and a null SigSrc throws on Length.
            if (locCase < 0) locDP = (0); else
                if (ValueLimits.Limits[locCase].SigSrc.Length < 3) locDP = int.Parse(ValueLimits.Limits[locCase].SigSrc); else
                    switch (ValueLimits.Limits[locCase].SigSrc)
                    {
                        // For the OC, relay, RHT, sample, mA display and cutoff sources, the count
                        // is that source's CurrentDP in ScrnSup.SS, so it follows changes to that
                        // shared entry.
                        case "OC1Src":
                            locDP = ScrnSup.SS[(int)ScrnSup.OC1Src].CurrentDP;
                            break;
                        case "OC2Src":
                            locDP = ScrnSup.SS[(int)ScrnSup.OC2Src].CurrentDP;
                            break;
                        case "Rly1Src":
                            locDP = ScrnSup.SS[(int)ScrnSup.Rly1Src].CurrentDP;
                            break;
                        case "Rly2Src":
                            locDP = ScrnSup.SS[(int)ScrnSup.Rly2Src].CurrentDP;
                            break;
                        case "RHTSrc":
                            locDP = ScrnSup.SS[(int)ScrnSup.RHTSrc].CurrentDP;
                            break;
                        case "Samp1Src":
                            locDP = ScrnSup.SS[(int)ScrnSup.Samp1Src].CurrentDP;
                            break;
                        case "Samp2Src":
                            locDP = ScrnSup.SS[(int)ScrnSup.Samp2Src].CurrentDP;
                            break;
                        case "mADispSrc":
                            locDP = ScrnSup.SS[(int)ScrnSup.mADispSrc].CurrentDP;
                            break;
                        case "cutoffSrc":
                            locDP = ScrnSup.SS[(int)ScrnSup.cutoffSrc].CurrentDP;
                            break;
                        // The process-value and total sources take their count from ScrnSup's CF_
                        // decimal-place fields instead of an SS entry.
                        case "PV1Src":
                            locDP = (ScrnSup.CF_PV1DP);
                            break;
                        case "PV2Src":
                            locDP = (ScrnSup.CF_PV2DP);
                            break;
                        case "TotalSrc":
                            locDP = (ScrnSup.CF_TotalDP);
                            break;
                        case "GTotalSrc":
                            locDP = (ScrnSup.CF_GTotalDP);
                            break;
                        // An unrecognized source name of three or more characters falls back to 0
                        // decimal places.
                        default:
                            locDP = 0;
                            break;
                    }


            // However the count was found, it is turned into a format only here, so a new source
            // needs a case above but no change to this line.
            return ScrnSup.get_DP_format(locDP);
        }

    }
}
