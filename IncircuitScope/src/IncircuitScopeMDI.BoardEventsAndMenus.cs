/*
 * Handles the main window's connection status, the results of the board queries, its menus and its
 * variable list. Command batches finish in handlers that store the board's scope limits and
 * watch-channel count, resize the VariableData table to that count, and raise
 * CommunicationEstablished_Event only when every query succeeded. Close and error events from the
 * communication handler are posted back to the form's thread, where they disable the read, write,
 * auto-read and run controls. Load reads the project path from the INI file and loads that
 * project. It then starts a 3-second timer that calls Connect while the status text is not
 * "Ready". Closing saves the path and the project, then sets the CloseForm flags of the scope
 * windows. Loading a CSV refills both dtVariableList and _VariableList and rebinds the channel
 * combos. Where it can, it keeps the names already picked in the grid.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Framework.Utilities;



namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        #region Private Members

        /// <summary>
        /// CPU Name command execution finished event
        /// Read the CPU Name
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void CPUName_CommandExecutionFinished_Event(object sender, EventArgs e)
        {
            // The event args carry the root command of the batch. Each sub-command in its
            // CommandList has its own response type and data.
            DeviceCommunication.Commands.CommandArgs cmdArgs = e as DeviceCommunication.Commands.CommandArgs;
            DeviceCommunication.Commands.ICompositeCommand cmd = cmdArgs.RootCommand as DeviceCommunication.Commands.ICompositeCommand;
            // If the batch as a whole did not succeed, nothing is read and the established event
            // is not raised.
            if (cmd.ResponseType == DeviceCommunication.Commands.EResponse.Success)
            {
                // Stays true only if every sub-command succeeded. A single failed item blocks
                // CommunicationEstablished_Event but does not stop the other items from being
                // applied.
                bool isCommunicationSuccess = true;
                foreach (DeviceCommunication.Commands.ICommand cmdItem in cmd.CommandList)
                {
                    if (cmdItem.ResponseType == DeviceCommunication.Commands.EResponse.Success)
                    {
                        switch (cmdItem.CommandType)
                        {
                            case DeviceCommunication.Commands.ECommandType.CPUNameGet:
                                DeviceCommunication.Commands.Responses.ResponseData.CmdCPUNameData
                                    cpuName = cmdItem.Response.ResponseData as DeviceCommunication.Commands.Responses.ResponseData.CmdCPUNameData;
                                // Only the status-strip label is updated from the CPU name.
                                toolStripCPUName.Text = "CPU : " + cpuName.CPUName;
                                break;
                            case DeviceCommunication.Commands.ECommandType.ScopeGetSupport2:
                                var support2Data = cmdItem.Response.ResponseData as DeviceCommunication.Commands.Responses.ResponseData.CmdScopeSupport2Data;
                                // Skips missing data, and data that Equals the stored copy, so a
                                // repeated reply with the same limits does not apply the time
                                // settings again.
                                if (support2Data == null || support2Data.Equals(_CmdScopeSupport2Data)) break;
                                _CmdScopeSupport2Data = support2Data;
                                // Caps the channel window count at MAX_CHANNELWINDOW_COUNT. For
                                // example, a board that reports more channels than the constant
                                // gets the constant, and one that reports fewer keeps its own
                                // count.
                                _availableWaveChannelCount = Math.Min(_CmdScopeSupport2Data.MaxChannels, (byte)MAX_CHANNELWINDOW_COUNT);
                                // Passes whether the Run box is unchecked, so the enable state of
                                // these controls follows the run state.
                                SetEnableWCSVariable(!chkRun.Checked);
                                // The project was loaded within the starting limits: its time
                                // division, sampling time (and so the record length) and trigger
                                // position are applied again within the board's.
                                double sampleTime = AWatcherPlusSettings.Settings.DataAquisitionSettings.SamplingTime * 0.000001;
                                // The stored settings are scaled by 0.000001 before they are
                                // passed on. For example, a stored 100 becomes 0.0001.
                                TimeDivChanged(AWatcherPlusSettings.Settings.DataAquisitionSettings.RoughTimeDiv * 0.000001, false);
                                SampleChanged(sampleTime);
                                // The trigger position is treated as a sample count and turned
                                // into a time with the sample time just applied. For example,
                                // position 500 with SamplingTime 10 gives 500 × 0.00001 = 0.005.
                                TriggerPositionChanged(AWatcherPlusSettings.Settings.TriggerSettings.TriggerPosition * sampleTime);
                                break;
                            case DeviceCommunication.Commands.ECommandType.ScopeGetSupport1:

                                var support1Data = cmdItem.Response.ResponseData as DeviceCommunication.Commands.Responses.ResponseData.CmdScopeSupport1Data;
                                // Same check as for the other support data: missing or unchanged
                                // data leaves the channel combos alone.
                                if (support1Data == null || support1Data.Equals(_CmdScopeSupport1Data)) break;
                                _CmdScopeSupport1Data = support1Data;
                                // The current variable names and data type values are captured
                                // before rebinding, so the data type selections can be put back
                                // afterwards.
                                var varNames = wsVariable.Cast<ComboBox>().Select(box => box.Text).ToArray();
                                var dataTypes = wsVariableDataTypes.Cast<ComboBox>().Select(box => box.SelectedValue).ToArray();

                                BindVariableListToChannelCombos();
                                // Runs over the captured channels by index. Channel ch of the
                                // captured arrays is matched with wsVariable[ch] and
                                // wsVariableDataTypes[ch].
                                for (int ch = 0; ch < varNames.Length; ch++)
                                {
                                    var varData = wsVariable[ch].DataSource as System.Data.DataTable;
                                    var typeData = wsVariableDataTypes[ch].DataSource as System.Data.DataTable;
                                    // A channel is skipped if either combo is unbound or its
                                    // captured name is empty.
                                    if (varData != null && typeData != null && !string.IsNullOrEmpty(varNames[ch]) && dataTypes != null)
                                    {
                                        // Builds a DataTable.Select filter on the display column.
                                        // Single quotes are doubled so that a name such as a'b
                                        // becomes the literal 'a''b'.
                                        var found = varData.Select(string.Format("[{0}]='{1}'", wsVariable[ch].DisplayMember, varNames[ch].Replace("'", "''")));
                                        var foundDataType = typeData.Select(string.Format("[{0}]='{1}'", wsVariableDataTypes[ch].ValueMember, dataTypes[ch]));
                                        // The data type is restored only if the old name still
                                        // exists in the new variable list and the old type value
                                        // exists in the type table. Otherwise the combo keeps
                                        // whatever the rebinding left.
                                        if (found.Length > 0 && foundDataType.Length > 0)
                                            wsVariableDataTypes[ch].SelectedValue = dataTypes[ch];
                                    }
                                }
                                break;
                            case DeviceCommunication.Commands.ECommandType.ScopeVersionGet:
                                var versionData = cmdItem.Response.ResponseData as DeviceCommunication.Commands.Responses.ResponseData.CmdScopeVersionData;
                                // A version counts as old when the major is at most 1 and the
                                // minor at most 26, or when it is exactly 100.20. For example,
                                // 1.26 is old and 1.27 is not.
                                var isOldVersion = (versionData.SWMajorVersion <= 1 && versionData.SWMinorVersion <= 26) || (versionData.SWMajorVersion == 100 && versionData.SWMinorVersion == 20);
                                // With IsTA set the count is always 48. Otherwise old versions get
                                // 32 and newer ones get the count the board reports.
                                _availableWatchChannelCount = Options.Instance.IsTA ? (byte)48 : (byte)(isOldVersion ? 32 : versionData.WatchMAxChannelNumber);
                                // Grows or shrinks the VariableData table to the new watch-channel
                                // count.
                                ResetVariableDataTableRowCount();
                                break;
                        }
                    }
                    else
                    {
                        isCommunicationSuccess = false;
                    }
                }
                if (isCommunicationSuccess)
                {
                    // Raised directly with null arguments, only after a fully successful batch.
                    CommunicationEstablished_Event(null, null);
                }
            }
        }

        /// <summary>
        /// The handler closes and reopens the port on its worker thread after a failed batch, and
        /// raises these events there: the handler then runs again on the form's thread, as the
        /// controls it changes may be touched only there.
        /// </summary>
        private bool RaisedOnWorkerThread(EventHandler handler, object sender, EventArgs e)
        {
            // Before the form has a handle (the first connect, in the constructor) Mono reports
            // an invoke as required on the form's own thread too, and none can be posted.
            if (!IsHandleCreated || !InvokeRequired)
                return false;
            // Posts the same handler to the form's thread without waiting. There InvokeRequired is
            // false, so the second run does the work.
            BeginInvoke(handler, sender, e);
            // Tells the caller to return at once, so the controls are not touched from the worker
            // thread.
            return true;
        }

        /// <summary>
        /// Communication closed event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void CommunicationClosed_Event(object sender, EventArgs e)
        {
            // The work below runs only on the form's thread, either directly or from the posted
            // call.
            if (RaisedOnWorkerThread(CommunicationClosed_Event, sender, e))
                return;
            // Comparing the status text skips the control updates when "Not Connected" is already
            // shown. "No Connection" is used by the error event, so the two texts tell a close
            // from an error.
            if ("Not Connected" != toolStripStatusConnection.Text)
            {
                toolStripStatusConnection.Image = IncircuitScope.Properties.Resources.Connection_Not;
                toolStripStatusConnection.Text = "Not Connected";
                toolStripButtonReadData.Enabled = false;
                toolStripButtonWrite.Enabled = false;
                toolStripButtonAutoRead.Checked = false;
                toolStripButtonAutoRead.Enabled = false;
                chkRun.Checked = false;
                chkRun.Enabled = false;
                toolStripComboBoxAutoReadInterval.Enabled = false;
            }
            // Pending commands are cleared on every call, even when the status text was already
            // set.
            _CommunicationHandler.ClearPendingCommands();
        }

        /// <summary>
        /// Communication error event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void CommunicationError_Event(object sender, EventArgs e)
        {
            if (RaisedOnWorkerThread(CommunicationError_Event, sender, e))
                return;
            // Same pattern as the close event, keyed on the "No Connection" text.
            if ("No Connection" != toolStripStatusConnection.Text)
            {
                toolStripStatusConnection.Image = IncircuitScope.Properties.Resources.Connection_Not;
                toolStripStatusConnection.Text = "No Connection";
                toolStripButtonReadData.Enabled = false;
                toolStripButtonWrite.Enabled = false;
                toolStripButtonAutoRead.Checked = false;
                toolStripButtonAutoRead.Enabled = false;
                chkRun.Checked = false;
                chkRun.Enabled = false;
                toolStripComboBoxAutoReadInterval.Enabled = false;
            }
            _CommunicationHandler.ClearPendingCommands();
            // Unlike a close, an error also resets the CPU label.
            toolStripCPUName.Text = "CPU : -- ";
        }

        /// <summary>
        /// Open File
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void OpenFile(Object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            // The dialog opens at the stored project file path.
            OpenFileDialog1.InitialDirectory = AWatcherPlusSettings.Settings.AppSettings.ProjectFile;
            OpenFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (OpenFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Frame work.Save the project As
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.InitialDirectory = AWatcherPlusSettings.Settings.AppSettings.ProjectFile;
            SaveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (SaveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// Frame work.Exit the application
        /// Closing the application.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Using this to hide and show the tool bar
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both tool strips follow the menu item's Checked state as read at the time of the
            // click.
            toolStrip.Visible = toolBarToolStripMenuItem.Checked;
            toolStripScopeWindows.Visible = toolBarToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Using this to hide and show the status bar
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusStrip.Visible = statusBarToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Close all the childwindows
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Children are hidden, not closed, so the show commands can bring the same forms back.
            foreach (Form child in MdiChildren)
                child.Hide();
        }

        /// <summary>
        /// Show the about box
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strMsg = "Hardware Information:\r\n--------------------------------------";
            try
            {
                // The board is queried only when the connection validates. Otherwise the dialog
                // shows the placeholder text alone.
                if (_CommunicationHandler.ValidateConnection())
                {
                    DeviceCommunication.Commands.Requests.Inputs.ICommandInput cmdData = null;
                    // Three queries go into one batch: scope version, CPU name and library
                    // version. Their order sets the order of the lines in the finished message.
                    DeviceCommunication.Commands.ICompositeCommand compCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();

                    cmdData = CommandInputFactory.GetCommandInputData(DeviceCommunication.Commands.ECommandType.ScopeVersionGet);
                    DeviceCommunication.Commands.ICommand cmd = CommandFactory.GetCommand(cmdData);
                    compCmd.CommandList.Add(cmd);
                    cmd = null;

                    cmdData = CommandInputFactory.GetCommandInputData(DeviceCommunication.Commands.ECommandType.CPUNameGet);
                    cmd = CommandFactory.GetCommand(cmdData);
                    compCmd.CommandList.Add(cmd);
                    cmd = null;

                    cmdData = CommandInputFactory.GetCommandInputData(DeviceCommunication.Commands.ECommandType.LibVersionGet);
                    cmd = CommandFactory.GetCommand(cmdData);
                    compCmd.CommandList.Add(cmd);
                    // Three commands were just added, so this check always passes.
                    if (compCmd.CommandList.Count > 0)
                    {
                        // The handler rebuilds the dialog's Description when the batch finishes.
                        compCmd.CommandExecutionFinished_Event += new EventHandler(BoardInformation_CommandExecutionFinished_Event);
                        // Queued at low priority. Execute returns before the replies arrive, so
                        // the placeholder text below is set first.
                        _CommunicationHandler.Execute(compCmd, DeviceCommunication.EPriority.Low);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only reported; the dialog still opens with the placeholder text.
                MessageBox.Show(ex.Message);
            }
            strMsg += "\r\nICS S/W Version  : No Connection";
            strMsg += "\r\nICS H/W Version  : No Connection";
            strMsg += "\r\nICS H/W Model No : No Connection";
            strMsg += "\r\n\r\nTarget CPU name: No Connection";
            strMsg += "\r\nTarget CPU Lib Version  : No Connection";
            // Placeholder text that says "No Connection" for every field, until the batch handler
            // replaces it.
            _AboutIncircuitScope.Description = strMsg;
            // Blocks the form's thread for one second before the modal dialog opens.
            System.Threading.Thread.Sleep(1000);
            _AboutIncircuitScope.ShowDialog();
        }
        /// <summary>
        /// Refresh hardware version state.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BoardInformation_CommandExecutionFinished_Event(object sender, EventArgs e)
        {
            // Builds a fresh message rather than appending to the placeholder.
            string strMsg = "Hardware Information:\r\n--------------------------------------";
            DeviceCommunication.Commands.CommandArgs cmdArgs = (DeviceCommunication.Commands.CommandArgs)e;
            DeviceCommunication.Commands.ICompositeCommand cmd = (DeviceCommunication.Commands.ICompositeCommand)cmdArgs.RootCommand;
            // Timeout, NAK and any other batch result all give the same five "No Connection"
            // lines. Per-item results are read only when the batch succeeded.
            switch (cmd.ResponseType)
            {
                case DeviceCommunication.Commands.EResponse.Success:
                    foreach (DeviceCommunication.Commands.ICommand cmdItem in cmd.CommandList)
                    {
                        switch (cmdItem.ResponseType)
                        {
                            case DeviceCommunication.Commands.EResponse.Success:
                                switch (cmdItem.CommandType)
                                {
                                    case DeviceCommunication.Commands.ECommandType.CPUNameGet:
                                        DeviceCommunication.Commands.Responses.ResponseData.CmdCPUNameData
                                            cpuName = (DeviceCommunication.Commands.Responses.ResponseData.CmdCPUNameData)cmdItem.Response.ResponseData;
                                        strMsg += "\r\n\r\nTarget CPU name:";
                                        // An empty CPU name is shown as "No Connection".
                                        strMsg += cpuName.CPUName == string.Empty ? "No Connection" : cpuName.CPUName;
                                        break;
                                    case DeviceCommunication.Commands.ECommandType.ScopeVersionGet:
                                        DeviceCommunication.Commands.Responses.ResponseData.CmdScopeVersionData
                                            sWInformation = (DeviceCommunication.Commands.Responses.ResponseData.CmdScopeVersionData)cmdItem.Response.ResponseData;
                                        strMsg += "\r\nICS S/W Version  : ";
                                        strMsg += sWInformation.SWMajorVersion.ToString() + "." + sWInformation.SWMinorVersion.ToString();
                                        strMsg += "\r\nICS H/W Version  : ";
                                        strMsg += sWInformation.HWVersion.ToString();
                                        strMsg += "\r\nICS H/W Model No : ";
                                        strMsg += sWInformation.HWModelNumber.ToString();
                                        break;
                                    case DeviceCommunication.Commands.ECommandType.LibVersionGet:
                                        DeviceCommunication.Commands.Responses.ResponseData.CmdLibVersionData
                                            libVersion = (DeviceCommunication.Commands.Responses.ResponseData.CmdLibVersionData)cmdItem.Response.ResponseData;
                                        strMsg += "\r\nTarget CPU Lib Version  : ";
                                        // A version that is empty or only whitespace counts as
                                        // missing, but a non-empty one is shown untrimmed.
                                        strMsg += libVersion.Version.Trim() == string.Empty ? "No Connection" : libVersion.Version;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case DeviceCommunication.Commands.EResponse.NAK:
                            case DeviceCommunication.Commands.EResponse.CommunicationError:
                            case DeviceCommunication.Commands.EResponse.Timeout:
                                // A failed item adds a placeholder line only for the CPU name and
                                // the library version. A failed version query adds no lines.
                                switch (cmdItem.CommandType)
                                {
                                    case DeviceCommunication.Commands.ECommandType.CPUNameGet:
                                        strMsg += "\r\n\r\nTarget CPU name: No Connection";
                                        break;
                                    case DeviceCommunication.Commands.ECommandType.LibVersionGet:
                                        strMsg += "\r\nTarget Lib Version  : No Connection";
                                        break;
                                    default:
                                        break;
                                }
                                break;
                        }
                    }
                    break;
                case DeviceCommunication.Commands.EResponse.Timeout:
                    strMsg += "\r\nICS S/W Version  : No Connection";
                    strMsg += "\r\nICS H/W Version  : No Connection";
                    strMsg += "\r\nICS H/W Model No : No Connection";
                    strMsg += "\r\n\r\nTarget CPU name: No Connection";
                    strMsg += "\r\nTarget CPU Lib Version  : No Connection";
                    break;
                case DeviceCommunication.Commands.EResponse.NAK:
                    strMsg += "\r\nICS S/W Version  : No Connection";
                    strMsg += "\r\nICS H/W Version  : No Connection";
                    strMsg += "\r\nICS H/W Model No : No Connection";
                    strMsg += "\r\n\r\nTarget CPU name: No Connection";
                    strMsg += "\r\nTarget CPU Lib Version  : No Connection";
                    break;
                default:
                    strMsg += "\r\nICS S/W Version  : No Connection";
                    strMsg += "\r\nICS H/W Version  : No Connection";
                    strMsg += "\r\nICS H/W Model No : No Connection";
                    strMsg += "\r\n\r\nTarget CPU name: No Connection";
                    strMsg += "\r\nTarget CPU Lib Version  : No Connection";
                    break;
            }

            // Replaces the placeholder set by aboutToolStripMenuItem_Click.
            _AboutIncircuitScope.Description = strMsg;
        }

        /// <summary>
        /// Fill the value per division lists of the channels
        /// </summary>
        private void SetValuePerDiv()
        {
            // Add Value
            double[] dValue = new double[] { 1, 2, 5 };
            // Builds the 1-2-5 sequence decade by decade from 1e-9. Each pass of the outer loop
            // adds three values, so the loop stops at 57 values, from 1e-9 up to 5e9. Each decade
            // comes from repeated multiplication by 10.
            List<double> dValueLst = new List<double>();
            double dVal = 0.000000001;
            int valueCount = 0;
            while (valueCount < 56)
            {
                for (int i = 0; i < 3; i++)
                {
                    dValueLst.Add(dVal * dValue[i]);
                    valueCount++;
                }
                dVal = dVal * 10;
            }
            // Reversed so the list runs from the largest value, 5e9, down to the smallest, 1e-9.
            dValueLst.Reverse();
            List<WDataParse> dataString = new List<WDataParse>();
            foreach (double value in dValueLst)
            {
                WDataParse parse = new WDataParse();
                parse.Format = "##0";
                parse.Showmode = ShowMode.SI;
                parse.ValueDouble = value;
                dataString.Add(parse);
            }
            // All eight channel lists are cleared and filled from the same list.
            UD_CH1_ValDiv.Items.Clear();
            UD_CH1_ValDiv.Items.AddRange(dataString);
            UD_CH2_ValDiv.Items.Clear();
            UD_CH2_ValDiv.Items.AddRange(dataString);
            UD_CH3_ValDiv.Items.Clear();
            UD_CH3_ValDiv.Items.AddRange(dataString);
            UD_CH4_ValDiv.Items.Clear();
            UD_CH4_ValDiv.Items.AddRange(dataString);
            UD_CH5_ValDiv.Items.Clear();
            UD_CH5_ValDiv.Items.AddRange(dataString);
            UD_CH6_ValDiv.Items.Clear();
            UD_CH6_ValDiv.Items.AddRange(dataString);
            UD_CH7_ValDiv.Items.Clear();
            UD_CH7_ValDiv.Items.AddRange(dataString);
            UD_CH8_ValDiv.Items.Clear();
            UD_CH8_ValDiv.Items.AddRange(dataString);
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Initialize the Main window
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void IncircuitScopeMDI_Load(object sender, EventArgs e)
        {
            // Setting ToolStripManager.Renderer affects every tool strip that uses the manager's
            // renderer, not just this form's.
            ToolStripManager.Renderer = new Office2007Renderer();

            // Selects the first auto-read interval entry, and the first source below, so neither
            // combo starts empty.
            toolStripComboBoxAutoReadInterval.SelectedIndex = 0;

            SetValuePerDiv();

            cmb_R_Source.SelectedIndex = 0;
            try
            {
                // If the error codes fail to load, the outer catch reports it and both the INI
                // read and the project load are skipped.
                DeviceCommunication.CommunicationErrorHandler.ErrorTable.LoadErrorCodes();
                try
                {
                    // An INI read failure is ignored, so the default ProjectFile path stays in
                    // use.
                    _IniFileHandler = new IniFileHandler(Settings.ApplicationSettingsData.UserAppINIFile);
                    AWatcherPlusSettings.Settings.AppSettings.ProjectFile = _IniFileHandler.ReadValue("AWatcherPlusSettings", "ProjectPath", AWatcherPlusSettings.Settings.AppSettings.ProjectFile);
                }
                catch (Exception) { }
                try
                {
                    // If the project fails to load, the path is cleared. That path is the one
                    // written back to the INI file and used for saving on close.
                    LoadProject(AWatcherPlusSettings.Settings.AppSettings.ProjectFile);
                }
                catch (Exception)
                {
                    AWatcherPlusSettings.Settings.AppSettings.ProjectFile = "";
                }
            }
            catch (Exception ex)
            {
                // The OK/Cancel result is not read; loading goes on either way.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
            // Checks the connection right away instead of waiting for the first timer tick.
            tsButtonCheckConnection_Click(null, null);
            LoadSerialPortData();
            InvalidateOscilloscope();

            SetOscilloscopeControlsData();
            SetTriggerEdge();
            SetTriggerMode();

            // Called with null arguments to apply the current rough level once at startup.
            UD_Rough_Level_ValueChanged(null, null);
            _RoughScopeWindow.toolStripProgressBar.Visible = true;

            // Every 3000 ms, Connect is called again for as long as the status text is not
            // "Ready".
            connectTimer.Interval = 3000;
            connectTimer.Tick += (sd, ev) =>
             {
                 if ("Ready" != toolStripStatusConnection.Text)
                     Connect();
             };
            connectTimer.Start();
        }
        #endregion

        #region Child Form Events
        private void ckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Form Load events
        private void btnChannelSettings_Click(object sender, EventArgs e)
        {
            SettingWindowsForm.Hide();
            // Unchecking the menu item keeps its toggle logic in step with the hidden window.
            toolbarToolStripMenuChannelSettings.Checked = false;
        }
        private void item_MouseUp(object sender, EventArgs e)
        {
            if (toolbarToolStripMenuControlWindow.Checked)
            {
                ControlWindowsForm.Hide();
            }
            else
            {
                ControlWindowsForm.Show();
            }
            // Flips the check mark after the window is shown or hidden, so Checked keeps tracking
            // whether the control window is visible.
            toolbarToolStripMenuControlWindow.Checked = toolbarToolStripMenuControlWindow.Checked ? false : true;
        }

        private void channelSettingsItem_MouseUp(object sender, EventArgs e)
        {
            if (toolbarToolStripMenuChannelSettings.Checked)
            {
                SettingWindowsForm.Hide();
            }
            else
            {
                SettingWindowsForm.Show();
            }
            // Same toggle as the control window: Checked follows the settings window's visibility.
            toolbarToolStripMenuChannelSettings.Checked = toolbarToolStripMenuChannelSettings.Checked ? false : true;
        }
        #endregion

        private void loadVariablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches to the variable list tab before the dialog opens.
                tabControlVariableWindow.SelectedTab = tabPageVariableList;
                string strMessage = "";

                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The extension test ignores case, so ".CSV" is accepted as well.
                    if (Path.GetExtension(openFileDialog.FileName).ToLower() == ".csv")
                    {
                        Cursor = Cursors.WaitCursor;

                        // Captures the text each grid row displays. The "Variable Name" column of
                        // VariableData holds the address value, as the restore below writes, so
                        // the displayed name is what gets matched against the new list.
                        var oldData = datagridControlVariable.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[variableNameDataGridViewTextBoxColumn2.Index].FormattedValue).ToArray();
                        // On failure the parser returns null and leaves its reason in strMessage,
                        // which is shown in the else branch.
                        System.Data.DataTable VariableData = Framework.Utilities.CSVFileParser.ParserCSV(openFileDialog.FileName, 3, ref strMessage);
                        if (VariableData != null)
                        {
                            strMessage = "";

                            // Both the table and _VariableList are emptied before the refill, so
                            // the two hold the same rows.
                            dtVariableList.Clear();
                            _VariableList.ClearVariableData();
                            foreach (System.Data.DataRow csvRow in VariableData.Rows)
                            {
                                try
                                {
                                    System.Data.DataRow row = dtVariableList.NewRow();
                                    row["Variable Address"] = csvRow[0];
                                    // Column 0 is parsed as hexadecimal text. For example, "1A2B"
                                    // gives 6699. Column 1 is the name and column 2 the numeric
                                    // data type.
                                    uint address = Convert.ToUInt32(csvRow[0].ToString(), 16);
                                    row["Variable Address Value"] = address;
                                    string varName = csvRow[1].ToString();
                                    row["Variable Name"] = varName;
                                    byte dataType = Convert.ToByte(csvRow[2]);
                                    row["Data Type Value"] = dataType;
                                    // The type's display text is the EDataTypes name for that
                                    // number.
                                    row["Data Type"] = Enum.GetName(typeof(DeviceCommunication.EDataTypes), dataType);
                                    dtVariableList.Rows.Add(row);

                                    _VariableList.AddVariableData(address, varName, (DeviceCommunication.EDataTypes)dataType);
                                }
                                catch (Exception ex)
                                {
                                    // A bad row is skipped and its message is collected; the
                                    // remaining rows are still loaded.
                                    strMessage += ex.Message + "\n";
                                }
                            }

                            BindVariableListToChannelCombos();

                            // Old entry ch is written back to VariableData row ch. A name still in
                            // the new list gets its new address and type. A name that is gone has
                            // its row reset to a new row's defaults.
                            for (int ch = 0; ch < oldData.Length; ch++)
                            {
                                var row = dtVariableData.Rows[ch];
                                if (oldData[ch] != null)
                                {
                                    // Quotes are doubled for the Select filter, as in the
                                    // support-data handler.
                                    var results = dtVariableList.Select("[Variable Name] ='" + oldData[ch].ToString().Replace("'", "''") + "'");
                                    if (results.Length > 0)
                                    {
                                        row["Variable Name"] = results[0]["Variable Address Value"];
                                        row["Data Type Value"] = results[0]["Data Type Value"];
                                        row["Data Type"] = results[0]["Data Type"];
                                    }
                                    else row.ItemArray = dtVariableData.NewRow().ItemArray;
                                }
                            }
                            // Makes sure the table ends with exactly the watch-channel count of
                            // rows.
                            ResetVariableDataTableRowCount();
                            // Collected row errors are shown together. The success message appears
                            // only when every row loaded.
                            if ("" != strMessage)
                            {
                                MessageBox.Show(strMessage, "Incircuit Scope: Error Loading Variable Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                                strMessage = "";
                            }
                            else
                            {
                                MessageBox.Show("Variable List Loaded Successfully", Application.ProductName);
                            }
                        }
                        else
                        {
                            MessageBox.Show(strMessage, "Incircuit Scope", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid File Extension", Application.ProductName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // Runs after any outcome, including a caught exception, so the wait cursor never stays
            // on.
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Adds blank rows or removes rows from the end until the VariableData table has exactly
        /// _availableWatchChannelCount rows. For example, 32 rows and a count of 48 add 16 rows; 48
        /// rows and a count of 32 delete rows 47 down to 32.
        /// </summary>
        private void ResetVariableDataTableRowCount()
        {
            var dt = dsAwatcherPlus.Tables["VariableData"];
            int currentCount = dt.Rows.Count;
            int requiredCount = _availableWatchChannelCount;
            if (currentCount < requiredCount)
            {
                var scrollbars = datagridControlVariable.ScrollBars;
                // The grid's scroll bars are switched off during the bulk change and restored
                // afterwards.
                datagridControlVariable.ScrollBars = ScrollBars.None;
                for (int i = currentCount; i < requiredCount; i++)
                {
                    dt.Rows.Add(dt.NewRow());
                }
                datagridControlVariable.ScrollBars = scrollbars;
            }
            else if (currentCount > requiredCount)
            {
                var scrollbars = datagridControlVariable.ScrollBars;
                datagridControlVariable.ScrollBars = ScrollBars.None;
                // Deletes from the last index down, so the indexes still to be deleted do not
                // shift.
                for (int i = currentCount - 1; i >= requiredCount; i--)
                {
                    dt.Rows[i].Delete();
                }
                // AcceptChanges removes the rows marked deleted, but it also commits every other
                // pending change in the table.
                dt.AcceptChanges();
                datagridControlVariable.ScrollBars = scrollbars;
            }
        }

        private void clearVariableListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControlVariableWindow.SelectedTab = tabPageVariableList;

            if (System.Windows.Forms.MessageBox.Show("Clear Existing Variable List?", "Incircuit Scope", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // After clearing, the blank rows are added back up to the channel count, so the
                // grid keeps one row per watch channel.
                dsAwatcherPlus.Tables["VariableData"].Clear();
                ResetVariableDataTableRowCount();
                dsAwatcherPlus.Tables["VariableList"].Clear();
                _VariableList.ClearVariableData();
                // Each of the eight channel combos is unbound and its text emptied, so no stale
                // name from the cleared list stays visible.
                cmb_CH1_Variable.DataSource = null;
                cmb_CH2_Variable.DataSource = null;
                cmb_CH3_Variable.DataSource = null;
                cmb_CH4_Variable.DataSource = null;
                cmb_CH5_Variable.DataSource = null;
                cmb_CH6_Variable.DataSource = null;
                cmb_CH7_Variable.DataSource = null;
                cmb_CH8_Variable.DataSource = null;
                cmb_CH1_Variable.Text = "";
                cmb_CH2_Variable.Text = "";
                cmb_CH3_Variable.Text = "";
                cmb_CH4_Variable.Text = "";
                cmb_CH5_Variable.Text = "";
                cmb_CH6_Variable.Text = "";
                cmb_CH7_Variable.Text = "";
                cmb_CH8_Variable.Text = "";
                RemoveWSChannelDataTypeControlBinding();
                RemoveWSChannelScaleControlBinding();
            }
        }

        private void IncircuitScopeMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The INI path and the project are saved only when LoadCsv1File is false.
                if (!AWatcherPlusSettings.Settings.AppSettings.LoadCsv1File)
                {
                    try
                    {
                        _IniFileHandler = new IniFileHandler(Settings.ApplicationSettingsData.UserAppINIFile);
                        // An INI write failure is ignored, but the project is still saved to the
                        // same path.
                        _IniFileHandler.WriteValue("AWatcherPlusSettings", "ProjectPath", AWatcherPlusSettings.Settings.AppSettings.ProjectFile);
                    }
                    catch (Exception) { }

                    SaveProject(AWatcherPlusSettings.Settings.AppSettings.ProjectFile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }

            // Closing is never cancelled here, even if saving fails.
            e.Cancel = false;
            // CloseForm is set on every main scope window and on the rough window after saving.
            for (int iCount = 0; iCount < MainWindowCount; iCount++)
            {
                _MainScopeWindow[iCount].CloseForm = true;
            }
            _CloseForm = true;
            _RoughScopeWindow.CloseForm = true;
        }

        private void mainChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _RoughScopeWindow.Show();
            _RoughScopeWindow.Focus();
        }

        private void channelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            // The window is picked by the menu item's Name. Only the four names listed open a
            // window; any other sender does nothing.
            switch (menuItem.Name)
            {
                case "channel1ToolStripMenuItem":
                    {
                        _MainScopeWindow[0].Show();
                        _MainScopeWindow[0].Focus();
                        break;
                    }
                case "channel2ToolStripMenuItem":
                    {
                        _MainScopeWindow[1].Show();
                        _MainScopeWindow[1].Focus();
                        break;
                    }
                case "channel3ToolStripMenuItem":
                    {
                        _MainScopeWindow[2].Show();
                        _MainScopeWindow[2].Focus();
                        break;
                    }
                case "channel4ToolStripMenuItem":
                    {
                        _MainScopeWindow[3].Show();
                        _MainScopeWindow[3].Focus();
                        break;
                    }
            }
        }

        private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The rough window is shown, with its zoom box checked, only when toolStripRoughWindow
            // is unchecked.
            if (!toolStripRoughWindow.Checked)
            {
                _RoughScopeWindow.Show();
                _RoughScopeWindow.ZoomingCheckBox(true);
            }
            for (int count = 0; count < MainWindowCount; count++)
            {
                if (!alignToolStripMenuItem.Checked)
                {
                    // Default zoom settings are applied only when Align is unchecked. The back
                    // colour is applied to every window either way.
                    ZoomWindowDefultSetting(count);
                }
                // The same back colour from the settings is set on the oscilloscope, its plot area
                // and the channel data view before the window is shown.
                _MainScopeWindow[count].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[count].Oscilloscope.OscilloscopeAreaColor = AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor();
                _MainScopeWindow[count].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[count].Show();
            }
        }

        private void hideAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int count = 0; count < MainWindowCount; count++)
            {
                _MainScopeWindow[count].Hide();
            }
        }

        private void toolStripMenuItemFullScreen_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonAutoRead_CheckStateChanged(object sender, EventArgs e)
        {
            // The auto-read timer runs exactly while the button is checked.
            _AutoReadTimer.Enabled = toolStripButtonAutoRead.Checked;
            // The serial port combo stays disabled while either Run or auto-read is on, so the
            // port cannot be changed during acquisition.
            if (chkRun.Checked || toolStripButtonAutoRead.Checked)
            {
                tsComboSerialPorts.Enabled = false;
            }
            else
            {
                tsComboSerialPorts.Enabled = true;
            }

        }

        private void btnControlWindowClose_Click(object sender, EventArgs e)
        {
            ControlWindowsForm.Hide();
            // Unchecks the menu item so item_MouseUp's toggle matches the hidden window.
            toolbarToolStripMenuControlWindow.Checked = false;
        }
    }
}
