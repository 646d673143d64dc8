/*
 * Starts the program with no meter attached and checks that load and app_init leave the window
 * visible, the intro and header panels shown, the monitor timer running and the seventh reading
 * label built.
 */
using System.Windows.Forms;
using Xunit;

namespace MeterView_LL.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_runs_load_and_app_init_to_the_intro_panel()
        {
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                Assert.True(app.Run(f => f.Visible));
                Assert.True(app.Get<Panel>("panIntroInfo").Visible);
                Assert.True(app.Get<Panel>("panHeader").Visible);
                // app_init started the monitor timer and built the seven reading fields
                Assert.True(app.Get<Timer>("tmrMonitorPoll").Enabled);
                // Index 6 is the last of the seven reading fields.
                Assert.NotNull(app.Run(f => f.reading_labels[6]));
            }
        }
    }
}
