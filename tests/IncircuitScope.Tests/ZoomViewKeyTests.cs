/*
 * Checks the zoom windows, cursors, View and Tools menu items and keys of the main form once
 * channel 1 holds a captured ramp. StartWithCapture starts a connected program and sets a
 * 1000-sample record. It then feeds 1000 values straight into the channel data through the form's
 * private sample method, with no Run. Controls and private handlers are reached by reflection and
 * changed on the UI thread through AppHost. Modal dialogs are opened with BeginInvoke and answered
 * once they appear. Keys go through ProcessKeyStroke, and xdotool moves the focus, so that
 * handlers keyed to the active form see the intended window.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OscilloscopeControl;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// The zoom windows, the cursors, the view options and the keys, after a capture put samples
    /// into the program's channel data.
    /// </summary>
    [Collection("Board")]
    public class ZoomViewKeyTests
    {
        /// <summary>
        /// Asking for the Board fixture ties the class to the Board collection; the body needs
        /// nothing from it.
        /// </summary>
        public ZoomViewKeyTests(Board board)
        {
        }

        static AppHost StartWithCapture()
        {
            return AppHost.StartConnected().Then(app =>
            {
                // What a Run does before and while it captures: the scopes are configured and each
                // sample goes into the channel data (a ramp 0..999 on channel 1).
                MethodInfo set = typeof(IncircuitScopeMDI).GetMethod("SetOscilloscopeChannelValue", BindingFlags.NonPublic | BindingFlags.Instance);
                // The user first sets 2 ms/div and 20 µs per sample: a record of 1000 samples.
                app.Do(() => app.Field<UpDownControl.UpdownBox>("UD_Rough_TimeDiv").Value = 0.002);
                // The handlers are raised with null sender and arguments and act on the value just
                // set: 10 × 0.002 ÷ 0.00002 = 1000 samples.
                app.Call("UD_Rough_TimeDiv_UpButtonclick", null, null);
                app.Do(() => app.Field<UpDownControl.UpdownBox>("UD_Rough_Sample").Value = 0.00002);
                app.Call("UD_Rough_Sample_UpButtonclick", null, null);
                // CH1 is shown on the rough window.
                app.Do(() => app.Field<CheckBox>("Chk_Rough_CH1_Display").Checked = true);
                app.Call("SaveApplicationSettings");
                // These run one after the other, so the scopes are set for the 1000-sample record
                // before any sample arrives.
                app.Call("ConfigureOscilloscopeControls");
                // All 1000 calls run in one UI-thread step rather than being marshalled one at a
                // time.
                app.Do(() =>
                {
                    for (int i = 0; i < 1000; i++)
                    {
                        // Channel index 0 is CH1. Sample i has value i, so the value at any record
                        // equals its index, which the cursor test relies on.
                        set.Invoke(app.Main, new object[] { 0, (float)i });
                    }
                });
                // One redraw follows once all the samples are in.
                app.Call("InvalidateOscilloscope");
            });
        }

        static MainScopeWindow Zoom(AppHost app, int n)
        {
            // Indexes 0 to 3 are zoom windows 1 to 4.
            return app.Field<MainScopeWindow[]>("_MainScopeWindow")[n];
        }

        static void Mouse(AppHost app, Control control, string handler, int x, int y)
        {
            // The handler is looked up on the control's runtime type. A name that is not found
            // leaves method null, and the invoke then throws.
            MethodInfo method = control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            app.Do(() => method.Invoke(control, new object[] { control, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) }));
        }

        /// <summary>
        /// The user's click on a window: Xvfb runs no window manager, so the X focus is set
        /// directly on the form's outer X window (Mono's Form.ActiveForm follows it).
        /// </summary>
        static void Activate(AppHost app, Form form)
        {
            Type hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            // The form's handle is mapped through the internal Hwnd class to its WholeWindow X
            // window id. This runs inside Get because it reads form.Handle.
            IntPtr window = app.Get(() => (IntPtr)hwnd.GetProperty("WholeWindow").GetValue(hwnd.GetMethod("ObjectFromHandle").Invoke(null, new object[] { form.Handle })));
            // xdotool must be on the path. The test waits for it to exit, then for Form.ActiveForm
            // to follow.
            System.Diagnostics.Process.Start("xdotool", "windowfocus " + window.ToInt64()).WaitForExit();
            app.Until(() => Form.ActiveForm == form, form.Text + " active");
        }

        static bool Key(AppHost app, Keys keys)
        {
            // ProcessKeyStroke reports whether it took the key, and the tests assert true where
            // the key should be handled.
            return (bool)app.Call("ProcessKeyStroke", keys);
        }

        [Fact]
        public void ZoomWindowsShowAndHideFromTheToolbarTheMenuAndShowAllAndAlignWithF11()
        {
            using (AppHost app = StartWithCapture())
            {
                ToolStripButton zoom1 = app.Field<ToolStripButton>("toolStripMain1");
                // The toolbar button toggles zoom window 1 and stays checked while the window
                // shows.
                app.Do(() => zoom1.PerformClick());
                Assert.True(app.Get(() => Zoom(app, 0).Visible && zoom1.Checked));
                // The default layout: 825x507 at a quarter of the screen.
                Assert.Equal(825, app.Get(() => Zoom(app, 0).Width));
                // The menu item toggles the same window, so this click hides it and also unchecks
                // the button.
                app.Do(() => app.Field<ToolStripMenuItem>("Mainwidow1ToolStripMenuItem").PerformClick());
                Assert.False(app.Get(() => Zoom(app, 0).Visible || zoom1.Checked));

                app.Do(() => app.Field<ToolStripMenuItem>("showAllToolStripMenuItem").PerformClick());
                Assert.True(app.Get(() => Enumerable.Range(0, 4).All(i => Zoom(app, i).Visible)));
                // F11 lays the four windows out in the quarters of the screen.
                app.Do(() => app.Main.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Main, new object[] { new KeyEventArgs(Keys.F11) }));
                System.Drawing.Size screen = SystemInformation.PrimaryMonitorSize;
                // Zoom window 4 starts at the screen's centre point, the top-left corner of the
                // bottom-right quarter.
                Assert.Equal(new System.Drawing.Point(screen.Width / 2, screen.Height / 2), app.Get(() => Zoom(app, 3).Location));
                app.Do(() => app.Field<ToolStripMenuItem>("hideAllToolStripMenuItem").PerformClick());
                // Hide All also unchecks all four buttons, toolStripMain1 to toolStripMain4.
                Assert.True(app.Get(() => Enumerable.Range(0, 4).All(i => !Zoom(app, i).Visible && !app.Field<ToolStripButton>("toolStripMain" + (i + 1)).Checked)));
            }
        }

        [Fact]
        public void ZoomWindowFollowsItsSpinnersTheDraggedRectanglesItsChannelTabsAndItsThinning()
        {
            using (AppHost app = StartWithCapture())
            {
                // 1000 samples of 20 µs: 0.5 ms/div shows 250 records, from 2 ms = record 100.
                app.Do(() => app.Field<UpDownControl.UpdownBox>("DUD_Main1_SecDiv").Value = 0.0005);
                // The down and up handlers are raised only to apply the values just typed.
                app.Call("DUD_Main1_SecDiv_DownButtonclick", null, null);
                app.Do(() => app.Field<UpDownControl.DUDControl>("DUD_Main1_Position").Value = 0.002);
                app.Call("DUD_Main1_Position_UpButtonclick", null, null);
                Oscilloscope zoom = app.Get(() => Zoom(app, 0).Oscilloscope);
                Oscilloscope rough = app.Get(() => app.Field<RoughScopeWindow>("_RoughScopeWindow").Oscilloscope);
                Assert.Equal(250.0, app.Get(() => zoom.ActiveRecords));
                Assert.Equal(100.0, app.Get(() => zoom.Position));
                // The rough window holds zoom 1's position in PositionMainWindows[0].
                Assert.Equal(100.0, app.Get(() => rough.PositionMainWindows[0]));
                // Dragging the rectangle to record 300, then its right edge to record 500.
                app.Do(() => rough.Zoom1PositionChanged_Event(null, new Zoom1PositionArgs(300)));
                Assert.Equal(300.0, app.Get(() => zoom.Position));
                // Record 300 goes back to the spinner in seconds: 300 × 20 µs = 0.006.
                Assert.Equal(0.006, app.Get(() => app.Field<UpDownControl.DUDControl>("DUD_Main1_Position").Value), 9);
                app.Do(() => rough.Zoom1RPositionChanged_Event(null, new Zoom1RPositionArgs(500, 500)));
                Assert.Equal(200.0, app.Get(() => zoom.ActiveRecords));
                // From the left edge at 300 to the right edge at 500 is 200 records, and 200 × 20
                // µs ÷ 10 divisions = 0.0004 s/div.
                Assert.Equal(0.0004, app.Get(() => app.Field<UpDownControl.UpdownBox>("DUD_Main1_SecDiv").Value), 9);

                // The Zoom 2 tab shows channel 2 in zoom window 2 only; the window's toolbar
                // thins it to every third sample.
                bool show = !app.Get(() => app.Field<CheckBox>("Chk_Main2_CH2_Display").Checked);
                bool inZoom1 = app.Get(() => Zoom(app, 0).Oscilloscope.Channels[1].Enabled);
                app.Do(() => app.Field<CheckBox>("Chk_Main2_CH2_Display").Checked = show);
                Assert.Equal(show, app.Get(() => Zoom(app, 1).Oscilloscope.Channels[1].Enabled));
                // Chk_Ch2_MW2 follows the same state.
                Assert.Equal(show, app.Get(() => app.Field<CheckBox>("Chk_Ch2_MW2").Checked));
                // Zoom window 1 keeps its CH2 state.
                Assert.Equal(inZoom1, app.Get(() => Zoom(app, 0).Oscilloscope.Channels[1].Enabled));
                app.Do(() => Zoom(app, 1).ToolStripZoomWindow.Items.OfType<ToolStripComboBox>().Single().SelectedIndex = 2);
                // Index 2 of the window's toolbar combo gives Skip 2, every third sample, while
                // zoom window 1 stays at 0.
                Assert.Equal(2, app.Get(() => Zoom(app, 1).Oscilloscope.Skip));
                Assert.Equal(0, app.Get(() => Zoom(app, 0).Oscilloscope.Skip));
            }
        }

        [Fact]
        public void AltDigitPicksTheZoomWindowThatLeftRightMoveAndShiftLeftRightResize()
        {
            using (AppHost app = StartWithCapture())
            {
                app.Do(() => app.Field<UpDownControl.UpdownBox>("DUD_Main2_SecDiv").Value = 0.0005);
                // Zoom window 2 now shows 250 of the 1000 records.
                app.Call("DUD_Main2_SecDiv_DownButtonclick", null, null);
                Oscilloscope zoom = app.Get(() => Zoom(app, 1).Oscilloscope);
                RoughScopeWindow roughWindow = app.Field<RoughScopeWindow>("_RoughScopeWindow");
                // Alt+2 is taken and makes zoom window 2 the one the arrow keys act on.
                Assert.True(Key(app, Keys.Alt | Keys.D2));
                Assert.Equal(2, app.Get(() => roughWindow.OscilloscopeZoomingPanel.ActiveZoomWindow));
                Assert.True(app.Get(() => roughWindow.OscilloscopeZoomingPanel.Chk_Zoom2.Checked));
                // A step is 1% of the record: 10 records.
                Key(app, Keys.Right);
                Key(app, Keys.Right);
                Key(app, Keys.Right);
                // Three Right steps of 10 records each, starting from position 0.
                Assert.Equal(30.0, app.Get(() => zoom.Position));
                Key(app, Keys.Left);
                Assert.Equal(20.0, app.Get(() => zoom.Position));
                double records = app.Get(() => zoom.ActiveRecords);
                Key(app, Keys.Shift | Keys.Right);
                // Shift+Right widens by one step; two Shift+Left steps then end below the starting
                // width.
                Assert.True(app.Get(() => zoom.ActiveRecords) > records, "Shift+Right widens the zoom window");
                Key(app, Keys.Shift | Keys.Left);
                Key(app, Keys.Shift | Keys.Left);
                Assert.True(app.Get(() => zoom.ActiveRecords) < records, "Shift+Left narrows it");
            }
        }

        [Fact]
        public void CursorsFromThePanelAreDraggedOnTheScopeAndReadOutPerChannel()
        {
            using (AppHost app = StartWithCapture())
            {
                RoughScopeWindow roughWindow = app.Field<RoughScopeWindow>("_RoughScopeWindow");
                Oscilloscope rough = roughWindow.Oscilloscope;
                // Cursor A is switched on through the zooming panel's private check box.
                app.Do(() => AppHost.Private<CheckBox>(roughWindow.OscilloscopeZoomingPanel, "Chk_CurSorA").Checked = true);
                // OscilloscopeArea is read by reflection with both public and non-public flags.
                System.Drawing.Rectangle area = app.Get(() => (System.Drawing.Rectangle)rough.GetType().GetProperty("OscilloscopeArea", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(rough));
                // The horizontal middle of the area lies about halfway through the 1000 records.
                int x = area.Left + area.Width / 2;
                Mouse(app, rough, "Oscilloscope_MouseDown", x, area.Top + 10);
                Mouse(app, rough, "Oscilloscope_MouseMove", x, area.Top + 10);
                // Down, move and up all happen at one point, as a drag that ends where it began.
                Mouse(app, rough, "Oscilloscope_MouseUp", x, area.Top + 10);
                int index = app.Get(() => rough.CursorARecordIndex);
                // Half of 1000 is 500; the range allows for where the middle pixel falls.
                Assert.InRange(index, 400, 600);
                // The readouts are checked after a repaint.
                app.Do(() => rough.Refresh());
                Label readout = app.Get(() => AppHost.Private<Label[]>(roughWindow.OscilloscopeChannelDate, "lblChannelCursorAs")[0]);
                // The ramp's value at record i is i, so the CH1 readout shows the index itself, in
                // E format for the current UI culture.
                Assert.Equal("Ver-A : " + string.Format(System.Globalization.CultureInfo.CurrentUICulture, "{0:E}", (double)index), app.Get(() => readout.Text));
                app.Do(() => AppHost.Private<CheckBox>(roughWindow.OscilloscopeZoomingPanel, "Chk_CurSorA").Checked = false);
                app.Do(() => rough.Refresh());
                // With the cursor off, the readout keeps only its label.
                Assert.Equal("Ver-A : ", app.Get(() => readout.Text));
            }
        }

        [Fact]
        public void ViewMenuTogglesTheBarsTheControlAndSettingsWindowsAndToolsSetSmoothing()
        {
            using (AppHost app = StartWithCapture())
            {
                app.Do(() => app.Field<ToolStripMenuItem>("toolBarToolStripMenuItem").PerformClick());
                app.Do(() => app.Field<ToolStripMenuItem>("statusBarToolStripMenuItem").PerformClick());
                // Both bars start shown, so one click each hides them.
                Assert.False(app.Get(() => app.Field<ToolStrip>("toolStrip").Visible), "toolbar");
                Assert.False(app.Get(() => app.Field<StatusStrip>("statusStrip").Visible), "status bar");
                bool smooth = !app.Get(() => app.Field<ToolStripMenuItem>("optionsToolStripMenuItem").Checked);
                app.Do(() => app.Field<ToolStripMenuItem>("optionsToolStripMenuItem").PerformClick());
                // Options toggles smoothing both in GraphSmoothing and in the app settings.
                Assert.Equal(smooth, GraphSmoothing.Enabled);
                Assert.Equal(smooth, AWatcherPlusSettings.Settings.AppSettings.GraphSmoothing);

                Form control = app.Field<Form>("ControlWindowsForm");
                Form settings = app.Field<DummyWindowChannelSettings>("SettingWindowsForm");
                ToolStripMenuItem ctrlQ = app.Field<ToolStripMenuItem>("toolbarToolStripMenuControlWindow");
                ToolStripMenuItem ctrlW = app.Field<ToolStripMenuItem>("toolbarToolStripMenuChannelSettings");
                Assert.Equal(Keys.Control | Keys.Q, app.Get(() => ctrlQ.ShortcutKeys));
                Assert.Equal(Keys.Control | Keys.W, app.Get(() => ctrlW.ShortcutKeys));
                // Their close buttons only hide them, and the menu items show them again.
                app.Do(() => control.Close());
                app.Do(() => settings.Close());
                Assert.False(app.Get(() => control.Visible || settings.Visible || ctrlQ.Checked || ctrlW.Checked));
                // Each menu item shows its window again and becomes checked.
                app.Do(() => ctrlQ.PerformClick());
                app.Do(() => ctrlW.PerformClick());
                Assert.True(app.Get(() => control.Visible && settings.Visible && ctrlQ.Checked && ctrlW.Checked));
            }
        }

        [Fact]
        public void SetColorPaintsTheBackgroundOfAllScopes()
        {
            using (AppHost app = StartWithCapture())
            {
                ColorDialog picker = app.Field<ColorDialog>("clrPicker");
                // The call is queued with BeginInvoke because the colour dialog is modal. The test
                // waits for the dialog, sets the colour and presses OK.
                app.Main.BeginInvoke(new Action(() => app.Call("colorToolStripMenuItem_Click", null, null)));
                Form dialog = null;
                app.Until(() => (dialog = app.Dialogs().FirstOrDefault()) != null, "the colour dialog");
                app.Do(() => picker.Color = System.Drawing.Color.Navy);
                // OK is searched for at any depth of the dialog's control tree.
                app.Do(() => AllControls(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick());
                app.Until(() => app.Dialogs().Length == 0, "the dialog closed");
                // The colour goes to the data-acquisition settings, to the rough scope and to all
                // four zoom scopes.
                Assert.Equal(System.Drawing.Color.Navy.ToArgb(), app.Get(() => AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor().ToArgb()));
                Assert.Equal(System.Drawing.Color.Navy.ToArgb(), app.Get(() => app.Field<RoughScopeWindow>("_RoughScopeWindow").Oscilloscope.OscilloscopeAreaColor.ToArgb()));
                Assert.True(app.Get(() => Enumerable.Range(0, 4).All(i => Zoom(app, i).Oscilloscope.OscilloscopeAreaColor.ToArgb() == System.Drawing.Color.Navy.ToArgb())));
            }
        }

        static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            // Depth first: each control comes before its own children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        [Fact]
        public void DSpaceAndCtrlCWorkFromTheScopeWindow()
        {
            using (AppHost app = StartWithCapture())
            {
                CheckBox ch2 = app.Field<CheckBox>("Chk_Rough_CH2_Display");
                // The chained assignment sets CH3 and then CH2 to shown, so shown is true below.
                app.Do(() => ch2.Checked = app.Field<CheckBox>("Chk_Rough_CH3_Display").Checked = true);
                bool shown = app.Get(() => ch2.Checked);
                // D opens the channel display dialog; its box for channel 2 switches the rough
                // window's channel 2 off.
                app.Main.BeginInvoke(new Action(() => app.Call("ProcessKeyStroke", Keys.D)));
                Form dialog = null;
                app.Until(() => (dialog = Application.OpenForms.OfType<DisplayChannelSelection>().FirstOrDefault(f => f.Visible)) != null, "the display dialog");
                // Tag 1 is channel 2, zero-based like the scope channels.
                app.Do(() => dialog.Controls.OfType<CheckBox>().Single(c => (int)c.Tag == 1).Checked = !shown);
                app.Do(() => dialog.Close());
                Assert.Equal(!shown, app.Get(() => ch2.Checked));
                Assert.Equal(!shown, app.Get(() => app.Field<RoughScopeWindow>("_RoughScopeWindow").Oscilloscope.Channels[1].Enabled));
                // The readouts of channels 1 and 3 stay, side by side.
                Panel[] readouts = AppHost.Private<Panel[]>(app.Field<RoughScopeWindow>("_RoughScopeWindow").OscilloscopeChannelDate, "pnlChannels");
                Assert.Equal(new[] { true, false, true }, app.Get(() => readouts.Take(3).Select(p => p.Visible).ToArray()));
                // With channel 2 hidden, channel 3's readout moves next to channel 1's, 6 pixels
                // to its right.
                Assert.Equal(app.Get(() => readouts[0].Right + 6), app.Get(() => readouts[2].Left));

                // Space is taken from the scope window (it hands the focus to the settings).
                RoughScopeWindow rough = app.Field<RoughScopeWindow>("_RoughScopeWindow");
                // The scope window is made active first, because the key handling depends on which
                // form is active.
                Activate(app, rough);
                Assert.True(Key(app, Keys.Space));

                // Ctrl+C copies the scope window's picture (Mono's clipboard keeps an image but
                // does not give it back to the process), and nothing from another window.
                Form settings = app.Field<DummyWindowChannelSettings>("SettingWindowsForm");
                Activate(app, settings);
                // The clipboard is cleared first so that an earlier image cannot pass for a copy.
                app.Do(() => Clipboard.Clear());
                Key(app, Keys.Control | Keys.C);
                Assert.False(app.Get(() => Clipboard.ContainsImage()), "copied from the settings window");
                Activate(app, rough);
                // The copy is made only while the scope window is active.
                Assert.True(Key(app, Keys.Control | Keys.C));
                Assert.True(app.Get(() => Clipboard.ContainsImage()), "copied from the scope window");
            }
        }
    }
}
