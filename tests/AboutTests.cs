using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MeterView_LL.Tests
{
    public class AboutTests
    {
        [Fact]
        public void About_shows_the_version_closes_and_shows_again()
        {
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                app.Click("picAbout");
                Assert.True(app.Run(f => f.frmAbout.Visible));
                string text = app.Run(f => string.Join("\n", f.frmAbout.Controls.Cast<Control>().Select(c => c.Text)));
                Assert.Contains(MVLL_Main.AppVersion, text);
                Assert.Contains(MVLL_Main.AppCopyRight, text);
                Assert.Contains("Version " + app.Run(f => f.AssmVersionStr), text);
                Assert.True(app.Get<bool>("AboutClickFlag"));

                app.Do(f => ((Button)MeterApp.Field(f.frmAbout, "butOK").GetValue(f.frmAbout)).PerformClick());
                Assert.False(app.Run(f => f.frmAbout.Visible));
                // Closing through OK must clear the flag as well as hide the form.
                Assert.False(app.Get<bool>("AboutClickFlag"));

                app.Click("picAbout");
                Assert.True(app.Run(f => f.frmAbout.Visible));
            }
        }
    }
}
