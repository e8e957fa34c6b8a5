/*
 * Drives the main form against the running board: choosing a port, the connection status and its
 * recovery after the board goes away, loading and clearing the variable list, the about box,
 * writing, reading, auto reading and deleting rows in the watch grid, and the command logger.
 * Private controls and handlers are reached by their field and method names, so renaming them
 * breaks these tests. Clicks that open a modal box are posted with BeginInvoke and the box is
 * closed by the test, and app.Until polls wherever the program answers later. All tests share one
 * Board through the collection, so a test that stops it must start it again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// The board-link and variable jobs through the main form, against the board stand-in.
    /// </summary>
    [Collection("Board")]
    public class BoardLinkTests
    {
        /// <summary>
        /// The collection's shared board; stopping it affects every later test until it is started
        /// again.
        /// </summary>
        readonly Board _board;

        public BoardLinkTests(Board board)
        {
            _board = board;
        }

        /// <summary>
        /// Text of the connection label in the status strip, read through app.Get.
        /// </summary>
        static string Status(AppHost app)
        {
            return app.Get(() => app.Field<ToolStripStatusLabel>("toolStripStatusConnection").Text);
        }

        [Fact]
        public void PortListConnectCheckAndReconnect()
        {
            using (AppHost app = AppHost.StartConnected())
            {
                ToolStripComboBox ports = app.Field<ToolStripComboBox>("tsComboSerialPorts");
                // Calling the DropDown handler directly refreshes the port list the way opening
                // the combo does.
                app.Call("tsComboSerialPorts_DropDown", ports, EventArgs.Empty);
                Assert.Contains(_board.Port, app.Get(() => ports.Items.Cast<string>().ToArray()));
                // Selecting the port starts the connection; the board's CPU name then appears and
                // the port name is kept in the settings.
                app.Do(() => ports.SelectedIndex = ports.Items.IndexOf(_board.Port));
                app.Until(() => Status(app) == "Ready", "Ready after choosing the port");
                Assert.Equal("CPU : SIM-CPU32", app.Get(() => app.Field<ToolStripStatusLabel>("toolStripCPUName").Text));
                Assert.Equal(_board.Port, AWatcherPlusSettings.Settings.PortSettings.PortName);

                // With the board present, the check leaves the status at Ready.
                app.Call("tsButtonCheckConnection_Click", null, EventArgs.Empty);
                Assert.Equal("Ready", Status(app));

                // The next read finds the board gone.
                LoadVariables(app, Path.Combine(Board.Root, "stubs", "ScopeBoard", "variables.csv"));
                Assert.Equal("Variable List Loaded Successfully", app.CloseMessageBox());
                // Row 0 gets 0x20000004 (536870916, the address of "counter") with read on, so the
                // read click below has a request to send.
                Pick(app, 0, 0x20000004, 0, true, false, null);
                _board.Stop();
                try
                {
                    // The read after Stop is what makes the program notice the lost board.
                    app.Do(() => app.Field<ToolStripButton>("toolStripButtonReadData").PerformClick());
                    // "No Connection", then "Connecting" while the 3 s timer probes the port
                    app.Until(() => app.Field<ToolStripStatusLabel>("toolStripCPUName").Text == "CPU : -- ", "the disconnected state", 30);
                    // While disconnected, the status is not Ready and reading is disabled.
                    Assert.NotEqual("Ready", Status(app));
                    Assert.True(app.Get(() => !app.Field<ToolStripButton>("toolStripButtonReadData").Enabled));
                }
                finally
                {
                    // the later tests need the board
                    _board.Start(_board.Port);
                }
                // Once the board runs on the same path again, the program reconnects within 30 s.
                app.Until(() => Status(app) == "Ready", "the reconnect", 30);
            }
        }

        static void ChooseFile(AppHost app, Action open, string path)
        {
            // Posting the opening action lets Do return while the file dialog is open, so
            // app.FileDialog can answer it with the path.
            app.Do(() => app.Main.BeginInvoke(open));
            app.FileDialog(path);
        }

        static string WriteCsv(string text)
        {
            // A fresh name per call keeps each test's CSV apart; the file stays in the temp
            // folder.
            string path = Path.Combine(Path.GetTempPath(), "vars" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(path, text);
            return path;
        }

        static void LoadVariables(AppHost app, string path)
        {
            ToolStripButton button = app.Field<ToolStripButton>("toolStripButtonLoadCSV");
            ChooseFile(app, () => button.PerformClick(), path);
        }

        static int ComboCount(AppHost app)
        {
            // The channel 1 variable combo is counted to check that loading and clearing reach the
            // combos.
            return app.Get(() => app.Field<ComboBox>("cmb_CH1_Variable").Items.Count);
        }

        [Fact]
        public void LoadVariablesFillsListAndCombosRefusesWrongColumnsAndClears()
        {
            using (AppHost app = AppHost.StartConnected())
            {
                DataTable list = app.Field<DataTable>("dtVariableList");
                LoadVariables(app, Path.Combine(Board.Root, "stubs", "ScopeBoard", "variables.csv"));
                Assert.Equal("Variable List Loaded Successfully", app.CloseMessageBox());
                // The supplied variables.csv yields eleven rows in both the table and the combo.
                Assert.Equal(11, app.Get(() => list.Rows.Count));
                Assert.Equal(11, ComboCount(app));
                // The filter uses the decimal form of 0x20000004; the row found must be "counter".
                Assert.Equal("counter", app.Get(() => list.Select("[Variable Address Value] = 536870916")[0]["Variable Name"]));

                // A line with two columns is refused with the line number and column counts, and
                // the earlier list and combos are kept at eleven.
                LoadVariables(app, WriteCsv("20001000,flag\n"));
                Assert.Equal("Line 1 has 2 columns; 3 columns expected.", app.CloseMessageBox());
                Assert.Equal(11, app.Get(() => list.Rows.Count));
                Assert.Equal(11, ComboCount(app));

                // Clearing asks a question first, so the click is posted; the box is found by its
                // type name and its Yes button is clicked with the & mnemonic stripped.
                app.Do(() => app.Main.BeginInvoke((Action)(() => app.Field<ToolStripMenuItem>("clearVariableListToolStripMenuItem").PerformClick())));
                Form box = null;
                app.Until(() => (box = app.Dialogs().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))) != null, "the question");
                app.Do(() => AppHost.Find<Button>(box).First(b => b.Text.Replace("&", "") == "Yes").PerformClick());
                // A Yes empties the table, and the combo is emptied with it.
                app.Until(() => list.Rows.Count == 0, "an empty list");
                Assert.Equal(0, ComboCount(app));
            }
        }

        [Fact]
        public void AboutShowsTheBoardInformation()
        {
            using (AppHost app = AppHost.StartConnected())
            {
                ToolStripMenuItem about = app.Field<ToolStripMenuItem>("aboutToolStripMenuItem");
                app.Do(() => app.Main.BeginInvoke((Action)(() => about.PerformClick())));
                // The dialog is a field of the main form, so its text box can be read after it is
                // shown.
                AboutIncircuitScope dialog = app.Field<AboutIncircuitScope>("_AboutIncircuitScope");
                // The board information arrives later than the dialog, so the wait includes the
                // CPU name.
                app.Until(() => dialog.Visible && AppHost.Find<TextBox>(dialog).First().Text.Contains("SIM-CPU32"), "the board information");
                string text = app.Get(() => AppHost.Find<TextBox>(dialog).First().Text);
                Assert.Contains("ICS S/W Version  : 2.5", text);
                Assert.Contains("ICS H/W Model No : 3", text);
                Assert.Contains("Target CPU Lib Version  : 1.4", text);
                // Its product line shows Application.ProductVersion, the program's informational
                // version when it runs as itself (here the test runner is the entry assembly): the
                // plain version, without the build's source revision.
                Assert.Equal("1.0.0", typeof(IncircuitScopeMDI).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
            }
        }

        /// <summary>
        /// Sets a watch grid row's cells directly: address, Q in the Scale cell as sbyte, the read
        /// and write flags, and a write value only when one is given.
        /// </summary>
        static void Pick(AppHost app, int row, uint address, int q, bool read, bool write, double? value)
        {
            DataGridView grid = app.Field<DataGridView>("datagridControlVariable");
            app.Do(() =>
            {
                DataGridViewCellCollection cells = grid.Rows[row].Cells;
                cells[DataGridColumns.VariableAddress].Value = address;
                cells[DataGridColumns.Scale].Value = (sbyte)q;
                cells[DataGridColumns.ReadIs].Value = read;
                cells[DataGridColumns.WriteIs].Value = write;
                if (value != null)
                    cells[DataGridColumns.Write].Value = value.Value;
            });
        }

        /// <summary>
        /// Types a text into a cell as the user does: edit, then leave the cell.
        /// </summary>
        static void Type(AppHost app, int row, int column, string text)
        {
            DataGridView grid = app.Field<DataGridView>("datagridControlVariable");
            // EndEdit returns false when the grid refuses the typed text, which fails the assert
            // with that text.
            Assert.True(app.Get(() =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[column];
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                return grid.EndEdit();
            }), "the grid takes " + text);
        }

        /// <summary>
        /// Clicks a tool strip button without waiting, so that a message box cannot block the test.
        /// </summary>
        static void Click(AppHost app, string button)
        {
            ToolStripButton item = app.Field<ToolStripButton>(button);
            // Posting the click lets Do return even when the handler shows a message box.
            app.Do(() => app.Main.BeginInvoke((Action)(() => item.PerformClick())));
        }

        /// <summary>
        /// Waits until the program has no command queued or on the way to the board.
        /// </summary>
        static void UntilAllCommandsAnswered(AppHost app, string what)
        {
            DeviceCommunication.CommunicationHandler handler = app.Field<DeviceCommunication.CommunicationHandler>("_CommunicationHandler");
            // The program is idle when its background worker is not busy and the High, Normal and
            // Low command lists are all empty.
            app.Until(() => !AppHost.Private<System.ComponentModel.BackgroundWorker>(handler, "_BackgroundWorker").IsBusy
                && new[] { "High", "Normal", "Low" }.All(list => AppHost.Private<System.Collections.IList>(handler, "UnHandledCommandList" + list).Count == 0), what);
        }

        static string Shown(AppHost app, int row)
        {
            DataGridView grid = app.Field<DataGridView>("datagridControlVariable");
            // FormattedValue gives the text as the grid shows it, so results compare as strings
            // like "200".
            return app.Get(() => Convert.ToString(grid.Rows[row].Cells[DataGridColumns.Read].FormattedValue));
        }

        [Fact]
        public void WatchGridReadsWritesAutoReadsAndDeletesRows()
        {
            using (AppHost app = AppHost.StartConnected())
            {
                DataGridView grid = app.Field<DataGridView>("datagridControlVariable");
                // Four variables with type values 3, 2, 7 and 8 in the third column.
                LoadVariables(app, WriteCsv("20000008,sine_amplitude,3\n20000004,counter,2\n20001000,flag,7\n20001001,bits,8\n"));
                Assert.Equal("Variable List Loaded Successfully", app.CloseMessageBox());

                // Write: value * 2^Q goes to the board, and a read shows it / 2^Q.
                Pick(app, 0, 0x20000008, 2, true, true, 200);
                // Row 0 writes 200 with Q 2, so 800 goes to the board and reads back as 800 / 4 =
                // 200; rows 1 and 2 use Q 0 and get their values typed below.
                Pick(app, 1, 0x20001000, 0, true, true, null);
                Pick(app, 2, 0x20001001, 0, true, true, null);
                // Values are typed through the cell editor, so the grid's own parsing handles
                // "true" and the bit string.
                Type(app, 1, DataGridColumns.Write, "true");
                Type(app, 2, DataGridColumns.Write, "00000101");
                // picking a variable sets the row's data type
                Assert.Equal((sbyte)8, app.Get(() => grid.Rows[2].Cells[DataGridColumns.DataTypeValue].Value));
                Click(app, "toolStripButtonWrite");
                // The write is queued behind whatever the program still has to send: read until
                // the written value shows.
                app.Until(() =>
                {
                    // Each pass clicks Read again, which queues more reads; the wait below lets
                    // them all finish.
                    app.Field<ToolStripButton>("toolStripButtonReadData").PerformClick();
                    return Shown(app, 0) == "200";
                }, "the written value");
                UntilAllCommandsAnswered(app, "the reads clicked meanwhile");
                // No open dialog shows that no write or read was refused.
                Assert.Empty(app.Dialogs());
                Assert.Equal("true", Shown(app, 1));
                Assert.Equal("00000101", Shown(app, 2));

                // Out of the type's range (250000 * 4 > Int16.MaxValue): refused, nothing sent.
                Pick(app, 0, 0x20000008, 2, true, true, 250000);
                Click(app, "toolStripButtonWrite");
                // CloseMessageBox returns the closed box's text, here the int16 overflow refusal.
                Assert.Equal("Value was either too large or too small for an int16.", app.CloseMessageBox());

                // Auto read at 200 ms: the counter changes between reads until switched off.
                // Picking a name sets the row's address and type, and checks R?.
                Type(app, 3, DataGridColumns.VariableAddress, "counter");
                // Typing the name "counter" sets the address to 0x20000004.
                Assert.Equal((uint)0x20000004, app.Get(() => grid.Rows[3].Cells[DataGridColumns.VariableAddress].Value));
                ToolStripComboBox interval = app.Field<ToolStripComboBox>("toolStripComboBoxAutoReadInterval");
                // Choosing "200 msec" is what sets the timer interval checked below.
                app.Do(() => interval.SelectedItem = "200 msec");
                app.Do(() => app.Field<ToolStripButton>("toolStripButtonAutoRead").PerformClick());
                Assert.Equal(200, app.Get(() => app.Field<System.Windows.Forms.Timer>("_AutoReadTimer").Interval));
                // Row 3 stays empty until the first automatic read arrives.
                app.Until(() => Shown(app, 3) != "", "an automatic read");
                string first = Shown(app, 3);
                // A value differing from the first proves repeated reads are taking place.
                app.Until(() => Shown(app, 3) != first, "a changed counter");
                // The refused write left row 0 at its earlier value of 200.
                Assert.Equal("200", Shown(app, 0));
                app.Do(() => app.Field<ToolStripButton>("toolStripButtonAutoRead").PerformClick());
                // The second click on the same button switches the timer off.
                Assert.False(app.Get(() => app.Field<System.Windows.Forms.Timer>("_AutoReadTimer").Enabled));
                // Waits for a read still under way, so that no answer arrives after the test ends.
                UntilAllCommandsAnswered(app, "the last automatic read");

                // Delete Row from the context menu empties the selected row.
                app.Do(() =>
                {
                    // Only one cell of row 3 is selected, so the delete acts on that row alone.
                    grid.ClearSelection();
                    grid.Rows[3].Cells[DataGridColumns.Read].Selected = true;
                    app.Field<ToolStripMenuItem>("toolStripMenuItemDeleteRow").PerformClick();
                });
                // The deleted row's address is back to DBNull while row 0 keeps 0x20000008.
                Assert.Equal(DBNull.Value, app.Get(() => grid.Rows[3].Cells[DataGridColumns.VariableAddress].Value));
                Assert.Equal((uint)0x20000008, app.Get(() => grid.Rows[0].Cells[DataGridColumns.VariableAddress].Value));
            }
        }

        [Fact]
        public void CommandLoggerListsCommandsAndRefusalTexts()
        {
            // The program is started and closed once before Debug = 1 is written under
            // AWatcherPlusSettings in the user INI file, and the second start reads that setting.
            using (AppHost app = AppHost.StartConnected())
            {
            }
            new Framework.Utilities.IniFileHandler(Settings.ApplicationSettingsData.UserAppINIFile).WriteValue("AWatcherPlusSettings", "Debug", "1");
            using (AppHost app = AppHost.Start(false))
            {
                // This start does not wait for the connection itself, so Ready is awaited here.
                app.Until(() => app.Field<ToolStripStatusLabel>("toolStripStatusConnection").Text == "Ready", "Ready");
                // With Debug set, the Debug menu is visible.
                Assert.True(app.Get(() => app.Field<ToolStripMenuItem>("debugToolStripMenuItem").Visible));
                app.Do(() => app.Field<ToolStripMenuItem>("showCommandLoggerToolStripMenuItem").PerformClick());
                // The logger is looked up by its form name among the open forms.
                Form logger = app.Get(() => Application.OpenForms["CommandLogger"]);
                Assert.True(app.Get(() => logger.Visible));
                ListBox lines = app.Get(() => AppHost.Find<ListBox>(logger).First());

                // The program's debug command handler sends a sampling time of 0, which the board
                // refuses with code 16.
                app.Call("toolStripMenuItem_ScopeName_Click", new ToolStripMenuItem { Name = "setSamplingTimeToolStripMenuItem" }, EventArgs.Empty);
                // The logger line pairs the board's error code 16 with command 43.
                app.Until(() => lines.Items.Contains("Error code: 16 Parameter out of range command 43"), "the refusal text");
                // The command's name also appears as a header line.
                Assert.Contains("-----SamplingTimeSet-----", app.Get(() => lines.Items.Cast<string>().ToArray()));

                app.Do(() => app.Field<ToolStripMenuItem>("hideCommandLoggerToolStripMenuItem").PerformClick());
                // Hiding leaves the form object in place, only no longer visible.
                Assert.False(app.Get(() => logger.Visible));
            }
        }
    }
}
