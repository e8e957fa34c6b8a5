/*
 * Runs the whole program through AppHost, with the shared Board fixture, and checks that project
 * files and wave files restore what the controls showed. StartWithVariables loads a three-line
 * variable CSV through the menu and its file dialog, then puts two of the variables on channels 1
 * and 2. Shown reads every project setting from the form's fields into one string, so that a save,
 * a change and a reload compare as two strings. Click and app.Post start actions that may open
 * modal dialogs, and the test then continues through FileDialog, CloseMessageBox and Until.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceCommunication;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// Being in the Board collection shares the fixture and keeps these tests from running in
    /// parallel with BoardTests.
    /// </summary>
    [Collection("Board")]
    public class ProjectTests
    {
        /// <summary>
        /// The fixture is taken only so that it exists while these tests run; it is not used.
        /// </summary>
        public ProjectTests(Board board)
        {
        }

        /// <summary>
        /// Deletes whatever an earlier run left, so the file-existence waits below cannot be met by
        /// old files.
        /// </summary>
        static string NewFolder(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "IncircuitScopeTests", name);
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
            return dir;
        }

        static AppHost StartWithVariables(string dir)
        {
            string csv = Path.Combine(dir, "vars.csv");
            // The hex addresses in the first column are the ones the channel combo boxes are given
            // below as uint values.
            File.WriteAllText(csv, "20000006,sine_wave,3\n2000000C,ramp,6\n20000004,counter,2\n");
            return AppHost.StartConnected().Then(app =>
            {
                // The menu click is posted, so the modal file dialog it opens does not block the
                // test, which then answers it.
                app.Post("loadVariablesToolStripMenuItem_Click", null, EventArgs.Empty);
                app.FileDialog(csv);
                Assert.Equal("Variable List Loaded Successfully", app.CloseMessageBox());
                app.Do(() =>
                {
                    app.Field<ComboBox>("cmb_CH1_Variable").SelectedValue = 0x20000006u;
                    app.Field<ComboBox>("cmb_CH2_Variable").SelectedValue = 0x2000000Cu;
                });
            });
        }

        static void Click(AppHost app, object window, string button)
        {
            // Reflection reads the toolbar item, which may be private, by field name. BeginInvoke
            // queues the click on the main form's thread without waiting, because the click may
            // open a modal dialog.
            ToolStripItem item = (ToolStripItem)window.GetType().GetField(button, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
            app.Main.BeginInvoke((Action)(() => item.PerformClick()));
        }

        /// <summary>
        /// What the project holds, as the controls show it.
        /// </summary>
        static string Shown(AppHost app)
        {
            return app.Get(() =>
            {
                List<string> s = new List<string>();
                for (int ch = 1; ch <= 2; ch++)
                {
                    s.Add(app.Field<ComboBox>("cmb_CH" + ch + "_Variable").Text);
                    s.Add(app.Field<ComboBox>("cmb_CH" + ch + "_DataType").Text);
                    s.Add(app.Field<ComboBox>("cmb_CH" + ch + "_Scale").Text);
                    // The colour is shown as ARGB hex, so a colour-dialog choice compares as text.
                    s.Add(app.Field<Label>("lbl_CH" + ch + "_Clr").BackColor.ToArgb().ToString("X"));
                    s.Add(app.Field<DomainUpDown>("UD_CH" + ch + "_ValDiv").Text);
                    s.Add(app.Field<UpDownControl.DUDControl>("DUD_CH" + ch + "_OffSet").Value.ToString());
                }
                s.Add(app.Field<ComboBox>("cmb_R_Source").Text);
                s.Add(app.Field<RadioButton>("RB_Rough_Fall").Checked + "/" + app.Field<RadioButton>("RB_Rough_Single").Checked + "/" + app.Field<RadioButton>("RB_Rough_Normal").Checked);
                s.Add(app.Field<UpDownControl.DUDControl>("DUD_Rough_Level").Value.ToString());
                s.Add(((Control)app.Field<UpDownControl.UpdownBox>("UD_Rough_TimeDiv")).Text);
                s.Add(((Control)app.Field<UpDownControl.UpdownBox>("UD_Rough_Sample")).Text);
                // Record length and g_TrgPosition share one entry. After the settings below it
                // reads "500 samples, trigger at 201".
                s.Add(app.Field<NumericUpDown>("UD_Rough_Length").Value + " samples, trigger at " + app.Field<uint>("g_TrgPosition"));
                s.Add(((Control)app.Field<UpDownControl.UpdownBox>("DUD_Main1_SecDiv")).Text);
                s.Add(app.Field<DataTable>("dtVariableList").Rows.Count + " variables");
                // Only the first watch row is compared, with its cells joined by semicolons.
                s.Add(string.Join(";", app.Field<DataTable>("dtVariableData").Rows[0].ItemArray));
                return string.Join(" | ", s);
            });
        }

        [Fact]
        public void SaveProjectAsAndOpenProjectKeepTheSettingsAndAStartReopensIt()
        {
            string dir = NewFolder("project");
            string project = Path.Combine(dir, "bench.env");
            string saved;
            using (AppHost app = StartWithVariables(dir))
            {
                app.Do(() =>
                {
                    app.Field<ComboBox>("cmb_CH1_DataType").SelectedValue = (sbyte)EDataTypes.UINT16;
                    app.Field<ComboBox>("cmb_CH2_Scale").SelectedValue = (sbyte)4;
                    app.Field<DomainUpDown>("UD_CH1_ValDiv").SelectedIndex = 3;
                    app.Field<UpDownControl.DUDControl>("DUD_CH2_OffSet").Value = 1.5;
                    // Each value set is followed by the handler for a button click or a focus
                    // leave, so the form applies it as it would a user's edit.
                    app.Call("DUD_CH2_OffSet_DownButtonclick", null, EventArgs.Empty);
                    app.Field<ComboBox>("cmb_R_Source").SelectedIndex = 1;
                    app.Field<RadioButton>("RB_Rough_Fall").Checked = true;
                    app.Field<RadioButton>("RB_Rough_Single").Checked = true;
                    app.Field<UpDownControl.DUDControl>("DUD_Rough_Level").Value = 2.5;
                    app.Call("DUD_Rough_Level_TextBoxTextLeave", null, EventArgs.Empty);
                    app.Field<UpDownControl.UpdownBox>("UD_Rough_TimeDiv").Value = 0.0005;
                    app.Call("UD_Rough_TimeDiv_UpButtonclick", null, EventArgs.Empty);
                    // 10 us, below the limit a start begins with (20 us) until the board's come
                    app.Field<UpDownControl.UpdownBox>("UD_Rough_Sample").Value = 0.00001;
                    // 10 µs also makes the trigger position below work out to a whole number of
                    // samples.
                    app.Call("UD_Rough_Sample_UpButtonclick", null, EventArgs.Empty);
                    // The position is given in seconds: 0.00201 s / 0.00001 s per sample = 201,
                    // the trigger position checked below.
                    app.Field<UpDownControl.DUDControl>("spinTriggerPosition").Value = 0.00201;
                    app.Call("DUD_Triger_Position_TextBoxTextLeave", null, EventArgs.Empty);
                    app.Field<UpDownControl.UpdownBox>("DUD_Main1_SecDiv").Value = 0.0001;
                    app.Call("DUD_Main1_SecDiv_DownButtonclick", null, EventArgs.Empty);
                    DataRow watch = app.Field<DataTable>("dtVariableData").Rows[0];
                    // The watch row gets a variable address and a value to write, so the saved
                    // project also holds watch data.
                    watch["Variable Name"] = 0x2000000Cu;
                    watch["Write"] = "7";
                });
                // A colour picked in the colour dialog.
                app.Post("lbl_CH1_Clr_Click", app.Field<Label>("lbl_CH1_Clr"), EventArgs.Empty);
                // The colour dialog is modal, so the test waits until it is open, then sets the
                // picker's colour and closes the dialog with OK.
                app.Until(() => app.Dialogs().Any(f => f.Text == "Color"), "the colour dialog");
                app.Do(() =>
                {
                    app.Field<ColorDialog>("clrPicker").Color = Color.FromArgb(255, 10, 20, 30);
                    Form dialog = app.Dialogs().First(f => f.Text == "Color");
                    dialog.DialogResult = DialogResult.OK;
                });
                app.Until(() => app.Dialogs().Length == 0, "the colour dialog to close");
                saved = Shown(app);
                Assert.Contains("| 10.00u | 500 samples, trigger at 201 |", saved);

                // Save As writes bench.env and a bench.xml beside it. The wait is on the xml, and
                // after it both files are read.
                app.Post("saveProjectAsToolStripMeniItem_Click", null, EventArgs.Empty);
                app.FileDialog(project);
                app.Until(() => File.Exists(Path.Combine(dir, "bench.xml")), "bench.xml");
                Assert.Contains("sine_wave", File.ReadAllText(project));
                Assert.Contains("<TriggerEdge>Fall</TriggerEdge>", File.ReadAllText(Path.Combine(dir, "bench.xml")));

                // Changed after saving, then the project is opened from the toolbar.
                app.Do(() =>
                {
                    app.Field<ComboBox>("cmb_CH1_Variable").SelectedValue = 0x20000004u;
                    app.Field<ComboBox>("cmb_R_Source").SelectedIndex = 0;
                    app.Field<RadioButton>("RB_Rough_Rise").Checked = true;
                    app.Field<DataTable>("dtVariableData").Rows[0]["Write"] = "8";
                });
                // The reload must undo every change just made, so the controls show the saved
                // string again.
                Click(app, app.Main, "tsbLoadProject");
                app.FileDialog(project);
                app.Until(() => app.Dialogs().Length == 0, "the open dialog to close");
                Assert.Equal(saved, Shown(app));

                // Save Project writes to the current file.
                app.Do(() => app.Field<RadioButton>("RB_Rough_Normal").Checked = true);
                saved = Shown(app);
                // The toolbar save opens no dialog and writes to the file opened above. The wait
                // polls the xml until the new trigger mode shows.
                Click(app, app.Main, "tsbSaveProject");
                app.Until(() => File.ReadAllText(Path.Combine(dir, "bench.xml")).Contains("<TriggerMode>Normal</TriggerMode>"), "the saved trigger mode");
            }
            // Leaving the app records the project path in the user INI file. A new start then
            // reopens the project once the status reads Ready.
            Assert.Contains("ProjectPath=" + project, File.ReadAllText(Settings.ApplicationSettingsData.UserAppINIFile));
            using (AppHost app = AppHost.Start(false))
            {
                app.Until(() => app.Field<ToolStripStatusLabel>("toolStripStatusConnection").Text == "Ready", "Ready");
                Assert.Equal(saved, Shown(app));
            }
        }

        [Fact]
        public void WaveFilesOfTheRoughAndZoomWindowsComeBackAsAnOfflineView()
        {
            string dir = NewFolder("wave");
            using (AppHost app = StartWithVariables(dir))
            {
                // Samples put into all eight channels as a capture does.
                for (int k = 0; k < 10; k++)
                {
                    for (int ch = 0; ch < 8; ch++)
                    {
                        // Ten samples per channel: channel 1 gets k × -250.5 and the others k ×
                        // 300. At k = 3, channel 0 holds 900 and channel 1 holds -751.5, the
                        // values checked in lines[4] of each CSV.
                        app.Call("SetOscilloscopeChannelValue", ch, ch == 1 ? k * -250.5f : k * 300f);
                    }
                }
                RoughScopeWindow rough = app.Field<RoughScopeWindow>("_RoughScopeWindow");
                MainScopeWindow zoom = app.Field<MainScopeWindow[]>("_MainScopeWindow")[0];
                // Zoom 2 on and a trigger level of 50 are stored in the wave files, so the reload
                // can show they come back.
                app.Do(() => rough.OscilloscopeZoomingPanel.Chk_Zoom2.Checked = true);
                UpDownControl.DUDControl level = app.Field<UpDownControl.DUDControl>("DUD_Rough_Level");
                app.Do(() => level.Value = 50);
                app.Call("DUD_Rough_Level_TextBoxTextLeave", level, EventArgs.Empty);
                // saved where the decimal separator is a comma (the culture flows to the
                // program's thread with each call): the CSV keeps its columns
                CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                try
                {
                    // Saving under a .csv1 name also writes a .csv with the same base name, and
                    // the wait looks for that file.
                    Click(app, rough, "toolStripButtonSave");
                    app.FileDialog(Path.Combine(dir, "rough.csv1"));
                    app.Until(() => File.Exists(Path.Combine(dir, "rough.csv")), "rough.csv");
                    Click(app, zoom, "toolStripButtonSave");
                    app.FileDialog(Path.Combine(dir, "zoom.csv1"));
                    app.Until(() => File.Exists(Path.Combine(dir, "zoom.csv")), "zoom.csv");
                }
                finally
                {
                    // Restored in finally, so a failed save does not leave the test thread in the
                    // German culture.
                    Thread.CurrentThread.CurrentUICulture = culture;
                }
                foreach (string csv in new[] { "rough.csv", "zoom.csv" })
                {
                    string[] lines = File.ReadAllLines(Path.Combine(dir, csv));
                    // A header line plus the ten samples.
                    Assert.Equal(11, lines.Length);
                    Assert.StartsWith("Time[usec],CH1(sine_wave),CH2(ramp),CH3(", lines[0]);
                    // Under de-DE the values still come out in exponent form with a dot, so commas
                    // only separate columns.
                    Assert.StartsWith("80,9.000000E+002,-7.515000E+002,", lines[4]);
                }

                foreach (string file in new[] { "rough.csv1", "zoom.csv1" })
                {
                    // Each pass first undoes what the file holds: the data, the CH1 variable, zoom
                    // 2, the level and a channel colour. It also clears LoadCsv1File, which the
                    // load sets again, so the checks after the load show only restored state.
                    app.Do(() =>
                    {
                        app.Call("ClearChannelData");
                        app.Field<ComboBox>("cmb_CH1_Variable").SelectedValue = 0x20000004u;
                        rough.OscilloscopeZoomingPanel.Chk_Zoom2.Checked = false;
                        AWatcherPlusSettings.Settings.AppSettings.LoadCsv1File = false;
                        level.Value = -200;
                        zoom.Oscilloscope.Channels[0].ChannelColor = Color.Red;
                    });
                    app.Call("DUD_Rough_Level_TextBoxTextLeave", level, EventArgs.Empty);
                    Click(app, file == "rough.csv1" ? (object)rough : zoom, "toolStripButtonLoad");
                    app.FileDialog(Path.Combine(dir, file));
                    app.Until(() => AWatcherPlusSettings.Settings.AppSettings.LoadCsv1File, "the offline view of " + file);
                    List<float>[] data = app.Field<List<float>[]>("_ChannelDataList");
                    // Channel 1's samples, k × -250.5 for k from 0 to 9, come back in order.
                    Assert.Equal(new float[] { 0, -250.5f, -501, -751.5f, -1002, -1252.5f, -1503, -1753.5f, -2004, -2254.5f }, app.Get(() => data[1].ToArray()));
                    Assert.Equal("sine_wave", app.Field<ComboBox>("cmb_CH1_Variable").Text);
                    Assert.True(app.Get(() => rough.OscilloscopeZoomingPanel.Chk_Zoom2.Checked), "zoom 2 flag");
                    // the file's trigger level reaches the scope's header and marker
                    Assert.Equal(50, app.Get(() => rough.Oscilloscope.TriggerLevel));
                    // and its channel colours every zoom window's traces
                    Assert.Equal(app.Get(() => rough.Oscilloscope.Channels[0].ChannelColor), app.Get(() => zoom.Oscilloscope.Channels[0].ChannelColor));
                }
                // A plain CSV cannot be loaded back.
                Click(app, zoom, "toolStripButtonLoad");
                // A .csv picked in the load dialog is refused with a message box.
                app.FileDialog(Path.Combine(dir, "zoom.csv"));
                Assert.Equal("Invalid File Extension", app.CloseMessageBox());
            }
        }
    }
}
