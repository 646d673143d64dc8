using System;
using System.Windows.Forms;
using Xunit;

namespace MeterView_LL.Tests
{
    /// <summary>
    /// The input/scale screen.
    /// </summary>
    public class InputScreenTests
    {
        internal static MeterApp open_input_screen(string file = null)
        {
            return (MeterApp.OpenScreen("picKFactOn", file));
        }

        static float pv1_display(MVLL_Main f, int point)
        {
            float input, display;
            f.ScrnSup.CF_ScaleGetPV1((byte)point, out input, out display);
            return (display);
        }

        [Fact]
        public void The_input_screen_shows_the_scale_of_the_configuration()
        {
            using (MeterApp app = open_input_screen())
            {
                Assert.True(app.Get<Panel>("panKFactScreen").Visible);
                Assert.Equal("vol rate", app.Text("cboUnitsFamily"));
                Assert.Equal("GAL", app.Text("cboScaleUnits"));
                Assert.Equal("min", app.Text("cboScaleTimeBase"));
                Assert.Equal("linear", app.Text("cboScaleFunc"));
                Assert.Equal("2", app.Text("cboNumPoints"));
                DataGridView grid = app.Get<DataGridView>("dgvScaleData");
                Assert.Equal(2, app.Run(f => grid.Rows.Count));
                Assert.Equal("20.000", app.Run(f => grid.Rows[1].Cells[1].Value.ToString()));
                Assert.True(app.Run(f => grid.Columns[0].ReadOnly));
            }
        }

        [Fact]
        public void Changing_the_PV1_scale_changes_the_configuration()
        {
            using (MeterApp app = open_input_screen())
            {
                app.Choose("cboScaleUnits", 1);
                Assert.Equal(app.Run(f => f.ScrnSup.ScaleUnitsMap[1]), app.Run(f => f.ScrnSup.CF_PV1ScaleUnits));

                app.Choose("cboNumPoints", 1);
                Assert.Equal(3, app.Run(f => f.ScrnSup.CF_PV1ScaleCount));
                Assert.Equal(3, app.Run(f => app.Get<DataGridView>("dgvScaleData").Rows.Count));

                app.Wait(app.TypeCell("dgvScaleData", 1, 1, "12"));
                Assert.Equal(12.0F, app.Run(f => f.ScrnSup.CF_ScalePV1In(1)));
                app.Wait(app.TypeCell("dgvScaleData", 1, 2, "50"));
                Assert.Equal(50.0F, app.Run(f => pv1_display(f, 1)), 3);

                IAsyncResult typing = app.TypeCell("dgvScaleData", 2, 1, "30");
                Assert.Contains("over limit", app.CloseMessageBox("limit"));
                app.Wait(typing);
                Assert.Equal(23.0F, app.Run(f => f.ScrnSup.CF_ScalePV1In(2)));

                app.Choose("cboScaleFunc", 2);
                Assert.True(app.Get<Panel>("panScaleExpo").Visible);
                app.Wait(app.Type("txtScaleExpo", "1.5"));
                Assert.Equal(1.5F, app.Run(f => f.ScrnSup.CF_PV1Exponent));

                int custom = app.Run(f => app.Get<ComboBox>("cboScaleUnits").Items.IndexOf("CUSTOM"));
                app.Choose("cboScaleUnits", custom);
                Assert.True(app.Get<Panel>("panUnitName").Visible);
                app.Wait(app.Type("txtUnitName", "BBL2"));
                Assert.Equal("BBL2", app.Run(f => f.ScrnSup.CF_PV1CustomUnits.Trim()));
            }
        }

        [Fact]
        public void Switching_between_k_factor_and_scale()
        {
            using (MeterApp app = open_input_screen("_MeterDefault_Pulse.mve"))
            {
                app.Select("radSelKFact");
                Assert.True(app.Get<Panel>("panKFact").Enabled);
                Assert.False(app.Get<Panel>("panScale3").Enabled);

                app.Select("radSelScale");
                app.Status("Scaling the meter will disable all K-factor input programming");
                app.Answer(1);
                app.Until(f => app.Get<Panel>("panScale3").Enabled);
                Assert.False(app.Get<Panel>("panKFact").Enabled);

                app.Select("radSelScale");
                app.Status("Scaling the meter will disable all K-factor input programming");
                app.Answer(2);
                app.Until(f => app.Get<RadioButton>("radSelKFact").Checked);
            }
        }

        [Fact]
        public void PV2_points_in_feet_and_inches_show_as_typed()
        {
            using (MeterApp app = open_input_screen("_MeterDefault_Process.mve"))
            {
                app.Choose("cboScaleUnits", 1);
                app.Click("radDualScaleEnable");
                app.Choose("cboPV2UnitsFamily", "height");
                app.Choose("cboPV2ScaleUnits", "FT-IN");
                app.Wait(app.TypeCell("dgvPV2Scale", 1, 2, "10-6"));
                app.Choose("cboPV2NumPoints", 0);
                Assert.Equal("10-6", app.Run(f => app.Get<DataGridView>("dgvPV2Scale").Rows[1].Cells[2].Value.ToString()));
            }
        }

        [Fact]
        public void Changing_the_PV2_scale_changes_the_configuration()
        {
            using (MeterApp app = open_input_screen("_MeterDefault_Process.mve"))
            {
                app.Click("radDualScaleEnable");
                Assert.True(app.Get<Panel>("panScale4").Visible);

                app.Choose("cboPV2UnitsFamily", 1);
                Assert.Equal(app.Run(f => f.ScrnSup.UFMap2[1]), app.Run(f => f.ScrnSup.CF_PV2UnitsType));
                app.Choose("cboPV2NumPoints", 2);
                Assert.Equal(4, app.Run(f => f.ScrnSup.CF_PV2ScaleCount));
                Assert.Equal(4, app.Run(f => app.Get<DataGridView>("dgvPV2Scale").Rows.Count));

                app.Choose("cboPV2Source", 1);
                Assert.Equal(1, app.Run(f => f.ScrnSup.CF_PV2Source));

                // the round horizontal tank takes its diameter and length
                int tank = app.Run(f => app.Get<ComboBox>("cboPV2ScaleFunc").Items.IndexOf("round horz tank"));
                app.Choose("cboPV2ScaleFunc", tank);
                Assert.Equal(3, app.Run(f => f.ScrnSup.CF_PV2Function));
                Assert.True(app.Get<Panel>("panPV2RHT").Visible);
                app.Wait(app.Type("txtRHTDiameter", "60"));
                app.Wait(app.Type("txtRHTLength", "200"));
                Assert.Equal(60.0F, app.Run(f => f.ScrnSup.CF_RhtDiam));
                Assert.Equal(200.0F, app.Run(f => f.ScrnSup.CF_RhtLen));
            }
        }
    }
}
