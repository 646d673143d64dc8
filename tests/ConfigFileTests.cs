/*
 * Drives the main form, with and without an attached meter, to check how .mve configuration files
 * are chosen, saved, loaded and refused, and how the last-used data survives a restart. Each test
 * builds a MeterApp in a using block, so the application is torn down at the block's end. The
 * keepLastUsed flag lets a later MeterApp start from the data the previous one left. Combo box
 * choices are made by index and read back from ScrnSup's CF_ fields, which ties each screen
 * control to a configuration value.
 */
using System.IO;
using System.Windows.Forms;
using UsbLibrary;
using Xunit;

namespace MeterView_LL.Tests
{
    /// <summary>
    /// Configuration files (.mve) and the last-used data.
    /// </summary>
    public class ConfigFileTests
    {
        [Fact]
        public void Start_with_no_meter_loads_the_default_file()
        {
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Status("_MeterDefault.mve configuration file has been loaded");
                Assert.Equal("PD6624", app.Text("cboMeterType"));
                // Index 1 of cboRateDP is the value the default file sets; the round-trip test
                // shows this index and CF_PV1DP move together.
                Assert.Equal(1, app.Get<ComboBox>("cboRateDP").SelectedIndex);
                Assert.Equal(2, app.Run(f => f.ScrnSup.CF_PV1ScaleCount));
            }
        }

        [Fact]
        public void Save_and_load_back_keeps_an_edited_value()
        {
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Click("picDisplayOn");
                app.Choose("cboRateDP", 3);
                app.SaveAs("roundtrip.mve");
                app.Choose("cboRateDP", 0);
                // Choosing index 0 writes CF_PV1DP at once, so the later load has a changed value
                // to overwrite: 3 is saved, 0 is set, and 3 is read back.
                Assert.Equal(0, app.Run(f => f.ScrnSup.CF_PV1DP));

                app.Load("roundtrip.mve");
                Assert.Equal(3, app.Run(f => f.ScrnSup.CF_PV1DP));
                Assert.Equal(3, app.Get<ComboBox>("cboRateDP").SelectedIndex);
                Assert.Equal("roundtrip.mve", app.Run(f => f.LastUseData.LastData.LastUsedConfig));
            }
        }

        [Fact]
        public void A_corrupt_file_is_refused_and_changes_nothing()
        {
            // The bad file is written into MeterData before the app starts, so Load finds it
            // beside the real configuration files.
            File.WriteAllText(Path.Combine(MeterApp.MeterData, "corrupt.mve"), "not a configuration");
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Choose("cboRateDP", 2);
                app.Load("corrupt.mve");
                Assert.Equal(2, app.Run(f => f.ScrnSup.CF_PV1DP));
                // The refused file must not become the last-used configuration, and the main form
                // must stay open.
                Assert.Equal("", app.Run(f => f.LastUseData.LastData.LastUsedConfig));
                Assert.True(app.Run(f => f.Visible));
            }
        }

        [Fact]
        public void Declining_the_read_loads_the_family_default_else_the_matching_last_used_file()
        {
            using (MeterApp app = new MeterApp())
            {
                app.Status("Would you like to read the meter?");
                // Answer 1 declines the read, which falls back to the default file for the meter's
                // family.
                app.Answer(1);
                app.Status("_MeterDefault_Total.mve default configuration file has been loaded");
                app.Choose("cboRateDP", 3);
                app.SaveAs("mine.mve");
                app.Do(f => f.LastUseData.LastData.LastUsedConfig = "mine.mve");
                app.Choose("cboRateDP", 0);

                // Calling finish_read_meter(false) repeats the declined-read path; this time the
                // last-used name belongs to a file for this meter, so mine.mve wins over the
                // family default.
                app.Do(f => f.finish_read_meter(false));
                app.Status("mine.mve configuration file has been loaded");
                Assert.Equal(3, app.Run(f => f.ScrnSup.CF_PV1DP));

            }
            // a meter of another model does not take that last-used file
            using (MeterApp app = new MeterApp(meterModel: 3, keepLastUsed: true))
            {
                app.Status("Would you like to read the meter?");
                app.Answer(1);
                app.Status("_MeterDefault_Process.mve default configuration file has been loaded");
                Assert.Equal("PD6604", app.Text("cboMeterType"));
            }
        }

        [Fact]
        public void Choosing_the_meter_type_adapts_the_screens_and_is_remembered()
        {
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Status("configuration file has been loaded");
                Assert.True(app.Get<Panel>("panDispTotal").Enabled);
                int pd6604 = app.Run(f => app.Get<ComboBox>("cboMeterType").Items.IndexOf("PD6604"));
                app.Choose("cboMeterType", pd6604);
                Assert.False(app.Get<Panel>("panDispTotal").Enabled);
                Assert.Equal(3, app.Run(f => f.ScrnSup.ID_Model));

                // A new MVLLLastUse re-reads the stored data, which shows the type choice was
                // written out at the time it was made rather than only on exit.
                MVLLLastUse stored = app.Run(f => new MVLLLastUse(f));
                stored.read_LastUsed_data();
                Assert.Equal("PD6604", stored.LastData.MeterType);
            }
        }

        [Fact]
        public void Exit_and_start_again_restores_the_last_used_data()
        {
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Choose("cboRateDP", 3);
                app.SaveAs("lastused.mve");
                app.Load("lastused.mve");
                app.Click("picMainEdit");
                app.Do(f => f.LabelEditField[1].Text = "level");
                app.Click("butSaveEdit");
                app.Check("chkResetMax");
            }
            // keepLastUsed carries over what the first run stored: the loaded file, its decimal
            // point of 3, the edited label and the reset-max check.
            using (MeterApp app = new MeterApp(meterAttached: false, keepLastUsed: true))
            {
                app.Status("lastused.mve configuration file has been loaded");
                Assert.Equal(3, app.Run(f => f.ScrnSup.CF_PV1DP));
                Assert.Equal("level", app.Run(f => f.reading_labels[1].Text));
                Assert.True(app.Get<CheckBox>("chkResetMax").Checked);
                Assert.Equal("PD6624", app.Run(f => f.LastUseData.LastData.MeterType));
            }
        }
    }
}
