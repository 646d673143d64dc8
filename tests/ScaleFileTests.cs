/*
 * Opens an input screen with a given .mve through InputScreenTests.open_input_screen, exports
 * scale points to a CSV file in MeterApp.MeterData, changes the window or the file, and imports
 * again. Each case then checks the values in ScrnSup. The refusal cases rewrite single lines of an
 * exported file. The communication-log test switches a user setting through reflection and sets it
 * back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MeterView_LL.Tests
{
    /// <summary>
    /// The scale-point import and export (CSV) and the communication log.
    /// </summary>
    public class ScaleFileTests
    {
        [Fact]
        public void Export_then_import_PV1_scale_points()
        {
            using (MeterApp app = InputScreenTests.open_input_screen("_MeterDefault.mve"))
            {
                // Row 1's input is set to 19 before export and then to 12, so only a working
                // import can bring back 19, shown as "19.000".
                app.Wait(app.TypeCell("dgvScaleData", 1, 1, "19"));
                app.SaveAs("pv1.csv", "picExport", "ExportClickFlag");
                app.Wait(app.TypeCell("dgvScaleData", 1, 1, "12"));
                Assert.Equal(12.0F, app.Run(f => f.ScrnSup.CF_ScalePV1In(1)));

                app.Load("pv1.csv", "picImport", "ImportClickFlag");
                app.Until(f => f.ScrnSup.CF_ScalePV1In(1) == 19.0F);
                Assert.Equal("19.000", app.Run(f => app.Get<DataGridView>("dgvScaleData").Rows[1].Cells[1].Value.ToString()));
            }
        }

        [Fact]
        public void Export_then_import_PV2_scale_points()
        {
            using (MeterApp app = InputScreenTests.open_input_screen("_MeterDefault_Process.mve"))
            {
                app.Click("radDualScaleEnable");
                app.Choose("cboPV2NumPoints", 1);
                app.SaveAs("pv2.csv", "picExport2", "Export2ClickFlag");
                // Index 0 gives two points, while the exported file holds three, so the import
                // must restore three rows and set the combo box to "3".
                app.Choose("cboPV2NumPoints", 0);
                Assert.Equal(2, app.Run(f => f.ScrnSup.CF_PV2ScaleCount));

                app.Load("pv2.csv", "picImport2", "Import2ClickFlag");
                app.Until(f => f.ScrnSup.CF_PV2ScaleCount == 3);
                Assert.Equal(3, app.Run(f => app.Get<DataGridView>("dgvPV2Scale").Rows.Count));
                Assert.Equal("3", app.Text("cboPV2NumPoints"));
            }
        }

        [Fact]
        public void A_file_with_a_mistake_is_refused_and_changes_nothing()
        {
            using (MeterApp app = InputScreenTests.open_input_screen("_MeterDefault.mve"))
            {
                app.SaveAs("bad.csv", "picExport", "ExportClickFlag");
                string path = Path.Combine(MeterApp.MeterData, "bad.csv");
                string[] lines = File.ReadAllLines(path);

                lines[8] = "2,twenty,100";
                File.WriteAllLines(path, lines);
                app.Load("bad.csv", "picImport", "ImportClickFlag");
                app.Status("number error in point 2");
                // The refused file leaves point 2's input at its original 20.0.
                Assert.Equal(20.0F, app.Run(f => f.ScrnSup.CF_ScalePV1In(1)));

                lines[6] = "Points,1";
                File.WriteAllLines(path, lines);
                app.Load("bad.csv", "picImport", "ImportClickFlag");
                // A count of 1 is outside the 2 to 32 range, and the count stays at 2.
                app.Status("2 to 32 points");
                Assert.Equal(2, app.Run(f => f.ScrnSup.CF_PV1ScaleCount));

                // a file made for other units
                lines = File.ReadAllLines(path);
                // The file read again still holds both earlier edits, so both are put right before
                // only the units are changed.
                lines[6] = "Points,2";
                lines[8] = "2,19,100";
                lines[4] = "Units,L";
                File.WriteAllLines(path, lines);
                app.Load("bad.csv", "picImport", "ImportClickFlag");
                app.Status("units do not match");
                Assert.Equal(20.0F, app.Run(f => f.ScrnSup.CF_ScalePV1In(1)));
            }
        }

        /// <summary>
        /// Sets the user setting CommLogFlag (the settings class is internal to the program).
        /// </summary>
        static void comm_log(bool on)
        {
            // Reflection is needed to reach Settings.Default because the settings class is
            // internal.
            object settings = typeof(MVLL_Main).Assembly.GetType("MeterView_LL.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("CommLogFlag").SetValue(settings, on);
        }

        [Fact]
        public void The_communication_log_is_written_only_while_its_setting_is_on()
        {
            string log = Path.Combine(MeterApp.ExeDir, MVLLFileIO.LOG_FILE);
            File.Delete(log);
            comm_log(true);
            try
            {
                using (MeterApp app = new MeterApp())
                {
                    app.Status("Would you like to read the meter?");
                    string[] lines = File.ReadAllLines(log);
                    // Sent and received traffic is logged on lines that start with Send and Rec
                    // followed by the bytes.
                    Assert.Contains(lines, l => l.StartsWith("Send 3F 01"));
                    Assert.Contains(lines, l => l.StartsWith("Rec 3F 01"));
                }
            }
            finally
            {
                // The setting is switched off in finally, so later tests run without logging even
                // if an assertion fails.
                comm_log(false);
            }
            File.Delete(log);
            using (MeterApp app = new MeterApp())
            {
                app.Status("Would you like to read the meter?");
                // With the setting off, connecting creates no log file.
                Assert.False(File.Exists(log));
            }
        }
    }
}
