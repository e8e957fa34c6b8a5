/*
 * Runs the scope's capture cycle from the Run check box. On check it verifies each selected
 * channel's data type against the device's reported support, saves settings, resets the displays
 * and sends one composite command that stops, configures and restarts the device scope. Each
 * composite command reports back through a completion event, and each handler queues the next
 * step: after a successful start the code polls the scope condition until it reads 0, then
 * requests every channel's record, decodes the raw bytes into samples and draws them. Depending on
 * trigger mode the cycle then stops or re-arms with another start. RunStarted and chkRun.Checked
 * are the shared state: polling continues only while RunStarted is true, and unchecking the box
 * sends a stop and unlocks the tool-strip and menu items through RunStartStop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using OscilloscopeControl;
using DeviceCommunication;
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests.Inputs;
using DeviceCommunication.Commands.Responses.ResponseData;

namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        /// <summary>
        /// Starts or stops a capture run when the Run check box changes. Both branches end in
        /// RunStartStop, so the tool-strip and menu items match the final check state even when the
        /// start fails.
        /// </summary>
        private void chkRun_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRun.Checked)
            {
                // Collects one line per unsupported channel, and an empty string at the end lets
                // the run start. If _CmdScopeSupport1Data is null, the type check is skipped
                // entirely and message stays empty.
                string message = "";
                _RoughScopeWindow.toolStripTriggerStatus.Text = "Wait For Tirgger";
                //Validate the Channel Selected whether the Datatypes are supported

                if (_CmdScopeSupport1Data != null)
                {
                    // Maps each channel slot to its variable combo box, so index lines up with
                    // ChannelSettings[index]. The array literal must hold exactly
                    // MAX_CHANNELWINDOW_COUNT boxes or the compiler rejects it.
                    ComboBox[] cmbChannel = new ComboBox[MAX_CHANNELWINDOW_COUNT] { cmb_CH1_Variable, cmb_CH2_Variable,
                                                              cmb_CH3_Variable, cmb_CH4_Variable,
                                                              cmb_CH5_Variable, cmb_CH6_Variable,
                                                              cmb_CH7_Variable, cmb_CH8_Variable };
                    for (int index = 0; index < MAX_CHANNELWINDOW_COUNT; ++index)
                    {
                        // Only channels with a selected variable are checked. The type tested
                        // comes from the saved channel settings, not from the combo box.
                        if (-1 != cmbChannel[index].SelectedIndex)
                        {
                            EDataTypes chData = AWatcherPlusSettings.Settings.ChannelSettings[index].VariableType;
                            // Each case tests the matching support flag. For example, channel 3
                            // set to FLOAT on a device that does not report FLOAT support adds
                            // "Channel 3: FLOAT Datatype not Supported". Types not listed fall to
                            // default and are accepted.
                            switch (chData)
                            {
                                case EDataTypes.BOOL:
                                    if (!_CmdScopeSupport1Data.DoesSupportBOOL)
                                        message += "Channel " + (index+1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                case EDataTypes.LOGIC:
                                    if (!_CmdScopeSupport1Data.DoesSupportLOGIC)
                                        message += "Channel " + (index + 1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                case EDataTypes.UINT8:
                                    if (!_CmdScopeSupport1Data.DoesSupportUINT8)
                                        message += "Channel " + (index + 1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                case EDataTypes.INT8:
                                    if (!_CmdScopeSupport1Data.DoesSupportINT8)
                                        message += "Channel " + (index + 1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                case EDataTypes.INT16:
                                    if (!_CmdScopeSupport1Data.DoesSupportINT16)
                                        message += "Channel " + (index + 1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                case EDataTypes.INT32:
                                    if (!_CmdScopeSupport1Data.DoesSupportINT32)
                                        message += "Channel " + (index + 1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                case EDataTypes.UINT16:
                                    if (!_CmdScopeSupport1Data.DoesSupportUINT16)
                                        message += "Channel " + (index + 1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                case EDataTypes.UINT32:
                                    if (!_CmdScopeSupport1Data.DoesSupportUINT32)
                                        message += "Channel " + (index + 1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                case EDataTypes.FLOAT:
                                    if (!_CmdScopeSupport1Data.DoesSupportFLOAT)
                                        message += "Channel " + (index + 1).ToString() + ": " + chData.ToString() + " Datatype not Supported\n";
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }
                // Any collected message blocks the run; all problems are shown together in one
                // box.
                if ("" != message)
                {
                    // Setting Checked to false raises CheckedChanged again, so the stop branch of
                    // this handler runs and queues ScopeStop before the error box is shown.
                    chkRun.Checked = false;
                    MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // RunStarted is set first so the polling handlers keep chaining once replies
                    // arrive. Settings are saved and old samples cleared before Run sends the
                    // configuration, so the first capture draws on empty displays.
                    RunStarted = true;
                    SaveApplicationSettings();
                    ClearChannelData();
                    InvalidateOscilloscope();
                    ConfigureOscilloscopeControls();
                    Run();
                    // The rough window's tool strip and each main window's zoom strip stay
                    // disabled while a run is active and are enabled again in the stop branch.
                    _RoughScopeWindow.toolStrip1.Enabled = !RunStarted;
                    for (int i = 0; i < MainWindowCount; ++i)
                        _MainScopeWindow[i].ToolStripZoomWindow.Enabled = !RunStarted;
                    // Puts the progress bar back to its first step;
                    // DataRequest_CommandExecutionFinished_Event sets its range for each capture.
                    _RoughScopeWindow.toolStripProgressBar.Value = 1;
                }
                

            }
            else
            {
                // RunStarted is cleared before StopScope, so a condition poll or data read still
                // in flight stops chaining when its reply arrives.
                RunStarted = false;
                _RoughScopeWindow.toolStrip1.Enabled = !RunStarted;
                for (int i = 0; i < MainWindowCount; ++i)
                    _MainScopeWindow[i].ToolStripZoomWindow.Enabled = !RunStarted;
                StopScope();
                _RoughScopeWindow.toolStripProgressBar.Value = 1;

            }

            RunStartStop();
        }

        /// <summary>
        /// Sends a single ScopeStop in its own composite command. When that command finishes,
        /// ScopeStop_CommandExecutionFinishedEvent clears the run state and stops every
        /// oscilloscope display.
        /// </summary>
        private void StopScope()
        {
            ICommandInput cmdInput = null;
            ICompositeCommand compositeCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();

            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.ScopeStop);
            // A null input from the factory leaves the command list empty, but the composite is
            // still queued with its handler attached.
            if (cmdInput != null)
            {
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }

            compositeCmd.CommandExecutionFinished_Event += 
                new EventHandler(ScopeStop_CommandExecutionFinishedEvent);
            _CommunicationHandler.Execute(compositeCmd, EPriority.Normal);
        }

        /// <summary>
        /// Completion of the stop request: clears the run state, stops the rough window and four
        /// main windows' oscilloscopes, then redraws. Indexes 0 to 3 are fixed, so _MainScopeWindow
        /// needs at least four entries here whatever MainWindowCount is.
        /// </summary>
        void ScopeStop_CommandExecutionFinishedEvent(object sender, EventArgs e)
        {
            RunStarted = false;
            // If the box is still checked, this assignment raises CheckedChanged and runs that
            // handler's stop branch.
            chkRun.Checked = RunStarted;
            _RoughScopeWindow.Oscilloscope.Stop();
            _MainScopeWindow[0].Oscilloscope.Stop();
            _MainScopeWindow[1].Oscilloscope.Stop();
            _MainScopeWindow[2].Oscilloscope.Stop();
            _MainScopeWindow[3].Oscilloscope.Stop();
            InvalidateOscilloscope();
        }

        /// <summary>
        /// Locks project, CSV and variable-list actions while the box is checked and unlocks them
        /// once it clears. The serial port list is also held locked while auto-read is on.
        /// </summary>
        private void RunStartStop()
        {
            tsbLoadProject.Enabled = !chkRun.Checked;
            tsbSaveProject.Enabled = !chkRun.Checked;
            toolStripButtonLoadCSV.Enabled = !chkRun.Checked;
            //Clear Variable Data List
            toolStripButtonClearVariableDataList.Enabled = !chkRun.Checked;

            //Com Port
            if (chkRun.Checked || toolStripButtonAutoRead.Checked)
                tsComboSerialPorts.Enabled = false;
            else
                tsComboSerialPorts.Enabled = true;

            //Project Open
            openProjectToolStripMenuItem.Enabled = !chkRun.Checked;
            //Project Save
            saveProjectToolStripMenuItem.Enabled = !chkRun.Checked;
            //Project Save As
            saveProjectAsToolStripMeniItem.Enabled = !chkRun.Checked;
            //File Load Variables
            loadVariablesToolStripMenuItem.Enabled = !chkRun.Checked;
            //File Clear Variables
            clearVariableListToolStripMenuItem.Enabled = !chkRun.Checked;
        }
        /// <summary>
        /// Checks the connection, then queues the device configuration. If there is no connection,
        /// or an exception is thrown while building or queuing the commands, it shows the reason
        /// and unchecks the box, which re-enters chkRun_CheckedChanged's stop branch.
        /// </summary>
        private void Run()
        {
            try
            {
                if (_CommunicationHandler.ValidateConnection())
                {
                    ConfigureHardwareForDataAquisition();
                }
                else
                {
                    MessageBox.Show("Not Connected");
                    RunStarted = false;
                    chkRun.Checked = RunStarted;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                RunStarted = false;
                chkRun.Checked = RunStarted;
            }
        }

        /// <summary>
        /// Sends one ScopeConditionGet whose reply goes to
        /// ScopeConditionGet_CommandExecutionFinished_Event.
        /// ScopeStart_CommandExecutionFinished_Event starts the same polling step inline.
        /// </summary>
        void CheckScopeCondition()
        {
            ICommandInput cmdInput = null;
            ICompositeCommand compositeCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();

            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.ScopeConditionGet);
            if (cmdInput != null)
            {
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }

            compositeCmd.CommandExecutionFinished_Event += new EventHandler(ScopeConditionGet_CommandExecutionFinished_Event);
            _CommunicationHandler.Execute(compositeCmd, EPriority.Normal);
        }

        /// <summary>
        /// Builds one composite command in this order: stop, sampling time, pre-trigger count,
        /// record length, one channel set per wave channel, trigger set, pre-trigger count, and
        /// start. Stop comes first and start last, so every setting is sent while the scope is
        /// stopped. Each step is added only when the factory returns an input, and completion goes
        /// to ScopeStart_CommandExecutionFinished_Event.
        /// </summary>
        private void ConfigureHardwareForDataAquisition()
        {
             ICommandInput cmdInput = null;
            ICompositeCommand compositeCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();


            #region Scope Settings
            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.ScopeStop);
            if (cmdInput != null)
            {
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }

            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.SamplingTimeSet);
            if (cmdInput != null)
            {
                CmdInputSamplingTimeSet scopeSPTime = (CmdInputSamplingTimeSet)cmdInput;
                // The saved sampling time is divided by 10 before it is sent; for example, a
                // setting of 1000 is sent as 100.
                scopeSPTime.SamplingTime = AWatcherPlusSettings.Settings.DataAquisitionSettings.SamplingTime / 10u;
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }

            #region Setting Pre-trigger Count
            
            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.TriggerPreCountSet);
            if (cmdInput != null)
            {
                CmdInputTriggerPreCountSet scopeTrgPreCount = (CmdInputTriggerPreCountSet)cmdInput;
                // The pre-trigger count comes from g_TrgPosition, not from the saved acquisition
                // settings.
                scopeTrgPreCount.PreTriggerCount = g_TrgPosition;
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }
            #endregion

            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.RecordLengthSet);
            if (cmdInput != null)
            {
                CmdInputRecordLengthSet scopeRecLen = (CmdInputRecordLengthSet)cmdInput;
                // The same RecordLength is later used as the length of each channel's data
                // transfer request, so the configured and requested lengths match.
                scopeRecLen.RecordLength = AWatcherPlusSettings.Settings.DataAquisitionSettings.RecordLength;
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }
            #endregion

            #region Channel Settings
            // ch is a byte because it is written straight into CHNumber.
            for (byte ch = 0; ch < _availableWaveChannelCount; ++ch)
            {
                cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.ScopeChannelSet);
                if (cmdInput != null)
                {
                    VariableList.VariableData varInfo = null;
                    // A channel is configured only when its saved address is found in
                    // _VariableList. Otherwise no ScopeChannelSet is sent for that channel.
                    varInfo = _VariableList.GetVariableData(AWatcherPlusSettings.Settings.ChannelSettings[ch].VariableAddress);

                    if (varInfo != null)
                    {
                        CmdInputScopeChannelSet scopeChannel = (CmdInputScopeChannelSet)cmdInput;
                        scopeChannel.CHNumber = ch;
                        scopeChannel.Address = AWatcherPlusSettings.Settings.ChannelSettings[ch].VariableAddress;
                        // Convert.ToByte on the enum sends its underlying number and throws
                        // OverflowException if that number does not fit a byte; Run catches such
                        // exceptions.
                        scopeChannel.VarType = Convert.ToByte(AWatcherPlusSettings.Settings.ChannelSettings[ch].VariableType);
                        ICommand cmd = CommandFactory.GetCommand(cmdInput);
                        compositeCmd.CommandList.Add(cmd);
                    }
                }
            }
            #endregion

            #region Trigger Settings
            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.TriggerSet);
            if (cmdInput != null)
            {
                CmdInputTriggerSet scopeTrg = (CmdInputTriggerSet)cmdInput;
                // When source entry index 8 is selected, channel number 255 is sent instead of the
                // saved trigger source.
                if (cmb_R_Source.SelectedIndex == 8)
                {
                    scopeTrg.CHNumber = 255;
                }
                else
                {
                    scopeTrg.CHNumber = (byte)AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource;
                }
                scopeTrg.Edge = Convert.ToByte(AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge);
                scopeTrg.Mode = Convert.ToByte(AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode);
                double triggerLevel = AWatcherPlusSettings.Settings.TriggerSettings.TriggerLevel;
                // The level is held as a double and written into the field matching the type
                // returned by TriggerLevelValidationForGraph. The UINT32 and default Int32 casts
                // truncate toward zero: 12.7 becomes 12, and -3.9 becomes -3 for Int32. FLOAT
                // keeps the fraction.
                switch (TriggerLevelValidationForGraph())
                {
                    case EDataTypes.UINT32:
                        scopeTrg.TriggerLevel.UInt32 = (UInt32)triggerLevel;
                        break;
                    case EDataTypes.FLOAT:
                        scopeTrg.TriggerLevel.Single = (float)triggerLevel;
                        break;

                    default:
                        scopeTrg.TriggerLevel.Int32 = (Int32)triggerLevel;
                        break;

                }
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }
            #endregion

            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.TriggerPreCountSet);
            if (cmdInput != null)
            {
                CmdInputTriggerPreCountSet scopeTrgPreCount = (CmdInputTriggerPreCountSet)cmdInput;
                scopeTrgPreCount.PreTriggerCount = g_TrgPosition;
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }

            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.ScopeStart);
            if (cmdInput != null)
            {
                ICommand cmd = CommandFactory.GetCommand(cmdInput);
                compositeCmd.CommandList.Add(cmd);
            }
			// Nothing is queued when every factory call returned null.
			if (compositeCmd.CommandList.Count > 0)
			{
                compositeCmd.CommandExecutionFinished_Event += new EventHandler(ScopeStart_CommandExecutionFinished_Event);
                _CommunicationHandler.Execute(compositeCmd, EPriority.Normal);
			}
        }

        /// <summary>
        /// Completion of the configure-and-start composite. Every failed child adds its embedded
        /// and client error descriptions from the error table. Only when all children succeeded
        /// does condition polling begin; otherwise the run ends.
        /// </summary>
        void ScopeStart_CommandExecutionFinished_Event(object sender, EventArgs e)
        {
            CommandArgs args = (CommandArgs)e;
            ICompositeCommand cmd = (ICompositeCommand)args.RootCommand;
            bool result = true;
            string errorMessage = "";
            foreach (ICommand childCmd in cmd.CommandList)
            {
                if (EResponse.Success != childCmd.ResponseType)
                {
                    result = false;
                    string errorEmbeddedDescription = "";
                    string errorClientDescription = "";

                    CommunicationErrorHandler.ErrorTable.GetErrorDescriptionFromID(childCmd.Response.ErrorCode, out errorEmbeddedDescription, out errorClientDescription);
                    errorMessage += errorEmbeddedDescription + "\n" + errorClientDescription + "\n";
                }
            }

            if (result)
            {
                ICommandInput cmdInput = null;
                ICompositeCommand compositeCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();
        
                cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.ScopeConditionGet);
                if (cmdInput != null)
                {
                    ICommand cmdd = CommandFactory.GetCommand(cmdInput);
                    compositeCmd.CommandList.Add(cmdd);
                }

                compositeCmd.CommandExecutionFinished_Event += new EventHandler(ScopeConditionGet_CommandExecutionFinished_Event);
                _CommunicationHandler.Execute(compositeCmd, EPriority.Normal); 
            }
            else
            {
                // Trimming drops the trailing newline. If the table supplied only empty
                // descriptions, a generic text is shown instead.
                errorMessage = errorMessage.Trim();
                if (errorMessage == string.Empty)
                {
                    errorMessage = "Error Response Received";
                }
                MessageBox.Show(errorMessage);
                RunStarted = false;
                // Unchecking re-enters chkRun_CheckedChanged, whose stop branch queues ScopeStop
                // and unlocks the controls.
                chkRun.Checked = RunStarted;
            }
        }

        /// <summary>
        /// One polling step. A failed whole command ends the run. A failed child only shows a
        /// message and returns without polling again. While RunStarted is true, a condition of 0
        /// triggers reading all channels; any other value sends another ScopeConditionGet back to
        /// this handler, so polling repeats until 0 is read or the run is cleared.
        /// </summary>
        void ScopeConditionGet_CommandExecutionFinished_Event(object sender, EventArgs e)
        {
            CommandArgs args = (CommandArgs)e;
            ICompositeCommand cmd = (ICompositeCommand)args.RootCommand;
            if (EResponse.Success != cmd.ResponseType)
            {
                MessageBox.Show("Communication Error");
                RunStarted = false;
                chkRun.Checked = RunStarted;
            }
            else
            {
                bool result = true;
                CmdScopeConditionGetData scopeCondition = null;
                foreach (ICommand childCmd in cmd.CommandList)
                {
                    if (EResponse.Success != childCmd.ResponseType)
                    {
                        result = false;
                        break;
                    }

                    // Only ScopeConditionGet children supply condition data; if several were
                    // present, the last one in the list would be kept.
                    switch (childCmd.CommandType)
                    {
                        case ECommandType.ScopeConditionGet:
                            scopeCondition = (CmdScopeConditionGetData)childCmd.Response.ResponseData;
                            break;
                    }
                }
                if (!result)
                {
                    MessageBox.Show("Failed To Get Proper Response");
                    return;
                }
                // Once a stop has cleared RunStarted, nothing more is sent and the chain ends
                // here.
                if (RunStarted)
                {
                    if (scopeCondition.ScopeCondition == 0)
                    {
                        ICompositeCommand compositeCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();
                        // Adds one DataTransferRequest per wave channel in order from 0.
                        // DataRequest_CommandExecutionFinished_Event relies on list position
                        // matching this order.
                        for (byte i = 0; i < _availableWaveChannelCount; ++i)
                        {
                            ICommandInput cmdInput = null;
                            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.DataTransferRequest);
                            if (cmdInput != null)
                            {
                                CmdInputDataTransferRequest scopeRead = (CmdInputDataTransferRequest)cmdInput;
                                scopeRead.Channel = i;
                                // Each read asks for the full record from sample 0.
                                scopeRead.Length = AWatcherPlusSettings.Settings.DataAquisitionSettings.RecordLength;
                                scopeRead.StartPoint = 0;
                                ICommand cmd1 = CommandFactory.GetCommand(cmdInput);
                                compositeCmd.CommandList.Add(cmd1);
                            }
                        }

                        compositeCmd.CommandExecutionFinished_Event += new EventHandler(DataRequest_CommandExecutionFinished_Event);
                        _CommunicationHandler.Execute(compositeCmd, EPriority.Normal);
                        return;
                    }
                    else
                    {
                        ICommandInput cmdInput = null;
                        ICompositeCommand comCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();

                        cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.ScopeConditionGet);
                        if (cmdInput != null)
                        {
                            ICommand cmd1 = CommandFactory.GetCommand(cmdInput);
                            comCmd.CommandList.Add(cmd1);
                        }

                        comCmd.CommandExecutionFinished_Event += new EventHandler(ScopeConditionGet_CommandExecutionFinished_Event);
                        _CommunicationHandler.Execute(comCmd, EPriority.Normal);
                    }
                }
            }
        }

        /// <summary>
        /// Decodes and draws one capture, then stops or re-arms by trigger mode. The progress bar
        /// range is 1 to the channel count, stepped once per channel. Channel data is cleared
        /// first, so each capture replaces the previous one.
        /// </summary>
        void DataRequest_CommandExecutionFinished_Event(object sender, EventArgs e)
        {
            CommandArgs args = (CommandArgs)e;
            ICompositeCommand cmd = (ICompositeCommand)args.RootCommand;
            if (EResponse.Success != cmd.ResponseType)
            {
                MessageBox.Show("Communication Error");
                RunStarted = false;
                chkRun.Checked = RunStarted;
            }
            else
            {
                _RoughScopeWindow.toolStripTriggerStatus.Text = "Triggered";


                ICommand cmdzeroIndex = cmd.CommandList[0];
                
                _RoughScopeWindow.toolStripProgressBar.Minimum = 1;
                _RoughScopeWindow.toolStripProgressBar.Maximum = _availableWaveChannelCount;
                _RoughScopeWindow.toolStripProgressBar.Value = 1;
                _RoughScopeWindow.toolStripProgressBar.Step = 1;

                ClearChannelData();

                for (int ch = 0; ch < _availableWaveChannelCount; ++ch)
                {
                    // CommandList is indexed by ch, which assumes one request per channel in list
                    // order. The channel drawn comes from the request's Channel field, not from
                    // ch.
                    ICommand cm = cmd.CommandList[ch];
                    CmdInputDataTransferRequest request = (CmdInputDataTransferRequest)cm.CommandInput;

                    // A channel with no response data draws nothing but still advances the
                    // progress bar.
                    if (null != cm.Response.ResponseData)
                    {
                        CmdRequestDataTransferData response = (CmdRequestDataTransferData)cmd.CommandList[ch].Response.ResponseData;
                        // i walks bytes in steps of one sample. For example, INT16 data with
                        // DataSize 8 gives i = 0, 2, 4, 6, which reads four samples at
                        // ActualDataStart + i.
                        int sizeOneData = GetDataSize(response.DataType);
                        for (int i = 0; i < response.DataSize; i += sizeOneData)
                        {
                            float sampleValue = 0f;
                            // Multi-byte types are read with BitConverter in the host's byte
                            // order. Every value ends up as a float, so 32-bit integers above
                            // 16777216 can round; for example, 16777217 is stored as 16777216.
                            switch (response.DataType)
                            {
                                case EDataTypes.INT8:
                                    // Casting the byte to sbyte makes 0xFF read as -1, while the
                                    // UINT8, BOOL and LOGIC case keeps it as 255.
                                    sampleValue = (sbyte)response.RawData[(int)response.ActualDataStart + i];
                                    break;
                                case EDataTypes.UINT8:
                                case EDataTypes.BOOL:
                                case EDataTypes.LOGIC:
                                    sampleValue = response.RawData[(int)response.ActualDataStart + i];
                                    break;
                                case EDataTypes.INT16:
                                    sampleValue = BitConverter.ToInt16(response.RawData, (int)response.ActualDataStart + i);
                                    break;
                                case EDataTypes.UINT16:
                                    sampleValue = BitConverter.ToUInt16(response.RawData, (int)response.ActualDataStart + i);
                                    break;
                                case EDataTypes.UINT32:
                                    sampleValue = BitConverter.ToUInt32(response.RawData, (int)response.ActualDataStart + i);
                                    break;
                                case EDataTypes.INT32:
                                    sampleValue = BitConverter.ToInt32(response.RawData, (int)response.ActualDataStart + i);
                                    break;
                                case EDataTypes.FLOAT:
                                    sampleValue = BitConverter.ToSingle(response.RawData, (int)response.ActualDataStart + i);
                                    break;
                                default:
                                    // Unknown types draw 0 for each byte, since GetDataSize steps
                                    // them one byte at a time.
                                    sampleValue = 0f;
                                    break;
                            }

                            SetOscilloscopeChannelValue(request.Channel, sampleValue);
                        }
                    }
                    _RoughScopeWindow.toolStripProgressBar.PerformStep();
                }

                InvalidateOscilloscope();

                // Single stops after one capture. Normal and Auto both re-arm with ScopeStart,
                // whose completion goes back to ScopeStart_CommandExecutionFinished_Event and so
                // to condition polling again. Any other mode neither stops nor re-arms here.
                switch (AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode)
                {
                    case ETriggerMode.Single:
                        // Single mode: StopScope queues ScopeStop, and unchecking the box then
                        // re-enters chkRun_CheckedChanged, whose stop branch also runs.
                        StopScope();
                        RunStarted = false;
                        chkRun.Checked = RunStarted;
                        break;
                    case ETriggerMode.Normal:
                    case ETriggerMode.Auto:
                        // Re-arms only while RunStarted is true, so a stop made during the data
                        // read ends the loop.
                        if (RunStarted)
                        {
                            ICompositeCommand compositeCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();
                            ICommandInput cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.ScopeStart);
                            if (cmdInput != null)
                            {
                                ICommand cmdd = CommandFactory.GetCommand(cmdInput);
                                compositeCmd.CommandList.Add(cmdd);
                            }
                            if (compositeCmd.CommandList.Count > 0)
                            {
                                compositeCmd.CommandExecutionFinished_Event += new EventHandler(ScopeStart_CommandExecutionFinished_Event);
                                _CommunicationHandler.Execute(compositeCmd, EPriority.Normal);
                            }
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Returns bytes per sample for a data type. Unknown types return 1, so the decode loop's
        /// step is never zero.
        /// </summary>
        int GetDataSize(EDataTypes dataType)
        {
            switch (dataType)
            {
                case EDataTypes.INT8:
                case EDataTypes.UINT8:
                case EDataTypes.BOOL:
                case EDataTypes.LOGIC:
                    return 1;
                case EDataTypes.INT16:
                case EDataTypes.UINT16:
                    return 2;
                case EDataTypes.UINT32:
                case EDataTypes.INT32:
                case EDataTypes.FLOAT:
                    return 4;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Clears only the run state and the check box. Unlike
        /// ScopeStop_CommandExecutionFinishedEvent, it neither stops the oscilloscope controls nor
        /// redraws.
        /// </summary>
        void ScopeStop_CommandExecutionFinished_Event(object sender, EventArgs e)
        {
            RunStarted = false;
            chkRun.Checked = RunStarted;
        }

        #region Optional
        /// <summary>
        /// Forwards a display check box change to ChannelSettingCheckBox. The cast throws if the
        /// sender is not a CheckBox.
        /// </summary>
        private void Chk_Main1_CH1_Display_CheckedChanged(object sender, EventArgs e)
        {
            ChannelSettingCheckBox((CheckBox)sender);
        } 
        #endregion
    }
}
