using System;
using System.Windows.Forms;
using Xunit;

namespace MeterView_LL.Tests
{
    /// <summary>
    /// The pulse and relay output screens, on the default configuration with no meter.
    /// </summary>
    public class OutputScreenTests
    {
        static MeterApp open_screen(string button)
        {
            MeterApp app = new MeterApp(meterAttached: false);
            app.Status("configuration file has been loaded");
            app.Click(button);
            return (app);
        }

        /// <summary>
        /// Picks the combo item with this text.
        /// </summary>
        static void choose(MeterApp app, string combo, string item)
        {
            int index = app.Run(f => app.Get<ComboBox>(combo).Items.IndexOf(item));
            Assert.True(index >= 0, combo + " has no " + item);
            app.Choose(combo, index);
        }

        [Fact]
        public void A_pulse_factor_is_kept_for_its_own_function()
        {
            using (MeterApp app = open_screen("picPulseOutOn"))
            {
                choose(app, "cboPOutType1", "pulse");
                choose(app, "cboPOutFunction1", "total");
                app.Wait(app.Type("txtPOutCount1", "7"));
                choose(app, "cboPOutFunction1", "grand total");
                app.Wait(app.Type("txtPOutCount1", "25"));
                Assert.Equal(25.0F, app.Run(f => f.ScrnSup.CF_GTotalOC1PulseFact));
                Assert.Equal(7.0F, app.Run(f => f.ScrnSup.CF_TotalOC1PulseFact));
            }
        }

        [Fact]
        public void Relay_1_made_a_timer_keeps_relay_2s_alarm()
        {
            using (MeterApp app = open_screen("picRelayOn"))
            {
                choose(app, "cboROutType2", "alarm");
                app.Choose("cboROutAlarm2", 0);
                byte alarm = app.Run(f => f.ScrnSup.CF_Rly2AlarmMode);
                Assert.NotEqual((byte)ScreenSupport.ValuesRelayAlarm.off, alarm);

                choose(app, "cboROutType1", "timer");
                Assert.Equal(alarm, app.Run(f => f.ScrnSup.CF_Rly2AlarmMode));
            }
        }
    }
}
