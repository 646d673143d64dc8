/*
 * Drives the program's main window through meter jobs against a simulated meter and checks both
 * the window's controls and the simulated meter's memory after each job. Every test opens a
 * MeterApp, often through read_meter, which waits for the read prompt and answers it. Tests then
 * click controls, wait for status texts, answer prompts or type passwords, and assert on form
 * fields or on SimulatedMeter.Meter's ID, Config, totals and counters. Some tests change
 * SimulatedMeter.Meter directly, so that the next read or identification has to bring the new
 * value into the window.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using UsbLibrary;
using Xunit;

namespace MeterView_LL.Tests
{
    /// <summary>
    /// The meter jobs, from the program's window against the simulated meter.
    /// </summary>
    public class MeterJobTests
    {
        /// <summary>
        /// Starts with the meter attached (locked when it has a password) and answers the read
        /// prompt with OK.
        /// </summary>
        static MeterApp read_meter(uint password = 0)
        {
            // A nonzero password starts the simulated meter locked, so writes later ask for it, as
            // the locked-meter test shows.
            MeterApp app = new MeterApp(meterPassword: password);
            app.Status("Would you like to read the meter?");
            app.Answer(2);
            // Lets the read that follows the answer finish before the caller clicks anything else.
            app.Settle();
            return (app);
        }

        [Fact]
        public void Connect_identifies_the_meter_and_offers_a_read()
        {
            using (MeterApp app = new MeterApp())
            {
                app.Status("Would you like to read the meter?");
                Assert.Equal("USB connected", app.Text("txtPortStatus"));
                Assert.Equal("SFT124", app.Text("txtSFTNumber"));
                Assert.Equal("3.200", app.Text("txtFWVersion"));
                Assert.Equal("PD6624", app.Text("lblModelNumber"));
                // Polled rather than asserted at once, because the lock label can change after the
                // read prompt has appeared.
                app.Until(f => app.Text("lblPasswordState") == "unlocked");
            }
        }

        [Fact]
        public void Connecting_again_while_a_reply_is_awaited_identifies_the_meter_again()
        {
            using (MeterApp app = read_meter())
            {
                // The predicate runs repeatedly against the form and acts only once QueueState
                // shows a reply is awaited. It then changes the meter's model byte and fires the
                // connection click straight away, so the reconnect lands mid-exchange. Returning
                // true ends the wait.
                app.Until(f =>
                {
                    if (MeterApp.Field(f, "QueueState").GetValue(f).ToString() != "PQ_WF_RESPONSE")
                        return (false);
                    SimulatedMeter.Meter.ID[2] = 3;
                    MeterApp.Raise((Control)MeterApp.Field(f, "picConnection").GetValue(f), "OnClick", EventArgs.Empty);
                    return (true);
                }, 15);
                app.Status("Would you like to read the meter?");
                // Model byte 3 shows as PD6604 (the same pairing as the model-change test), so
                // this label proves the meter was identified again rather than left as before.
                Assert.Equal("PD6604", app.Text("lblModelNumber"));
            }
        }

        [Fact]
        public void Connect_with_no_meter_says_so()
        {
            using (MeterApp app = new MeterApp(meterAttached: false))
            {
                // With no meter attached, the connect click has to end in the not-connected status
                // instead of the read prompt.
                app.Click("picConnection");
                app.Status("Meter is not connected");
                Assert.Equal("No connection", app.Text("txtPortStatus"));
            }
        }

        [Fact]
        public void Live_readings_follow_the_meter()
        {
            using (MeterApp app = read_meter())
            {
                // Waits for at least one tick of the simulated meter so that a first live reading
                // is on screen before it is captured.
                app.Until(f => SimulatedMeter.Meter.Stopwatch >= 1, 15);
                string first = app.Run(f => f.reading_values[2].Text);
                double total = SimulatedMeter.Meter.Total;
                app.Until(f => SimulatedMeter.Meter.Stopwatch >= 3, 15);
                // After two more ticks, the displayed reading must have changed from the captured
                // one.
                app.Until(f => f.reading_values[2].Text != first, 5);
                Assert.True(SimulatedMeter.Meter.Total > total);
                // Both sides are formatted with "#0", so the meter total and the program's copy
                // need only agree to whole units.
                Assert.Equal(SimulatedMeter.Meter.Total.ToString("#0"), app.Run(f => f.ScrnSup.PL_Total.ToString("#0")));
            }
        }

        [Fact]
        public void Disconnect_turns_the_screens_off()
        {
            using (MeterApp app = read_meter())
            {
                Assert.True(app.Get<Panel>("panMainScreen").Visible);
                app.Click("picDisconnect");
                // The main panel must be hidden and DisconnectFlag set as soon as the disconnect
                // click returns.
                Assert.False(app.Get<Panel>("panMainScreen").Visible);
                Assert.True(app.Get<bool>("DisconnectFlag"));
            }
        }

        [Fact]
        public void Read_shows_the_meters_configuration()
        {
            using (MeterApp app = read_meter())
            {
                // Changed after the first read, so only a fresh read can bring 2 into the combo
                // box.
                SimulatedMeter.Meter.Config[96] = 2;     // PV1 decimal places
                app.Click("picRead");
                app.Settle();
                Assert.Equal(2, app.Get<ComboBox>("cboRateDP").SelectedIndex);
            }
        }

        /// <summary>
        /// Edits the display screen's decimal places and applies; answers the write prompt.
        /// </summary>
        static void apply_rate_dp(MeterApp app, int dp)
        {
            // Opens the display screen first; the decimal-places box is edited there. The helper
            // stops after answering the write prompt and leaves the outcome to the caller, which
            // may be a success status or a password prompt.
            app.Click("picDisplayOn");
            app.Choose("cboRateDP", dp);
            app.Click("picApply");
            app.Status("write configuration to the meter");
            app.Answer(2);
        }

        [Fact]
        public void Apply_writes_an_edited_value_to_the_meter_and_reads_it_back()
        {
            using (MeterApp app = read_meter())
            {
                apply_rate_dp(app, 3);
                app.Status("Configuration Save Success");
                // Checks the meter's memory itself, not just the window.
                Assert.Equal(3, SimulatedMeter.Meter.Config[96]);
                app.Settle();
                // After Settle the value comes from the read-back, not from the edit.
                Assert.Equal(3, app.Run(f => f.ScrnSup.CF_PV1DP));
            }
        }

        [Fact]
        public void Apply_goes_on_when_the_bargraph_100_percent_box_holds_no_number()
        {
            using (MeterApp app = read_meter())
            {
                app.Click("picDisplayOn");
                // Empties the box by setting its Text through the form's field instead of typing.
                app.Do(f => ((TextBox)MeterApp.Field(f, "txtBGScale100").GetValue(f)).Text = "");
                app.Wait(app.Type("txtBGScale0", "10"));
                // The 0% entry is stored even though the 100% box is empty.
                Assert.Equal(10.0F, app.Run(f => f.ScrnSup.CF_BargraphOffset));
                // ClickModal is used because Apply raises a format-error message box that must be
                // closed before the write prompt can appear.
                app.ClickModal("picApply");
                app.CloseMessageBox("format error");
                app.Status("write configuration to the meter");
            }
        }

        [Fact]
        public void Entries_out_of_limits_are_clamped_and_bad_text_is_refused()
        {
            using (MeterApp app = read_meter())
            {
                app.Click("pic420mAOn");
                // Typing is started without waiting, because the limit message box holds it until
                // CloseMessageBox closes that box; only then is the typing waited on.
                IAsyncResult typing = app.Type("txtmAOutOutput1", "30");
                Assert.Contains("over limit", app.CloseMessageBox("limit"));
                app.Wait(typing);
                // 30 is over the limit and is stored as 23.
                Assert.Equal(23.0F, app.Run(f => f.ScrnSup.CF_DACOut1));
                typing = app.Type("txtmAOutOutput1", "0.5");
                Assert.Contains("under limit", app.CloseMessageBox("limit"));
                app.Wait(typing);
                // 0.5 is under the limit and is raised to 1.
                Assert.Equal(1.0F, app.Run(f => f.ScrnSup.CF_DACOut1));
                typing = app.Type("txtmAOutOutput1", "1x");
                Assert.Contains("format error", app.CloseMessageBox("format"));
                app.Wait(typing);
                // "1x" is refused with a format error, and the stored value stays at the previous
                // 1.
                Assert.Equal(1.0F, app.Run(f => f.ScrnSup.CF_DACOut1));
            }
        }

        [Fact]
        public void A_locked_meter_asks_for_its_password_before_apply_and_refuses_a_wrong_one()
        {
            using (MeterApp app = read_meter(1234))
            {
                apply_rate_dp(app, 3);
                app.Status("Enter Main password");
                app.Password("99");
                // A wrong password ends in this message, and the meter keeps its read value of 1
                // at that offset.
                app.CloseMessageBox("Invalid password");
                Assert.Equal(1, SimulatedMeter.Meter.Config[96]);

                apply_rate_dp(app, 3);
                app.Status("Enter Main password");
                app.Password("1234");
                app.Status("Configuration Save Success");
                Assert.Equal(3, SimulatedMeter.Meter.Config[96]);
            }
        }

        [Fact]
        public void Change_main_password()
        {
            using (MeterApp app = read_meter())
            {
                app.Click("picPWMain");
                app.Status("Enter Password");
                // The first text is the current password (0 on a meter started without one); the
                // second is the new one.
                app.Password("0", "4321");
                app.Status("Password Change Success");
                Assert.Equal(4321u, SimulatedMeter.Meter.Password);
                // Once the meter has a nonzero password, the lock label turns to locked.
                app.Until(f => app.Text("lblPasswordState") == "locked");

                // the current password must match
                app.Click("picPWMain");
                app.Status("Enter Password");
                // The current password given does not match 4321, so the change is refused and the
                // meter keeps 4321.
                app.Password("1111", "5");
                app.CloseMessageBox("Invalid password");
                Assert.Equal(4321u, SimulatedMeter.Meter.Password);
            }
        }

        [Fact]
        public void Total_and_grand_total_passwords_are_written_to_the_meter()
        {
            using (MeterApp app = read_meter())
            {
                app.Click("picPWTotal");
                app.Status("Enter new password");
                app.Password("77");
                app.Status("Configuration Save Success");
                // The total password lands as a four-byte value at offset 24 of the meter's
                // configuration; the grand total one lands at offset 28.
                Assert.Equal(77u, BitConverter.ToUInt32(SimulatedMeter.Meter.Config, 24));
                app.Settle();

                app.Click("picPWGTotal");
                app.Status("Enter new password");
                app.Password("88");
                // The stored value is polled here instead of waiting for a status text.
                app.Until(f => BitConverter.ToUInt32(SimulatedMeter.Meter.Config, 28) == 88);
            }
        }

        [Fact]
        public void Reset_total_asks_for_the_total_password()
        {
            using (MeterApp app = read_meter())
            {
                app.Settle();
                SimulatedMeter.Meter.Total = 1000.0;
                // Puts total password 55 straight into the meter's image, without going through
                // the program; the reset below then succeeds only with 55.
                Array.Copy(BitConverter.GetBytes(55u), 0, SimulatedMeter.Meter.Config, 24, 4);
                app.Click("picMainReset");
                app.Check("chkResetTotal");
                // Checking the reset box enables the matching reset button.
                Assert.True(app.Get<PictureBox>("picResetTotal").Enabled);

                app.Click("picResetTotal");
                app.Status("reset total?");
                app.Answer(2);
                app.Status("Enter total password");
                app.Password("5");
                app.CloseMessageBox("Invalid password");
                // The check allows for counting after the wrong password: the total never drops
                // below its starting 1000.
                Assert.True(SimulatedMeter.Meter.Total >= 1000.0);

                app.Click("picResetTotal");
                app.Status("reset total?");
                app.Answer(2);
                app.Status("Enter total password");
                app.Password("55");
                // The total keeps counting after a reset, so the test checks only that it fell
                // well below 1000.
                app.Until(f => SimulatedMeter.Meter.Total < 100.0);
            }
        }

        [Fact]
        public void Reset_grand_total_max_and_min()
        {
            using (MeterApp app = read_meter())
            {
                SimulatedMeter.Meter.GTotal = 5000.0;
                SimulatedMeter.Meter.Max = 900.0F;
                SimulatedMeter.Meter.Min = -900.0F;
                app.Click("picMainReset");
                foreach (string reset in new[] { "GTotal", "Max", "Min" })
                {
                    // The check box for the grand total is named with "GT", while its button uses
                    // "GTotal".
                    app.Check("chkReset" + (reset == "GTotal" ? "GT" : reset));
                    app.Click("picReset" + reset);
                    app.Status("Would you like to reset");
                    app.Answer(2);
                    // Each reset is allowed to finish before the next check box is touched.
                    app.Settle();
                }
                // The assertions allow for live readings that keep arriving after each reset
                // instead of expecting exact zeros.
                Assert.True(SimulatedMeter.Meter.GTotal < 100.0);
                Assert.True(SimulatedMeter.Meter.Max < 100.0F);
                Assert.True(SimulatedMeter.Meter.Min > 0.0F);
            }
        }

        /// <summary>
        /// Enables the initial value of a total ("Total" or "GTotal"), enters it and sets it.
        /// </summary>
        static void set_initial(MeterApp app, string total, string value)
        {
            // The check box must be enabled first; the value is then set through the form's field
            // and written with the Set button.
            app.Click("chkInit" + total + "Enable");
            app.Do(f => ((TextBox)MeterApp.Field(f, "txtInitial" + total).GetValue(f)).Text = value);
            app.Click("picInit" + total + "Set");
            app.Status(total == "Total" ? "write initial total" : "write initial grand total");
            app.Answer(2);
        }

        [Fact]
        public void Set_initial_total_and_grand_total()
        {
            using (MeterApp app = read_meter())
            {
                app.Click("picAdvanceOn");
                set_initial(app, "Total", "1234");
                // The range allows for the total counting on after the initial value is written.
                app.Until(f => SimulatedMeter.Meter.Total >= 1234.0 && SimulatedMeter.Meter.Total < 1300.0);
                app.Settle();

                set_initial(app, "GTotal", "4321");
                app.Until(f => SimulatedMeter.Meter.GTotal >= 4321.0 && SimulatedMeter.Meter.GTotal < 4400.0);
            }
        }

        [Fact]
        public void Grand_total_made_non_resettable_on_apply()
        {
            using (MeterApp app = read_meter())
            {
                app.Click("picAdvanceOn");
                app.Click("radGTotalResetDis");
                // Choosing non-resettable asks for confirmation before the choice is kept.
                app.Status("non-resettable");
                app.Answer(2);
                app.Click("picApply");
                app.Status("write configuration to the meter");
                app.Answer(2);
                app.Settle();
                // Bit 0 of ID byte 16 records that the grand total is non-resettable.
                Assert.Equal(1, SimulatedMeter.Meter.ID[16] & 0x01);
                // After that, the grand total reset box is disabled.
                Assert.False(app.Get<CheckBox>("chkResetGT").Enabled);
            }
        }

        [Fact]
        public void Factory_defaults_restore_the_meters_starting_image()
        {
            using (MeterApp app = read_meter())
            {
                // Moves the meter off its starting image so that the restore has something to
                // undo.
                SimulatedMeter.Meter.Config[96] = 4;
                app.Click("picFactDefs");
                app.Status("factory defaults");
                app.Answer(2);
                app.Status("Factory Defaults Restore Success");
                // The restore copies the meter's Factory image back into Config.
                Assert.Equal(SimulatedMeter.Meter.Factory[96], SimulatedMeter.Meter.Config[96]);
                // the meter is identified again and a read is offered
                app.Status("Would you like to read the meter?", 15);
            }
        }

        [Fact]
        public void Factory_use_only_model_change()
        {
            using (MeterApp app = read_meter())
            {
                app.Click("picSystemOn");
                app.Click("picFactUseOnly");
                app.Status("Enter factory use password");
                app.Password("1000000");
                app.Until(f => app.Get<Panel>("panFactoryUseOnly").Visible);
                // Picks model 3 by firing the click of the model control on the form's thread.
                app.Do(f => MeterApp.Raise(f.MModels[3], "OnClick", EventArgs.Empty));
                app.Click("butSaveModel");
                app.Status("Model change successful");
                // The model byte in the meter's ID becomes 3, and the label below shows its PD6604
                // name after identification.
                Assert.Equal(3, SimulatedMeter.Meter.ID[2]);
                app.Status("Would you like to read the meter?", 15);
                Assert.Equal("PD6604", app.Text("lblModelNumber"));
            }
        }

        [Fact]
        public void Relay_information_view_and_clear()
        {
            using (MeterApp app = read_meter())
            {
                // Waits until relay 1's runtime counter has started so that clearing it has a
                // visible effect.
                app.Until(f => SimulatedMeter.Meter.RelayRuntime[0] > 0, 20);
                app.Click("picRelayInfo");
                Assert.True(app.Get<Panel>("panRelayInfo").Visible);
                app.Click("picClearR1");
                app.Status("clear the relays information");
                app.Answer(2);
                app.Settle();
                // Up to 1 is allowed because the counter can tick again right after the clear.
                Assert.True(SimulatedMeter.Meter.RelayRuntime[0] <= 1);
            }
        }

        [Fact]
        public void Edit_reading_labels()
        {
            using (MeterApp app = read_meter())
            {
                app.Click("picMainEdit");
                Assert.True(app.Get<Panel>("panReadingLabelEdit").Visible);
                // Saving copies the edit field both to the displayed label and to the saved
                // last-use data.
                app.Do(f => f.LabelEditField[1].Text = "level");
                app.Click("butSaveEdit");
                Assert.Equal("level", app.Run(f => f.reading_labels[1].Text));
                Assert.Equal("level", app.Run(f => f.LastUseData.LastData.ReadingLabels[1]));

                // cancel puts back every saved label, the title too
                app.Click("picMainEdit");
                app.Do(f => f.LabelEditField[0].Text = "tank");
                app.Click("butCancelEdit");
                // Cancel overwrites the unsaved edit with the saved label from LastUseData.
                Assert.Equal(app.Run(f => f.LastUseData.LastData.ReadingLabels[0]), app.Run(f => f.LabelEditField[0].Text));
            }
        }
    }
}
