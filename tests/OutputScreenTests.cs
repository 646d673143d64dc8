/*
 * Opens the pulse-output and relay screens on the default configuration, with no meter attached,
 * and checks how edits to one output's settings leave its other stored settings alone.
 */
using Xunit;

namespace MeterView_LL.Tests
{
    /// <summary>
    /// The pulse and relay output screens, on the default configuration with no meter.
    /// </summary>
    public class OutputScreenTests
    {
        [Fact]
        public void A_pulse_factor_is_kept_for_its_own_function()
        {
            using (MeterApp app = MeterApp.OpenScreen("picPulseOutOn"))
            {
                app.Choose("cboPOutType1", "pulse");
                app.Choose("cboPOutFunction1", "total");
                // The pulse factor is stored per function: 7 goes to the total factor and 25 to
                // the grand total factor, and switching function does not overwrite the factor
                // already stored.
                app.Wait(app.Type("txtPOutCount1", "7"));
                app.Choose("cboPOutFunction1", "grand total");
                app.Wait(app.Type("txtPOutCount1", "25"));
                Assert.Equal(25.0F, app.Run(f => f.ScrnSup.CF_GTotalOC1PulseFact));
                Assert.Equal(7.0F, app.Run(f => f.ScrnSup.CF_TotalOC1PulseFact));
            }
        }

        [Fact]
        public void Relay_1_made_a_timer_keeps_relay_2s_alarm()
        {
            using (MeterApp app = MeterApp.OpenScreen("picRelayOn"))
            {
                app.Choose("cboROutType2", "alarm");
                app.Choose("cboROutAlarm2", 0);
                byte alarm = app.Run(f => f.ScrnSup.CF_Rly2AlarmMode);
                // Selecting the first alarm entry has to give relay 2 an alarm mode other than
                // off.
                Assert.NotEqual((byte)ScreenSupport.ValuesRelayAlarm.off, alarm);

                app.Choose("cboROutType1", "timer");
                // Making relay 1 a timer must leave relay 2's alarm mode as it was.
                Assert.Equal(alarm, app.Run(f => f.ScrnSup.CF_Rly2AlarmMode));
            }
        }
    }
}
