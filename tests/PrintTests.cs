/*
 * Prints the configuration through the program's print dialog to a CUPS PDF printer, turns the PDF
 * into text with pdftotext, and matches that text. print empties the PDF folder first so the only
 * file found is the new one. It then polls for a non-empty PDF, and for text that contains
 * "SYSTEM", because CUPS writes the file in the background. Every test runs with no meter attached
 * and starts from the configuration file loaded at start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace MeterView_LL.Tests
{
    /// <summary>
    /// Printing the configuration, to the PDF printer that tests/run sets up in CUPS.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// This is the folder under the user's home where the PDF printer is expected to write.
        /// </summary>
        static readonly string PdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        static string pdf_text(string file)
        {
            // -layout keeps columns, so a label and its values stay on one line for the \s+
            // patterns, and "-" sends the text to standard output.
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                // The output is read fully before WaitForExit, so pdftotext cannot block on a full
                // output pipe.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // the PDF font sets fi, ff and fl as ligatures
                return (text.Replace("\uFB01", "fi").Replace("\uFB00", "ff").Replace("\uFB02", "fl"));
            }
        }

        /// <summary>
        /// Prints through the print dialog and returns the text of the PDF that CUPS writes.
        /// </summary>
        static string print(MeterApp app)
        {
            Directory.CreateDirectory(PdfDir);
            // Old files are removed so that the first PDF found belongs to this print.
            foreach (string old in Directory.GetFiles(PdfDir))
                File.Delete(old);
            // ClickModal is used because the print dialog is modal.
            app.ClickModal("picPrint");
            app.PrintDialog(true);
            app.Status("printer Done", 20);
            // The test polls up to 30 for a PDF with a nonzero length, which skips a file that
            // exists but is still empty.
            string pdf = MeterApp.WaitFor(() => Directory.GetFiles(PdfDir, "*.pdf").FirstOrDefault(f => new FileInfo(f).Length > 0), 30);
            // The text is taken again until it contains "SYSTEM", so the test does not match a PDF
            // that is only partly written.
            return (MeterApp.WaitFor(() => pdf_text(pdf).Contains("SYSTEM") ? pdf_text(pdf) : null, 10));
        }

        [Fact]
        public void Print_writes_the_fields_of_the_shown_screens()
        {
            string text;
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Status("configuration file has been loaded");
                text = print(app);
            }

            Assert.Contains("Meter Configuration", text);
            // The date is the test's own date in MM/dd/yyyy form.
            Assert.Contains("Date: " + DateTime.Now.ToString("MM/dd/yyyy"), text);
            Assert.Contains("Printed by MeterView LL", text);
            Assert.Matches(@"PV1 units family\s+vol rate", text);
            Assert.Matches(@"rate units\s+GAL\s+GAL/m", text);
            // The default scale points are input 4.000 with display 0, and input 20.000 with
            // display 6000.
            Assert.Matches(@"PV1 scale points\s+input\s+display\s+4.000\s+0\s+20.000\s+6000", text);
            Assert.Matches(@"total decimal point\s+00000000", text);
            Assert.Matches(@"OC1 output type\s+disable", text);
            Assert.Matches(@"underrange\s+disable", text);
            Assert.Matches(@"backlight\s+off", text);
            // fields of screens this model does not show are left out
            Assert.DoesNotContain("k-factor", text);
            Assert.DoesNotContain("PV2 source", text);
            // No field may be printed as "??".
            Assert.DoesNotContain("??", text);
        }

        [Fact]
        public void Dual_scale_prints_the_PV2_subroutine_with_its_own_point_count()
        {
            string text;
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Status("configuration file has been loaded");
                app.Load("_MeterDefault_Process.mve");
                app.Click("picKFactOn");
                app.Click("radDualScaleEnable");
                // Index 1 gives three PV2 points, since index 0 gives two points in the scale file
                // tests.
                app.Choose("cboPV2NumPoints", 1);
                text = print(app);
            }
            Assert.Matches(@"PV2 source\s+PV2 input", text);
            // The pattern requires exactly three input and display pairs before the next DISPLAY
            // heading.
            Assert.Matches(@"PV2 scale points\s+input\s+display(\s+[-0-9.]+\s+[-0-9.]+){3}\s+DISPLAY", text);
        }

        [Fact]
        public void Cancelling_the_print_dialog_prints_nothing()
        {
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Status("configuration file has been loaded");
                app.ClickModal("picPrint");
                // Cancelling the dialog produces the "No printer selected" status and no print.
                app.PrintDialog(false);
                app.Status("No printer selected");
            }
        }
    }
}
