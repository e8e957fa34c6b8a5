/*
 * Drives the running program through AppHost and checks the scope part of the Window-Channel
 * Settings window. Control reads and writes are marshalled to the UI thread with Do, Get, Call and
 * Post. Channel edits are read back from the rough window's Oscilloscope channels and from the
 * static AWatcherPlusSettings. What reaches the board is read back from the Command Logger list,
 * where each title line names a command type and the next line holds its bytes. Most tests first
 * load the variable list, so the channel combos can select the sys_tick and ramp addresses. The
 * run tests open the logger before anything is sent, and tests in the Board collection run one at
 * a time and share its fixture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using OscilloscopeControl;
using DeviceCommunication;
using DeviceCommunication.Commands;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// The scope jobs of the Window-Channel Settings window: channels, trigger, timebase and
    /// Run/Stop, against the board stand-in.
    /// </summary>
    [Collection("Board")]
    public class ScopeRunTests
    {
        /// <summary>
        /// These are the addresses the variable combos take as SelectedValue. The run test reads
        /// the first as a UINT32 counter and the second as a FLOAT ramp.
        /// </summary>
        const uint SysTick = 0x20000000, Ramp = 0x2000000C;

        /// <summary>
        /// Asking for the Board fixture ties the class to that collection's fixture; the body needs
        /// nothing from it.
        /// </summary>
        public ScopeRunTests(Board board)
        {
        }

        /// <summary>
        /// Starts the program as a new user, connected, with the stand-in's variables.csv loaded
        /// through File > Load Variables (its file dialog answered).
        /// </summary>
        static AppHost StartWithVariables()
        {
            return AppHost.StartConnected().Then(app =>
            {
                // The handler is posted rather than called, so it can sit in its file dialog while
                // the next line answers that dialog.
                app.Post("loadVariablesToolStripMenuItem_Click", null, EventArgs.Empty);
                app.FileDialog(Path.Combine(Board.Root, "stubs", "ScopeBoard", "variables.csv"));
                // The load must end with exactly this message; CloseMessageBox returns the text as
                // it closes the box.
                Assert.Equal("Variable List Loaded Successfully", app.CloseMessageBox());
            });
        }

        static void SelectVariable(AppHost app, int channel, uint address)
        {
            // The combo names run cmb_CH1_Variable, cmb_CH2_Variable and so on, and their values
            // are variable addresses.
            ComboBox combo = app.Field<ComboBox>("cmb_CH" + channel + "_Variable");
            app.Do(() => combo.SelectedValue = address);
        }

        /// <summary>
        /// Clicks the up (or down) arrow of a DUDControl or UpdownBox.
        /// </summary>
        static void Click(AppHost app, Control spin, bool up)
        {
            app.Do(() =>
            {
                // The tabs that hold it are brought to the front, as a user does.
                for (Control c = spin; c != null; c = c.Parent)
                {
                    if (c is TabPage)
                    {
                        ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                    }
                }
                // The arrow buttons are the spin's buttons with empty text. The one found second
                // is up and the first is down, and ElementAt throws if fewer than two are found.
                AppHost.Find<Button>(spin).Where(b => b.Text == "").ElementAt(up ? 1 : 0).PerformClick();
            });
        }

        /// <summary>
        /// The bytes of every request of that type listed so far by Debug > Show Command Logger.
        /// </summary>
        static byte[][] Sent(AppHost app, ECommandType type)
        {
            string[] lines = Logged(app);
            // After each title line such as '-----TriggerSet-----', the next line holds hex bytes
            // joined by '-', following a 10-character prefix. Matching requests come back in log
            // order, so Last() is the newest.
            return lines.Select((line, i) => new { line, i }).Where(x => x.line == "-----" + type + "-----")
                .Select(x => lines[x.i + 1].Substring(10).Split('-').Select(h => Convert.ToByte(h, 16)).ToArray()).ToArray();
        }

        static ECommandType[] Titles(AppHost app)
        {
            string[] lines = Logged(app);
            // Every title line is parsed back into an ECommandType, in log order; a title that is
            // not an enum name makes Enum.Parse throw.
            return lines.Where(line => line.StartsWith("-----")).Select(line => (ECommandType)Enum.Parse(typeof(ECommandType), line.Trim('-'))).ToArray();
        }

        static string[] Logged(AppHost app)
        {
            // Reads the first ListBox of the form named CommandLogger on the UI thread. That form
            // must already be open, which StartWithLogger ensures.
            return app.Get(() => AppHost.Find<ListBox>(Application.OpenForms["CommandLogger"]).First().Items.Cast<string>().ToArray());
        }

        static AppHost StartWithLogger()
        {
            // The handler is called rather than posted, so the logger is open before any step
            // sends a request.
            return StartWithVariables().Then(app => app.Call("showCommandLoggerToolStripMenuItem_Click", null, EventArgs.Empty));
        }

        /// <summary>
        /// Sets time/div and sampling time as typed in their boxes (the settings are static, so a
        /// run test does not take them over from an earlier test).
        /// </summary>
        static void SetTimebase(AppHost app, double timeDiv, double sample)
        {
            UpDownControl.UpdownBox timeBox = app.Field<UpDownControl.UpdownBox>("UD_Rough_TimeDiv");
            UpDownControl.UpdownBox sampleBox = app.Field<UpDownControl.UpdownBox>("UD_Rough_Sample");
            app.Do(() => timeBox.Value = timeDiv);
            // Setting Value alone is not applied, so the handler that a click or leaving the box
            // would raise is called as well. Time/div goes first because changing it moves the
            // sampling time, which is then set over it.
            app.Call("UD_Rough_TimeDiv_UpButtonclick", timeBox, EventArgs.Empty);
            app.Do(() => sampleBox.Value = sample);
            app.Call("UD_Rough_Sample_TextBoxTextLeave", sampleBox, EventArgs.Empty);
        }

        static void Stop(AppHost app)
        {
            // S goes through the same handler a key press reaches. The wait needs both the run
            // flag down and a ScopeStop in the log.
            app.Call("ProcessKeyStroke", Keys.S);
            app.Until(() => !app.Main.RunStarted && Sent(app, ECommandType.ScopeStop).Length > 0, "the stop");
        }

        [Fact]
        public void ChannelSetupReachesTheScopeChannels()
        {
            using (AppHost app = StartWithVariables())
            {
                SelectVariable(app, 1, SysTick);
                SelectVariable(app, 2, Ramp);
                Oscilloscope scope = app.Field<RoughScopeWindow>("_RoughScopeWindow").Oscilloscope;
                ComboBox type2 = app.Field<ComboBox>("cmb_CH2_DataType");
                // The variable brings its type; the board supports all nine.
                Assert.Equal("FLOAT", app.Get(() => type2.Text));
                Assert.Equal(9, app.Get(() => type2.Items.Count));
                // The type combo's values are EDataTypes cast to sbyte. ChannelSettings is
                // zero-based, so index 1 is CH2.
                app.Do(() => type2.SelectedValue = (sbyte)EDataTypes.INT32);
                app.Do(() => app.Field<ComboBox>("cmb_CH2_Scale").SelectedIndex = 3);
                Assert.Equal(EDataTypes.INT32, AWatcherPlusSettings.Settings.ChannelSettings[1].VariableType);
                // Scale index 3 gives a scale of 3.0.
                Assert.Equal(3.0, AWatcherPlusSettings.Settings.ChannelSettings[1].Scale);
                // Colour label: the colour dialog's choice goes to the label and the scope.
                Label colour = app.Field<Label>("lbl_CH2_Clr");
                // CH1's colour handler is raised with CH2's label as sender, and the colour lands
                // on CH2, so the handler picks the channel from its sender. BeginInvoke queues the
                // call because the modal colour dialog blocks until it is answered.
                app.Main.BeginInvoke((Action)(() => app.Call("lbl_CH1_Clr_Click", colour, EventArgs.Empty)));
                Form dialog = null;
                app.Until(() => (dialog = app.Dialogs().FirstOrDefault()) != null, "the colour dialog");
                app.Do(() => app.Field<ColorDialog>("clrPicker").Color = Color.Orange);
                app.Do(() => AppHost.Find<Button>(dialog).First(b => b.Text == "OK").PerformClick());
                // The choice is applied after OK returns from the dialog, so the test waits for
                // the scope colour before it checks the label.
                app.Until(() => scope.Channels[1].ChannelColor.ToArgb() == Color.Orange.ToArgb(), "the colour");
                Assert.Equal(Color.Orange.ToArgb(), app.Get(() => colour.BackColor.ToArgb()));
                // Value/div and offset.
                DomainUpDown valDiv = app.Field<DomainUpDown>("UD_CH2_ValDiv");
                // The items are WDataParse values. Value 2 is matched within 1e-9 because
                // ValueDouble is a double, and First throws if no item equals 2.
                app.Do(() => valDiv.SelectedItem = valDiv.Items.Cast<WDataParse>().First(w => Math.Abs(w.ValueDouble - 2) < 1e-9));
                Assert.Equal(2f, app.Get(() => scope.Channels[1].ValuePerDivision), 3);
                UpDownControl.DUDControl offset = app.Field<UpDownControl.DUDControl>("DUD_CH2_OffSet");
                Click(app, offset, true);
                // One up click leaves the CH2 offset at 0.2.
                Assert.Equal(0.2, app.Get(() => scope.Channels[1].Offset), 6);
                // Shown on the rough window or not.
                Assert.True(app.Get(() => scope.Channels[1].Enabled));
                app.Do(() => app.Field<CheckBox>("Chk_Rough_CH2_Display").Checked = false);
                Assert.False(app.Get(() => scope.Channels[1].Enabled));
            }
        }

        [Fact]
        public void TriggerChangesAreSentToTheBoard()
        {
            using (AppHost app = StartWithLogger())
            {
                // 0.2 ms/div with 20 µs samples gives a record of 10 × 0.0002 ÷ 0.00002 = 100
                // samples.
                SetTimebase(app, 0.0002, 0.00002);
                SelectVariable(app, 1, SysTick);
                SelectVariable(app, 2, Ramp);
                // Source index 1 is CH2, which the run's TriggerSet later sends as source byte 1.
                app.Do(() => app.Field<ComboBox>("cmb_R_Source").SelectedIndex = 1);
                app.Do(() => app.Field<RadioButton>("RB_Rough_Fall").Checked = true);
                app.Do(() => app.Field<RadioButton>("RB_Rough_Auto").Checked = true);
                // Level by spinner: a TriggerSet with the level as the float bits of the ramp.
                UpDownControl.DUDControl level = app.Field<UpDownControl.DUDControl>("DUD_Rough_Level");
                app.Do(() => level.Value = 4.5);
                // Leaving the box applies the level. The TriggerSet carries the level from byte 8,
                // read as a float because CH2 holds the FLOAT ramp.
                app.Call("DUD_Rough_Level_TextBoxTextLeave", level, EventArgs.Empty);
                app.Until(() => Sent(app, ECommandType.TriggerSet).Any(q => BitConverter.ToSingle(q, 8) == 4.5f), "TriggerSet 4.5");
                // Level by dragging the marker of the rough window.
                Oscilloscope scope = app.Field<RoughScopeWindow>("_RoughScopeWindow").Oscilloscope;
                // The scope's private mouse-move handler is invoked directly, with the drag flag
                // set as a marker drag would set it.
                MethodInfo move = typeof(Oscilloscope).GetMethod("Oscilloscope_MouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
                app.Do(() =>
                {
                    scope.MoveTrigerLevel = true;
                    // The point is just right of the plotting area, at its top edge, so the level
                    // goes to CH2's maximum. That value then fills the level spinner and is sent.
                    move.Invoke(scope, new object[] { scope, new MouseEventArgs(MouseButtons.Left, 1, scope.OscilloscopeArea.Right + 5, scope.OscilloscopeArea.Top, 0) });
                    // The flag is cleared again so that later moves do not drag the marker.
                    scope.MoveTrigerLevel = false;
                });
                float top = app.Get(() => scope.Channels[1].MaximumValue);
                Assert.Equal(top, app.Get(() => level.Value), 3);
                app.Until(() => Sent(app, ECommandType.TriggerSet).Any(q => BitConverter.ToSingle(q, 8) == top), "TriggerSet of the dragged level");
                // Position by spinner, then by dragging the marker: TriggerPreCountSet in samples.
                UpDownControl.DUDControl position = app.Field<UpDownControl.DUDControl>("spinTriggerPosition");
                Click(app, position, true);
                // The pre-count sits in bytes 4 to 7, and one up click has a pre-count of 1 sent.
                app.Until(() => Sent(app, ECommandType.TriggerPreCountSet).Any(q => BitConverter.ToUInt32(q, 4) == 1), "TriggerPreCountSet 1");
                app.Do(() =>
                {
                    scope.MoveTrigerPosition = true;
                    // A point above the area's top, at its right edge, puts the position at the
                    // end of the record, so the pre-count equals the record length.
                    move.Invoke(scope, new object[] { scope, new MouseEventArgs(MouseButtons.Left, 1, scope.OscilloscopeArea.Right, scope.OscilloscopeArea.Top - 5, 0) });
                    scope.MoveTrigerPosition = false;
                });
                // The spinner's decimal value is converted to the uint that the frame holds.
                uint length = (uint)app.Get(() => app.Field<NumericUpDown>("UD_Rough_Length").Value);
                app.Until(() => Sent(app, ECommandType.TriggerPreCountSet).Any(q => BitConverter.ToUInt32(q, 4) == length), "TriggerPreCountSet at the end");
                // The run sends the source, edge and mode chosen: CH2, fall, auto.
                app.Call("ProcessKeyStroke", Keys.R);
                app.Until(() => Sent(app, ECommandType.ScopeStart).Length > 0, "the run");
                byte[] set = Sent(app, ECommandType.TriggerSet).Last();
                // Bytes 4 to 6 of the newest TriggerSet are source, edge and mode.
                Assert.Equal(new byte[] { 1, (byte)ETriggerEdge.Fall, (byte)ETriggerMode.Auto }, set.Skip(4).Take(3).ToArray());
                Stop(app);
            }
        }

        [Fact]
        public void TimebaseStaysWithinTheBoardSupport()
        {
            using (AppHost app = StartWithVariables())
            {
                SetTimebase(app, 0.0002, 0.00002);
                UpDownControl.UpdownBox timeDiv = app.Field<UpDownControl.UpdownBox>("UD_Rough_TimeDiv");
                UpDownControl.UpdownBox sample = app.Field<UpDownControl.UpdownBox>("UD_Rough_Sample");
                NumericUpDown length = app.Field<NumericUpDown>("UD_Rough_Length");
                // Support 2: min sample 1 (10 us), max sample 10000 (0.1 s), max record 10000.
                Assert.Equal(0.0002, app.Get(() => timeDiv.Value), 9);
                Click(app, timeDiv, true);
                // The time/div steps 1-2-5 and the sampling time follows at the same length.
                Assert.Equal(0.0005, app.Get(() => timeDiv.Value), 9);
                Assert.Equal(0.00005, app.Get(() => sample.Value), 9);
                // The record length is 10 × time/div ÷ sampling time: 10 × 0.0005 ÷ 0.00005 = 100.
                Assert.Equal(100m, app.Get(() => length.Value));
                Click(app, sample, false);
                Assert.Equal(0.00002, app.Get(() => sample.Value), 9);
                // A down click on the sampling time keeps time/div, so the length grows: 10 ×
                // 0.0005 ÷ 0.00002 = 250.
                Assert.Equal(250m, app.Get(() => length.Value));
                // At the shortest time/div the sample cannot go below 10 us.
                app.Do(() => timeDiv.Value = 0);
                // The same handler raises a time/div of 0 to the smallest step, 0.1 ms.
                app.Call("UD_Rough_TimeDiv_UpButtonclick", timeDiv, EventArgs.Empty);
                Assert.Equal(0.0001, app.Get(() => timeDiv.Value), 9);
                Click(app, sample, false);
                Click(app, sample, false);
                Assert.Equal(0.00001, app.Get(() => sample.Value), 9);
                // 10 × 0.0001 ÷ 0.00001 = 100 samples.
                Assert.Equal(100m, app.Get(() => length.Value));
                // At the longest, 10000 samples of 0.1 s.
                app.Do(() => timeDiv.Value = 1000);
                // 1000 is capped at 100 s/div, and the sampling time goes to 0.1 s, so the length
                // is 10 × 100 ÷ 0.1.
                app.Call("UD_Rough_TimeDiv_UpButtonclick", timeDiv, EventArgs.Empty);
                Assert.Equal(100, app.Get(() => timeDiv.Value), 9);
                Assert.Equal(0.1, app.Get(() => sample.Value), 9);
                Assert.Equal(10000m, app.Get(() => length.Value));
            }
        }

        [Fact]
        public void RunDrawsTheSampledVariablesUntilStopped()
        {
            using (AppHost app = StartWithLogger())
            {
                // Each capture is 100 samples of 20 µs.
                SetTimebase(app, 0.0002, 0.00002);
                SelectVariable(app, 1, SysTick);
                SelectVariable(app, 2, Ramp);
                // Normal waits for the trigger: the ramp rising through 5.
                app.Do(() => app.Field<RadioButton>("RB_Rough_Normal").Checked = true);
                app.Do(() => app.Field<RadioButton>("RB_Rough_Rise").Checked = true);
                app.Do(() => app.Field<ComboBox>("cmb_R_Source").SelectedIndex = 1);
                UpDownControl.DUDControl level = app.Field<UpDownControl.DUDControl>("DUD_Rough_Level");
                // The level is 5, on source index 1, which is CH2 and holds the ramp.
                app.Do(() => level.Value = 5);
                app.Call("DUD_Rough_Level_TextBoxTextLeave", level, EventArgs.Empty);
                RoughScopeWindow rough = app.Field<RoughScopeWindow>("_RoughScopeWindow");
                // These are the program's own per-channel sample lists, read again after the stop.
                List<float>[] data = app.Field<List<float>[]>("_ChannelDataList");
                app.Call("ProcessKeyStroke", Keys.R);
                // The R key ticks the RUN box, as a click on it would.
                Assert.True(app.Get(() => app.Field<CheckBox>("chkRun").Checked));
                // Normal re-arms: a second capture follows the first.
                app.Until(() => Sent(app, ECommandType.DataTransferRequest).Length >= 16 && Sent(app, ECommandType.ScopeStart).Length >= 2, "two captures", 30);
                // The batch of IncircuitScopeMDI.RunStop.cs: stop, sampling time, pre-count, record length, a channel set
                // per channel, trigger set, pre-count, start.
                ECommandType[] sent = Titles(app);
                // The first ScopeStart closes the first batch, and the 14 titles before it are the
                // rest of that batch.
                int start = Array.IndexOf(sent, ECommandType.ScopeStart);
                Assert.Equal(new[] { ECommandType.ScopeStop, ECommandType.SamplingTimeSet, ECommandType.TriggerPreCountSet, ECommandType.RecordLengthSet }
                    .Concat(Enumerable.Repeat(ECommandType.ScopeChannelSet, 8)).Concat(new[] { ECommandType.TriggerSet, ECommandType.TriggerPreCountSet, ECommandType.ScopeStart }),
                    sent.Skip(start - 14).Take(15));
                Assert.Equal(new byte[] { 4, 6 }, Sent(app, ECommandType.ScopeChannelSet).Take(2).Select(q => q[5]).ToArray());
                // 20 µs is sent as 2, in the 10 µs units of the board's sampling time.
                Assert.Equal(2u, BitConverter.ToUInt32(Sent(app, ECommandType.SamplingTimeSet)[0], 4));
                Assert.Equal("Triggered", app.Get(() => rough.toolStripTriggerStatus.Text));
                // The progress bar's maximum matches the eight transfers of one capture.
                Assert.Equal(8, app.Get(() => rough.toolStripProgressBar.Maximum));
                Stop(app);
                Assert.False(app.Get(() => app.Field<CheckBox>("chkRun").Checked));
                float[][] samples = app.Get(() => data.Select(d => d.ToArray()).ToArray());
                // CH1 and CH2 each hold a full record of 100 samples.
                Assert.All(samples.Take(2), d => Assert.Equal(100, d.Length));
                // 20 us sampling: sys_tick (UINT32) +2 ticks, ramp (FLOAT) +0.01 modulo 10.
                for (int i = 1; i < 100; i++)
                {
                    Assert.Equal(2f, samples[0][i] - samples[0][i - 1]);
                    // Adding 10 before the modulo turns the ramp's wrap into a normal step, for
                    // example 0.00 − 9.99 + 10 = 0.01.
                    Assert.Equal(0.01, (samples[1][i] - samples[1][i - 1] + 10) % 10, 3);
                }
            }
        }

        [Fact]
        public void SingleCapturesOnceWithTheTriggerAtItsPosition()
        {
            using (AppHost app = StartWithLogger())
            {
                SetTimebase(app, 0.0002, 0.00002);
                SelectVariable(app, 1, Ramp);
                app.Do(() => app.Field<ComboBox>("cmb_R_Source").SelectedIndex = 0);
                app.Do(() => app.Field<RadioButton>("RB_Rough_Single").Checked = true);
                app.Do(() => app.Field<RadioButton>("RB_Rough_Rise").Checked = true);
                UpDownControl.DUDControl level = app.Field<UpDownControl.DUDControl>("DUD_Rough_Level");
                app.Do(() => level.Value = 5);
                app.Call("DUD_Rough_Level_TextBoxTextLeave", level, EventArgs.Empty);
                UpDownControl.DUDControl position = app.Field<UpDownControl.DUDControl>("spinTriggerPosition");
                // The position is typed in seconds: 30 × 20 µs = 0.0006 s, which the handler turns
                // into 30 samples in g_TrgPosition.
                app.Do(() => position.Value = 30 * 0.00002);
                app.Call("DUD_Triger_Position_TextBoxTextLeave", position, EventArgs.Empty);
                Assert.Equal(30u, app.Field<uint>("g_TrgPosition"));
                // Count from here.
                int transfers = Sent(app, ECommandType.DataTransferRequest).Length, starts = Sent(app, ECommandType.ScopeStart).Length;
                CheckBox run = app.Field<CheckBox>("chkRun");
                // as a click on RUN sets it
                app.Do(() => run.CheckState = CheckState.Checked);
                // The box reads &STOP while a run is on.
                Assert.Equal("&STOP", app.Get(() => run.Text));
                // One capture, then the run stops by itself.
                app.Until(() => !app.Main.RunStarted && Sent(app, ECommandType.DataTransferRequest).Length == transfers + 8, "the single capture", 30);
                Assert.Equal(starts + 1, Sent(app, ECommandType.ScopeStart).Length);
                float[] ramp = app.Get(() => app.Field<List<float>[]>("_ChannelDataList")[0].ToArray());
                // The trigger sits at sample 30: the ramp is below 5 at sample 29 and at or above
                // 5 at sample 30.
                Assert.True(ramp[29] < 5 && ramp[30] >= 5, ramp[29] + " " + ramp[30]);
                // The button reads RUN again and the settings can be changed.
                Assert.False(app.Get(() => run.Checked));
                Assert.Equal("&RUN", app.Get(() => run.Text));
                // The settings group is enabled again once the run has ended.
                Assert.True(app.Get(() => app.Field<GroupBox>("groupBox3").Enabled));
            }
        }
    }
}
