/*
 * Builds a printable text report of the meter configuration and prints it, and sets up the main
 * form's images, fonts, lists, grid widths and reading rows. print_config walks the
 * PrintSup.printMacros table in order, uses setup_condition to test each entry's condition against
 * the state of a form control, and appends label, value and unit columns for the entries that
 * pass. It stores the finished text as lines in the shared fields parseStr, LineCount and
 * StartLine, and pDoc_PrintPage then consumes them one page at a time while pDoc.Print runs.
 * create_main_readings_fields must run before update_readings_layout, which only moves, fills and
 * hides the rows that the first one creates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Drawing.Printing;
using MeterView_LL.Properties;
using MeterView_LL;
using System.Drawing.Text;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        /// <summary>
        /// Produces the report text in three stages: a fixed header, one line (or block) for each
        /// macro entry that passes its condition, then printing through the printer dialog and
        /// pDoc. Each entry's text is built in inputValue and only added to inputTextString after
        /// all of its columns and its extra line feeds are in place.
        /// </summary>
        public void print_config()
        {
            /*' build the text file to print from this config
            ' open the print screen and get a handle to the output printer
            ' Loop thru the PrintSup.text file and report which controls are shown'*/

            string inputTextString = "";
            string inputValue = "";
            string parseLabel;
            string parseValue;
            string unitString;
            string specString;
            string conditionString;
            string subTextString;
            int subLoopCounter;
            // Holds a single return index, so a $endsub always jumps back to the most recent $subr
            // entry that was taken.
            int endSubRoutine = 0;
            int intCond = 0;
            int NSpecString;
            bool blnCond = false;
            bool showLine = false;
            bool doNot = false;
            int m = 0;
            int n = 0;
            string control = "";

            Control[] ctrl = new Control[10];
            // The header is four lines: title and date, meter type with software ID and revision,
            // system tag, and program name with version.
            inputTextString = "Meter Configuration\t";
            //date
            inputTextString = inputTextString + "Date: " + DateTime.Now.ToString("MM/dd/yyyy") + "\r\n";

            inputTextString = inputTextString + cboMeterType.Text + "\t";
            inputTextString = inputTextString + "Software ID: " + txtSFTNumber.Text + "  Revision: " + txtFWVersion.Text + "\r\n";
            inputTextString = inputTextString + "System tag\t" + txtSystemTag.Text + "\r\n";
            inputTextString = inputTextString + "Printed by " + MVLL_APP_ID.AppName + "\t";
            inputTextString = inputTextString + "Version " + AssmVersionStr;
            // The trailing "\r\n\n" leaves an empty element after the split on '\n' at print time,
            // which shows up as a blank line under the header.
            inputTextString = inputTextString + "\r\n\n";

            // Entries are read in table order until one whose SeqCtrl is "$endprint"; the 1000
            // limit only caps the scan.
            for (int i = 0; i < 1000; i++)
            {

                showLine = false;
                inputValue = "";

                // SeqCtrl carries the flow keywords ($endprint, $subr, $endsub) and tags such as
                // "SkipOCReset" or "OCMessage"; parseValue is reused for ControlName further down.
                parseValue = PrintSup.printMacros[i].SeqCtrl;

                if (parseValue == "$endprint")
                    break;


                conditionString = PrintSup.printMacros[i].Condition;

                // An empty Condition means the entry always prints. Otherwise setup_condition
                // splits it into a control name and a compared value, e.g. "panDispBG=_Visible"
                // gives conditionString "panDispBG", control "_Visible", doNot false.
                if (conditionString.Length > 0)
                {
                    conditionString = setup_condition(conditionString, out intCond, out blnCond, out control, out doNot);

                    ctrl = this.Controls.Find(conditionString, true);

                    // When no control of that name exists, the condition is ignored and the entry
                    // still prints.
                    if (ctrl.Length != 0)
                    {
                        // The bar-graph panel's entries are dropped whenever UseBarGraph is false,
                        // whatever the condition says.
                        if (conditionString == "panDispBG" && !UseBarGraph)
                            continue;

                        if (conditionString.StartsWith("pan"))
                        {
                            // Panels keep their shown/hidden state in Tag as a bool, so Tag must
                            // hold a bool for the cast. Only "_Visible" filters here; with "!="
                            // the test is inverted.
                            Panel p = (Panel)ctrl[0];

                            if (!doNot)
                            {
                                if (control == "_Visible" && !(bool)p.Tag)
                                    continue;
                            }
                            else
                            {
                                if (control == "_Visible" && (bool)p.Tag)
                                    continue;
                            }
                        }

                        if (conditionString.StartsWith("cbo"))
                        {
                            ComboBox cboTest = (ComboBox)ctrl[0];

                            // For combo boxes "_Visible" tests the real Visible property and
                            // ignores "!="; any other value is compared with the combo's Text.
                            if (control == "_Visible")
                            {
                                if (!cboTest.Visible)
                                    continue;
                            }
                            else
                            {
                                if (!doNot)
                                {
                                    if (cboTest.Text != control)
                                        continue;
                                }
                                else
                                {
                                    if (cboTest.Text == control)
                                        continue;
                                }
                            }

                            // These two tags also drop the entry when the combo text contains
                            // "total" (the match is case-sensitive), after the normal condition
                            // has passed.
                            if (parseValue == "SkipOCReset")
                            {
                                if (cboTest.Text.Contains("total"))
                                    continue;
                            }

                            if (parseValue == "SkipRlyReset")
                            {
                                if (cboTest.Text.Contains("total"))
                                    continue;
                            }
                        }

                        if (conditionString.StartsWith("rad"))
                        {
                            // Radio buttons are compared with blnCond, which is true only for the
                            // value "true"; any other value leaves it false.
                            RadioButton testChk = (RadioButton)ctrl[0];
                            if (!doNot)
                            {
                                if (testChk.Checked != blnCond)
                                    continue;
                            }
                            else
                            {
                                if (testChk.Checked == blnCond)
                                    continue;
                            }
                        }
                    }
                }

                // Conditions are tested before this point, so a condition can gate a whole
                // subroutine call. Substring(6) takes the name after the keyword and one
                // separator, e.g. "$subr OC" gives "OC".
                if (parseValue.Contains("$subr"))
                {
                    subTextString = parseValue.Substring(6);

                    // The search starts at the calling entry and runs forward only, so a
                    // subroutine body must appear later in the table than its call.
                    for (subLoopCounter = i; subLoopCounter < PrintSup.printMacros.Length; subLoopCounter++)
                    {
                        if (PrintSup.printMacros[subLoopCounter].SeqCtrl == subTextString)
                            break;
                    }
                    // When the label is found, i is set to the label entry and continue moves on
                    // to the entry after it; when it is not found, the call is skipped.
                    if (subLoopCounter < PrintSup.printMacros.Length)
                    {
                        endSubRoutine = i;
                        i = subLoopCounter;
                    }
                    continue;
                }

                if (parseValue.Contains("$endsub"))
                {
                    // Setting i back to the calling entry makes the loop increment resume at the
                    // entry after the $subr.
                    i = endSubRoutine;
                    continue;
                }

                parseLabel = PrintSup.printMacros[i].Label;
                parseValue = PrintSup.printMacros[i].ControlName;

                unitString = PrintSup.printMacros[i].UnitsLabel;

                // An entry with no label, control or units adds nothing here and contributes only
                // its line feeds below.
                if (parseLabel.Length > 0 || parseValue.Length > 0 || unitString.Length > 0)
                {
                    // Columns are separated by tabs and line up against the tab stops set in fmt
                    // before printing.
                    inputValue = parseLabel + '\t';

                    if (parseValue.Length > 0)
                    {
                        ctrl = this.Controls.Find(parseValue, true);
                        // A ControlName that matches no control is not an error. Names starting
                        // with "spec1" print a fixed two-row display/output table from four text
                        // boxes, and any other name prints "??".
                        if (ctrl.Length == 0)
                        {
                            if (parseValue.StartsWith("spec1"))
                            {
                                inputValue += "display\toutput\r\n";
                                inputValue += '\t' + txtmAOutDisp1.Text + '\t' + txtmAOutOutput1.Text + "\r\n";
                                inputValue += '\t' + txtmAOutDisp2.Text + '\t' + txtmAOutOutput2.Text ;
                            }
                            else
                            {
                                inputValue += "??";
                            }
                        }
                        else
                        {
                            // The name prefix selects the cast, so a control's prefix has to match
                            // its actual type or the cast throws.
                            if (parseValue.StartsWith("cbo"))
                            {
                                ComboBox cbo = (ComboBox)ctrl[0];
                                inputValue += cbo.Text;
                            }
                            if (parseValue.StartsWith("txt"))
                            {
                                TextBox txt = (TextBox)ctrl[0];
                                inputValue += txt.Text;
                            }
                            if (parseValue.StartsWith("rad"))
                            {
                                RadioButton rad = (RadioButton)ctrl[0];
                                // A few named radio buttons print their own word pair for
                                // checked/unchecked; every other radio prints enable or disable.
                                if (rad.Name == "radRlyBatchAuto1")
                                {
                                    if (rad.Checked)
                                        inputValue += "auto";
                                    else
                                        inputValue += "manual";
                                }
                                else if (rad.Name == "radRlyBatchUp1")
                                {
                                    if (rad.Checked)
                                        inputValue += "up";
                                    else
                                        inputValue += "down";
                                }
                                else if (rad.Name == "radRlyBatchPreclose2")
                                {
                                    if (rad.Checked)
                                        inputValue += "preclose";
                                    else
                                        inputValue += "preset";
                                }
                                else if (rad.Name == "radGTotalResetEnb")
                                {
                                    if (rad.Checked)
                                        inputValue += "enable";
                                    else
                                        inputValue += "non-resettable";
                                }
                                else if (rad.Checked)
                                    inputValue += "enable";
                                else
                                    inputValue += "disable";
                            }

                            if (parseValue.StartsWith("chk"))
                            {
                                CheckBox chk = (CheckBox)ctrl[0];
                                // The backlight checkbox prints on/off; every other checkbox
                                // prints enable or disable.
                                if (chk.Name == "chkBacklight")
                                {
                                    if (chk.Checked)
                                        inputValue += "on";
                                    else
                                        inputValue += "off";
                                }
                                else if (chk.Checked)
                                    inputValue += "enable";
                                else
                                    inputValue += "disable";
                            }

                            if (parseValue.StartsWith("dgv"))
                            {
                                // This adds a header row under the label, then one row per scale
                                // point. For example, two points give "input\tdisplay", then
                                // "\t<in1>\t<disp1>" and "\t<in2>\t<disp2>" on separate lines.
                                inputValue += "input\tdisplay\r\n";
                                // Each grid prints its own point count. Columns 1 and 2 hold input
                                // and display, and a null cell adds nothing after its tab.
                                for (m = 0; m < (parseValue == "dgvScaleData" ? ScrnSup.CF_PV1ScaleCount : ScrnSup.CF_PV2ScaleCount); m++)
                                {
                                    if (m > 0)
                                        inputValue += "\r\n";
                                    // Any dgv name other than dgvScaleData reads from dgvPV2Scale.
                                    if (parseValue == "dgvScaleData")
                                    {
                                        inputValue += "\t" + dgvScaleData.Rows[m].Cells[1].Value;
                                        inputValue += "\t" + dgvScaleData.Rows[m].Cells[2].Value;
                                    }
                                    else
                                    {
                                        inputValue += "\t" + dgvPV2Scale.Rows[m].Cells[1].Value;
                                        inputValue += "\t" + dgvPV2Scale.Rows[m].Cells[2].Value;
                                    }
                                }
                            }
                        }
                    }
                    // When UnitsLabel names an existing control, that control must be a Label and
                    // its current text is printed; otherwise the UnitsLabel string itself is
                    // printed.
                    if (unitString.Length != 0)
                    {
                        ctrl = this.Controls.Find(unitString, true);
                        if (ctrl.Length == 0)
                        {
                            inputValue += '\t' + unitString;
                        }
                        else
                        {
                            Label lblUnit = (Label)ctrl[0];
                            inputValue += '\t' + lblUnit.Text;
                        }
                    }
                    // Message entries add a fourth column with the message text. The choice
                    // between the two outputs depends on whether the label contains "OC1" (or
                    // "relay 1" below).
                    if (PrintSup.printMacros[i].SeqCtrl == "OCMessage")
                    {
                        if (parseLabel.Contains("OC1"))
                            inputValue += '\t' + txtPOutMessage1.Text;
                        else
                            inputValue += '\t' + txtPOutMessage2.Text;
                    }
                    if (PrintSup.printMacros[i].SeqCtrl == "RMessage")
                    {
                        if (parseLabel.Contains("relay 1"))
                            inputValue += '\t' + txtROutMessage1.Text;
                        else
                            inputValue += '\t' + txtROutMessage2.Text;
                    }
                }

                specString = PrintSup.printMacros[i].SpecFormat;
                if (specString.Contains("LF"))
                {
                    // SpecFormat "LFn" adds n extra line feeds, so "LF2" leaves two blank lines
                    // after the entry. The count is parsed from the text after the first two
                    // characters, so "LF" has to lead the field and be followed by a number, or
                    // int.Parse throws.
                    NSpecString = int.Parse(specString.Substring(2));
                    for (n = 0; n < NSpecString; n++)
                        inputValue += "\n";
                }
                if (!showLine)
                {
                    // Each entry ends with CRLF, which comes after any extra LF added above.
                    inputValue += "\r\n";
                    inputTextString += inputValue;
                }

            }

            // Nothing is printed unless the user confirms the dialog with OK.
            DialogResult tmpResult = printDialog.ShowDialog();

            if (tmpResult == DialogResult.OK)
            {
                /*' open the printer print driver'*/
                String strPrinterName = printDialog.PrinterSettings.PrinterName;
                pDoc.PrinterSettings.PrinterName = strPrinterName;
                // Splitting on '\n' alone leaves a trailing '\r' on most lines. These three fields
                // carry the text to pDoc_PrintPage, and StartLine is reset so that each print
                // starts at the first line.
                parseStr = inputTextString.Split('\n');
                LineCount = parseStr.Length;
                StartLine = 0;
                // Sets tabstops
                float[] defaultTab = { 350f, 100f, 100f, 100f };
                // Each stop is measured from the previous one, so the label column is 350 units
                // wide and every later column is 100.
                fmt.SetTabStops(0, defaultTab);

                try
                {
                    // Print raises PrintPage once per page until a handler sets HasMorePages to
                    // false.
                    pDoc.Print();   //*** this triggers the pDoc_PrintPage sub
                    ShowStatus.show_status("printer Done", "Status", 3);
                }
                catch (Exception ex)
                {
                    // Any printing failure reaches the caller wrapped, with the original exception
                    // kept as the inner exception.
                    throw new Exception("Exception Occured While Printing", ex);
                }
            }
            else
            {
                ShowStatus.show_status("No printer selected", "Error", 3);

            }
        }

        private void pDoc_PrintPage(object sender, PrintPageEventArgs e1)
        {


            /*'The PrintPage event is raised for each page to be printed.'*/

            int i;
            string printLine = "";

            for (i = StartLine; i < StartLine + PageSizeLines; i++)
            {
                printLine += (parseStr[i] + '\n');

                // Stopping at the last line keeps the loop from indexing past the end of parseStr.
                if (i == LineCount - 1)
                    break;
            }

            // After a full page StartLine is the first undrawn line. After a break it is the last
            // index, which the test below reads as the end of the job.
            StartLine = i;

            // Text is laid out inside a rectangle offset 100 units from the page origin, sized to
            // the printable area, and uses fmt so that the tab stops take effect.
            e1.Graphics.DrawString(printLine, new System.Drawing.Font("Times New Roman", 12), new SolidBrush(Color.Black), new RectangleF(100f, 100f, pDoc.DefaultPageSettings.PrintableArea.Width, pDoc.DefaultPageSettings.PrintableArea.Height), fmt);

            if (StartLine != LineCount - 1)
            {
                e1.HasMorePages = true;
            }

            else
            {
                e1.HasMorePages = false;   //* this sends the print job to the printer
            }
        }

        /// <summary>
        /// Splits a condition of the form "name=value" or "name!=value" and returns the name. The
        /// outputs say what to compare against: "true"/"false" set blnCond, anything else goes to
        /// txtCond, with intCond set when it parses as an integer. For example, "cboMode!=3"
        /// returns "cboMode" with not true, txtCond "3" and intCond 3. Input without '=' comes back
        /// unchanged with all outputs at their defaults.
        /// </summary>
        private string setup_condition(string inStr, out int intCond, out bool blnCond, out string txtCond, out bool @not)
        {
            string newStr = inStr;
            intCond = 0;
            blnCond = false;
            txtCond = "";
            @not = false;

            if (newStr.Length > 0)
            {
                if (newStr.Contains("="))
                {
                    string condComp;

                    // "!=" has to be checked first, since a plain '=' search would also match it
                    // and leave the '!' on the name.
                    if (inStr.Contains("!="))
                    {
                        newStr = inStr.Substring(0, newStr.IndexOf("!="));
                        condComp = inStr.Substring(inStr.IndexOf("!=") + 2);
                        @not = true;
                    }
                    else
                    {
                        newStr = inStr.Substring(0, newStr.IndexOf('='));
                        condComp = inStr.Substring(inStr.IndexOf('=') + 1);
                    }
                    switch (condComp)
                    {
                        case "true":
                            blnCond = true;
                            break;
                        case "false":
                            blnCond = false;
                            break;
                        default:
                            // A value that is not an integer leaves intCond at 0. "true" and
                            // "false" leave txtCond empty.
                            if (!int.TryParse(condComp, out intCond))
                                intCond = 0;
                            txtCond = condComp;
                            break;

                    }
                }
            }
            return newStr;
        }

        /// <summary>
        /// Loads the first file in the private-label folder under the startup path whose full path
        /// contains imageName. If nothing matches, the PictureBox keeps its current image. The
        /// folder has to exist, because GetFiles throws otherwise.
        /// </summary>
        private void set_pl_image(PictureBox locControl, string imageName)
        {

            /*' 'This subroutine is used to find and load the logos from the MVXLPrivateLabel file path'*/

            string wTarget;

            wTarget = wTarget = Path.Combine(Application.StartupPath, "MVXLPrivateLabel");

            string[] arrFiles = Directory.GetFiles(wTarget);
            foreach (string fn in arrFiles)
            {
                // The match is a substring test on the full path, so the first matching file in
                // GetFiles order wins.
                if (fn.Contains(imageName))
                {
                    locControl.Load(fn);
                    break;
                }
            }
        }

        public void screen_init()
        {
            /*' initialize the screens with text controls formatted to mask the size of numbers
            ' that can occur as well as other screen formatting*/

            NumberFormat.NumberGroupSeparator = "";

            // Every resource name must match the embedded name exactly, including the namespace
            // and folder prefix. Images used by several buttons get their own streams here, so
            // each PictureBox gets its own Bitmap.
            var manifestResourceStream = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.LoadImage.png");
            var manifestResourceStream2 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SaveImage.png");
            var manifestResourceStream3 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.PrintImage.png");
            var manifestResourceStream4 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendImage.png");
            var manifestResourceStream5 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadImage.png");
            var manifestResourceStream6 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.About.png");
            var manifestResourceStream7 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ConnectImage.png");
            var manifestResourceStream8 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DisconnectImage.png");
            var manifestResourceStream9 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BackLight.png");
            var manifestResourceStream10 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.Battery.png");
            var manifestResourceStream11 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SendLRImage.png");
            var manifestResourceStream12 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadLRImage.png");
            var manifestResourceStream13 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportImage.png");
            var manifestResourceStream14 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportImage.png");
            var manifestResourceStream15 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ImportImage.png");
            var manifestResourceStream16 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ExportImage.png");
            var manifestResourceStream17 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.DLoadNorm.png");
            var manifestResourceStream18 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EraseLogNorm.png");
            var manifestResourceStream19 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BLoadNorm.png");
            var manifestResourceStream20 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.BSaveNorm.png");
            var manifestResourceStream21 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.FResetNorm.png");
            var manifestResourceStream22 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RedNorm.png");
            var manifestResourceStream23 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadPCTimeNorm.png");
            var manifestResourceStream24 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetMeterTimeNorm.png");
            var manifestResourceStream25 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png");
            var manifestResourceStream26 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png");
            var manifestResourceStream27 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ChangeImage.png");
            var manifestResourceStream28 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.StartTimerNorm.png");
            var manifestResourceStream29 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.StartTimerNorm.png");
            var manifestResourceStream30 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png");
            var manifestResourceStream31 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png");
            var manifestResourceStream32 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png");
            var manifestResourceStream33 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png");
            var manifestResourceStream34 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ResetImage.png");
            var manifestResourceStream35 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetTotalImage.png");
            var manifestResourceStream36 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetGTotalImage.png");
            var manifestResourceStream37 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ClearRelayImage.png");
            var manifestResourceStream38 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RedButton.png");
            var manifestResourceStream39 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetClockNorm.png");
            var manifestResourceStream40 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RedButton.png");
            var manifestResourceStream41 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RedButton.png");
            var manifestResourceStream42 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EditImage.png");
            var manifestResourceStream43 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.EditImage.png");
            var manifestResourceStream44 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.SetupNorm.png");
            var manifestResourceStream45 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.RelayInfoImage.png");
            var manifestResourceStream46 = Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.ReadMeterImage.png");

            // Each numbered stream goes to the picture box in the same position in this list.
            picLoad.Image = new Bitmap(manifestResourceStream);
            picSave.Image = new Bitmap(manifestResourceStream2);
            picPrint.Image = new Bitmap(manifestResourceStream3);
            picApply.Image = new Bitmap(manifestResourceStream4);
            picRead.Image = new Bitmap(manifestResourceStream5);
            picAbout.Image = new Bitmap(manifestResourceStream6);
            picConnection.Image = new Bitmap(manifestResourceStream7);
            picDisconnect.Image = new Bitmap(manifestResourceStream8);
            picBacklight.Image = new Bitmap(manifestResourceStream9);
            picBatterySymbol.Image = new Bitmap(manifestResourceStream10);
            picSendLR.Image = new Bitmap(manifestResourceStream11);
            picReadLR.Image = new Bitmap(manifestResourceStream12);
            picImport.Image = new Bitmap(manifestResourceStream13);
            picExport.Image = new Bitmap(manifestResourceStream14);
            picImport2.Image = new Bitmap(manifestResourceStream15);
            picExport2.Image = new Bitmap(manifestResourceStream16);
            picLogDownload.Image = new Bitmap(manifestResourceStream17);
            picLogErase.Image = new Bitmap(manifestResourceStream18);
            picLoadtoBackup.Image = new Bitmap(manifestResourceStream19);
            picSavetoBackup.Image = new Bitmap(manifestResourceStream20);
            picFactDefs.Image = new Bitmap(manifestResourceStream21);
            picFactUseOnly.Image = new Bitmap(manifestResourceStream22);
            picGetPCTime.Image = new Bitmap(manifestResourceStream23);
            picSetMeterTime.Image = new Bitmap(manifestResourceStream24);
            picPWMain.Image = new Bitmap(manifestResourceStream25);
            picPWTotal.Image = new Bitmap(manifestResourceStream26);
            picPWGTotal.Image = new Bitmap(manifestResourceStream27);
            picPOutTStart1.Image = new Bitmap(manifestResourceStream28);
            picPOutTStart2.Image = new Bitmap(manifestResourceStream29);
            picMainReset.Image = new Bitmap(manifestResourceStream30);
            picResetTotal.Image = new Bitmap(manifestResourceStream31);
            picResetGTotal.Image = new Bitmap(manifestResourceStream32);
            picResetMax.Image = new Bitmap(manifestResourceStream33);
            picResetMin.Image = new Bitmap(manifestResourceStream34);
            picInitTotalSet.Image = new Bitmap(manifestResourceStream35);
            picInitGTotalSet.Image = new Bitmap(manifestResourceStream36);
            picClearR1.Image = new Bitmap(manifestResourceStream37);
            picLogStat.Image = new Bitmap(manifestResourceStream38);
            picClockStat.Image = new Bitmap(manifestResourceStream39);
            picPulseStat.Image = new Bitmap(manifestResourceStream40);
            picPwrStat.Image = new Bitmap(manifestResourceStream41);
            picEdit.Image = new Bitmap(manifestResourceStream42);
            picMainEdit.Image = new Bitmap(manifestResourceStream43);
            picSetup.Image = new Bitmap(manifestResourceStream44);
            picRelayInfo.Image = new Bitmap(manifestResourceStream45);
            picReadMeter.Image = new Bitmap(manifestResourceStream46);

            PrivateFontCollection pfc = new PrivateFontCollection();
            // The font file is given as a relative path, so it is resolved against the current
            // working directory.
            pfc.AddFontFile("LoopLeaderII_14-Segment.ttf");
            // One collection serves all five display sizes, each taken by the name of Families[0]:
            // Mono's GDI+ can measure no private family, only the installed one of that name.
            Font actualFont = new Font(pfc.Families[0].Name, 46f);
            txtTopDisplay.Font = actualFont;
            actualFont = new Font(pfc.Families[0].Name, 40f);
            txtFeet.Font = actualFont;
            txtInch.Font = actualFont;
            actualFont = new Font(pfc.Families[0].Name, 8f);
            lblNumerator.Font = actualFont;
            lblDenominator.Font = actualFont;
            actualFont = new Font(pfc.Families[0].Name, 26f);
            txtBottomDisplay.Font = actualFont;

            // Seven private-label logo slots are filled from files named PLImage1 to PLImage7.
            set_pl_image(picImage1, "PLImage1");
            set_pl_image(picImage2, "PLImage2");
            set_pl_image(picImage3, "PLImage3");
            set_pl_image(picImage4, "PLImage4");
            set_pl_image(picImage5, "PLImage5");
            set_pl_image(picImage6, "PLImage6");
            set_pl_image(picImage7, "PLImage7");

            lblCOName.Text = MVLL_APP_ID.CoName + " | " + MVLL_APP_ID.CoAddress + " | " + MVLL_APP_ID.WebSite;
            lblCOName.Visible = true;

            panIntroInfo.Visible = true;
            panHeader.Visible = true;

            set_panel();  /*' set the panel over the METER Tab tabpage*/

            all_screens_off();

            try
            {
                // BanColor is expected as "r,g,b", e.g. "0,82,186". Fewer than three parts, a
                // non-number or a value outside 0–255 throws, and the catch leaves both strips at
                // their existing color.
                string[] colors = MVLL_APP_ID.BanColor.Split(',');
                panHeader.BackColor = Color.FromArgb(int.Parse(colors[0]), int.Parse(colors[1]), int.Parse(colors[2]));
                panBottomStrip.BackColor = Color.FromArgb(int.Parse(colors[0]), int.Parse(colors[1]), int.Parse(colors[2]));
            }
            catch
            {
                //do nothing, keep the color that's already there
            }

            // Minute choices run 00 to 59, padded to two digits.
            cboLogTimeMinute.Items.Clear();
            for (int i = 0; i < 60; i++)
            {
                cboLogTimeMinute.Items.Add(i.ToString("D2"));
            }

            cboSlaveID.Items.Clear();
            // Slave IDs are offered from 1 to 247.
            for (int i = 1; i <= 247; i++)
            {
                cboSlaveID.Items.Add(i.ToString());
            }

            // 45 + 126 + 126 = 297, so the three columns exactly fill the grid, and everything is
            // scaled by the same WidthFactor.
            dgvScaleData.Width = (int)(297f * WidthFactor);
            dgvScaleData.Columns[0].Width = (int)(45f * WidthFactor);
            dgvScaleData.Columns[1].Width = (int)(126f * WidthFactor);
            dgvScaleData.Columns[2].Width = (int)(126f * WidthFactor);

            dgvPV2Scale.Width = (int)(297f * WidthFactor);
            dgvPV2Scale.Columns[0].Width = (int)(45f * WidthFactor);
            dgvPV2Scale.Columns[1].Width = (int)(126f * WidthFactor);
            dgvPV2Scale.Columns[2].Width = (int)(126f * WidthFactor);

            ttpConfig.SetToolTip(txtLogTime1, "Enter hours and minutes");
            ttpConfig.SetToolTip(chkLogTime2, "Enter hours and minutes");
            ttpConfig.SetToolTip(txtLogTime3, "Enter hours and minutes");
            ttpConfig.SetToolTip(txtLogTime4, "Enter hours and minutes");
            ttpConfig.SetToolTip(txtLogTimeInterval, "Enter hours and minutes");

            picAbout.Focus();


            // The connection check runs last, after every control it might update has been set up.
            HIDServ.check_for_meter_connected();
        }

        /// <summary>
        /// Builds seven edit boxes in panReadingLabelEdit and seven caption labels in panReadings,
        /// stacked 25 units apart and scaled by HeightFactor and WidthFactor. Value labels exist
        /// only for rows 1–6; reading_values[0] is never created here. The three arrays and
        /// ReadingLabels must hold at least seven elements.
        /// </summary>
        private void create_main_readings_fields()
        {


            // Create and position the editable text fields for main screen readings designations

            float leftPos = 127f;
            float topPos = 45f;
            for (int i = 0; i < 7; i++)
            {
                LabelEditField[i] = new TextBox();
                // Every edit box has the same Name, so the shared KeyPress and Leave handlers can
                // only tell them apart by the row index stored in Tag.
                LabelEditField[i].Name = "LabelEditField";
                LabelEditField[i].Text = LastUseData.LastData.ReadingLabels[i];
                LabelEditField[i].Tag = i;
                LabelEditField[i].Height = (int)(22d * HeightFactor);
                LabelEditField[i].Width = (int)(119d * WidthFactor);
                LabelEditField[i].Location = new Point((int)(leftPos * WidthFactor), (int)(topPos * HeightFactor));
                LabelEditField[i].KeyPress += new KeyPressEventHandler(txtLabelEditField_KeyPress);
                LabelEditField[i].Leave += new EventHandler(txtLabelEditField_Leave);
                panReadingLabelEdit.Controls.Add(LabelEditField[i]);
                topPos = topPos + 25f;
            }

            // Create and position the label fields for main screen readings designations
            leftPos = 0f;
            topPos = 4f;
            for (int i = 0; i < 7; i++)
            {
                reading_labels[i] = new Label();
                reading_labels[i].Visible = true;
                reading_labels[i].Text = LastUseData.LastData.ReadingLabels[i];
                reading_labels[i].Tag = i;
                reading_labels[i].AutoSize = true;
                if (i == 0)  // make the first label a little bigger to accept the long GROSS TOTAL label.
                {
                    reading_labels[i].ForeColor = Color.FromArgb(0, 82, 186);
                    reading_labels[i].Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                else
                {
                    reading_labels[i].ForeColor = Color.FromArgb(0, 0, 0);
                    reading_labels[i].Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                reading_labels[i].Location = new Point((int)(leftPos * WidthFactor), (int)(topPos * HeightFactor));
                panReadings.Controls.Add(reading_labels[i]);

                if (i > 0)  // Create a new label to display corresponding readings associated with the above labels
                {
                    reading_values[i] = new Label();
                    reading_values[i].Visible = true;
                    reading_values[i].Text = "-";
                    reading_values[(i)].Tag = i;
                    reading_values[i].AutoSize = false;
                    reading_values[i].Height = (int)(22d * HeightFactor);
                    reading_values[i].Width = (int)(230d * WidthFactor);
                    reading_values[i].ForeColor = Color.FromArgb(0, 82, 186);   // Blue 
                    reading_values[i].Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    // Each value label sits 150 units right of its caption, on the same row.
                    reading_values[i].Location = new Point((int)((leftPos + 150f) * WidthFactor), (int)(topPos * HeightFactor));
                    panReadings.Controls.Add(reading_values[i]);
                }
                topPos += 25f;
            }
            // Row 6's value stays hidden until update_readings_layout decides whether that row is
            // used.
            reading_values[6].Visible = false;
        }
        /// <summary>
        /// Sets how many reading rows are active, 6 normally and 7 when ID_SFT is 133, and reflows
        /// them. Rows after the first that have an empty label are hidden, and the remaining rows
        /// close up from 40 in steps of 25. For example, if label 1 is empty and labels 2 and 3 are
        /// set, row 2 moves to 40 and row 3 to 65. It needs the controls made by
        /// create_main_readings_fields.
        /// </summary>
        public void update_readings_layout()
        {
            MainReadingListSize = 6;
            LabelEditField[6].Visible = false;
            lblKFactLabel.Visible = false;

            if (ScrnSup.ID_SFT == 133)
            {
                MainReadingListSize = 7;
                LabelEditField[6].Visible = true;
                lblKFactLabel.Visible = true;
            }

            // Row 0 always takes its text and keeps its position. Only rows 1 onward are
            // repositioned.
            LabelEditField[0].Text = LastUseData.LastData.ReadingLabels[0];

            reading_labels[0].Text = LastUseData.LastData.ReadingLabels[0];

            float topPos = 40f;

            for (int i = 1; i < MainReadingListSize; i++)
            {
                LabelEditField[i].Text = LastUseData.LastData.ReadingLabels[i];
                if (LastUseData.LastData.ReadingLabels[i].Length > 0)
                {
                    reading_labels[i].Text = LastUseData.LastData.ReadingLabels[i];
                    reading_labels[i].Top = (int)(topPos * HeightFactor);
                    reading_labels[i].Visible = true;
                    reading_values[i].Top = (int)(topPos * HeightFactor);
                    reading_values[i].Visible = true;
                    topPos += 25f;
                }
                else
                {
                    reading_labels[i].Visible = false;
                    reading_values[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Copies the saved reset enables into their checkboxes and enables each reset button to
        /// match. Total and grand total are stored as bools, while max and min are stored as ints
        /// where only 1 means enabled.
        /// </summary>
        public void restore_last_used()
        {
            /*'Recovers settings that were in place when MeterView-Xl was closed so they can be applied to a new instance'*/

            chkResetTotal.Checked = LastUseData.LastData.TotalResetEnable;
            picResetTotal.Enabled = LastUseData.LastData.TotalResetEnable;
            chkResetGT.Checked = LastUseData.LastData.GTotalResetEnable;
            picResetGTotal.Enabled = LastUseData.LastData.GTotalResetEnable;
            chkResetMax.Checked = LastUseData.LastData.MaxResetEnable == 1;
            picResetMax.Enabled = chkResetMax.Checked;
            chkResetMin.Checked = LastUseData.LastData.MinResetEnable == 1;
            picResetMin.Enabled = chkResetMin.Checked;
        }
    }
}
