/*
 * Copies the form's trigger, channel, rough-window and main-window control state into the shared
 * AWatcherPlusSettings.Settings object. It also turns test menu clicks into device commands, shows
 * or hides the command logger, and locks the setup controls while a run is active.
 * SaveApplicationSettings only reads controls and the per-window arrays and writes into settings;
 * it sends nothing to the device. A test click goes through Commands, which maps the menu item's
 * Name to a command input. The click handler then builds an ICommand tagged with that Name, wraps
 * it in a composite command and runs it with low priority. Test_ResponseEvent later receives the
 * finished composite and switches on each command's tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using IncircuitScope;
using IncircuitScope.Settings;

using DeviceCommunication;
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests;
using DeviceCommunication.Commands.Requests.Inputs;

using SerializableColor = OscilloscopeControl.Oscilloscope.SerializableColor;
namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {

     

        /// <summary>
        /// Save all the Application settings in AWatcherSettings 
        /// </summary>
        private void SaveApplicationSettings()
        {
            #region Trigger Setting
            //For Rough Expandableoption
            switch (cmb_R_Source.Text.Trim())
            {
                // The switch matches the trimmed combo text exactly: "CH 1" to "CH 8" and "EXT".
                // Any other text, including an empty selection, matches no case and leaves the
                // previous TriggerSource in place.
                case "CH 1":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.CH1;
                    break;
                case "CH 2":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.CH2;
                    break;
                case "CH 3":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.CH3;
                    break;
                case "CH 4":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.CH4;
                    break;
                case "CH 5":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.CH5;
                    break;
                case "CH 6":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.CH6;
                    break;
                case "CH 7":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.CH7;
                    break;
                case "CH 8":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.CH8;
                    break;
                // "EXT" is the only non-channel source and maps to TriggerSource.External; like
                // the channel cases, the enum is stored as its uint value.
                case "EXT":
                    AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource = (uint)TriggerSource.External;
                    break;
            }
            #endregion Trigger Setting

            // Both port values are stored as the raw combo text without parsing, so an empty or
            // hand-typed interval is saved exactly as shown.
            AWatcherPlusSettings.Settings.PortSettings.PortName = tsComboSerialPorts.Text;
            AWatcherPlusSettings.Settings.PortSettings.TimeInteval = toolStripComboBoxAutoReadInterval.Text;


            // Rise is tested first, then Fall, then Both. If none of the three radio buttons is
            // checked, TriggerEdge keeps whatever value the settings already held.
            if (RB_Rough_Rise.Checked)
                AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge = ETriggerEdge.Rise;

            else if (RB_Rough_Fall.Checked)
                AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge = ETriggerEdge.Fall;

            else if (RB_Rough_Both.Checked)
                AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge = ETriggerEdge.Both;


            // The trigger mode uses the same pattern: Auto, then Normal, then Single. With no
            // button checked, the stored mode is left unchanged.
            if (RB_Rough_Auto.Checked)
                AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode = ETriggerMode.Auto;


            else if (RB_Rough_Normal.Checked)
                AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode = ETriggerMode.Normal;

            else if (RB_Rough_Single.Checked)
                AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode = ETriggerMode.Single;


            #region ChannelSetting

            // ChannelSettings indices 0 to 7 correspond to CH1 to CH8. Convert.ToUInt32 turns a
            // null SelectedValue into 0. A SelectedValue that cannot be converted to a uint throws
            // and stops the save partway, with the earlier fields already written.
            AWatcherPlusSettings.Settings.ChannelSettings[0].VariableAddress = Convert.ToUInt32(cmb_CH1_Variable.SelectedValue);
            AWatcherPlusSettings.Settings.ChannelSettings[1].VariableAddress = Convert.ToUInt32(cmb_CH2_Variable.SelectedValue);
            AWatcherPlusSettings.Settings.ChannelSettings[2].VariableAddress = Convert.ToUInt32(cmb_CH3_Variable.SelectedValue);
            AWatcherPlusSettings.Settings.ChannelSettings[3].VariableAddress = Convert.ToUInt32(cmb_CH4_Variable.SelectedValue);
            AWatcherPlusSettings.Settings.ChannelSettings[4].VariableAddress = Convert.ToUInt32(cmb_CH5_Variable.SelectedValue);
            AWatcherPlusSettings.Settings.ChannelSettings[5].VariableAddress = Convert.ToUInt32(cmb_CH6_Variable.SelectedValue);
            AWatcherPlusSettings.Settings.ChannelSettings[6].VariableAddress = Convert.ToUInt32(cmb_CH7_Variable.SelectedValue);
            AWatcherPlusSettings.Settings.ChannelSettings[7].VariableAddress = Convert.ToUInt32(cmb_CH8_Variable.SelectedValue);

            // The name comes from the same combo as the address, but from its displayed Text
            // rather than its SelectedValue. The two stay consistent only while a list item is
            // selected.
            AWatcherPlusSettings.Settings.ChannelSettings[0].VariableName = cmb_CH1_Variable.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[1].VariableName = cmb_CH2_Variable.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[2].VariableName = cmb_CH3_Variable.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[3].VariableName = cmb_CH4_Variable.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[4].VariableName = cmb_CH5_Variable.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[5].VariableName = cmb_CH6_Variable.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[6].VariableName = cmb_CH7_Variable.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[7].VariableName = cmb_CH8_Variable.Text;

            // Check box Diaplay for Rough Window
            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnRoughWindow = Chk_Rough_CH1_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnRoughWindow = Chk_Rough_CH2_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnRoughWindow = Chk_Rough_CH3_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnRoughWindow = Chk_Rough_CH4_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnRoughWindow = Chk_Rough_CH5_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnRoughWindow = Chk_Rough_CH6_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnRoughWindow = Chk_Rough_CH7_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnRoughWindow = Chk_Rough_CH8_Display.Checked;

            // Every channel's DisplayCursor is forced to true on each save; no control on the form
            // feeds this value.
            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayCursor = true;
            AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayCursor = true;
            AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayCursor = true;
            AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayCursor = true;
            AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayCursor = true;
            AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayCursor = true;
            AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayCursor = true;
            AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayCursor = true;

            // ChannelColor
            AWatcherPlusSettings.Settings.ChannelSettings[0].ChannelColor = SerializableColor.FromColor(lbl_CH1_Clr.BackColor);
            AWatcherPlusSettings.Settings.ChannelSettings[1].ChannelColor = SerializableColor.FromColor(lbl_CH2_Clr.BackColor);
            AWatcherPlusSettings.Settings.ChannelSettings[2].ChannelColor = SerializableColor.FromColor(lbl_CH3_Clr.BackColor);
            AWatcherPlusSettings.Settings.ChannelSettings[3].ChannelColor = SerializableColor.FromColor(lbl_CH4_Clr.BackColor);
            AWatcherPlusSettings.Settings.ChannelSettings[4].ChannelColor = SerializableColor.FromColor(lbl_CH5_Clr.BackColor);
            AWatcherPlusSettings.Settings.ChannelSettings[5].ChannelColor = SerializableColor.FromColor(lbl_CH6_Clr.BackColor);
            AWatcherPlusSettings.Settings.ChannelSettings[6].ChannelColor = SerializableColor.FromColor(lbl_CH7_Clr.BackColor);
            AWatcherPlusSettings.Settings.ChannelSettings[7].ChannelColor = SerializableColor.FromColor(lbl_CH8_Clr.BackColor);


            // ValuePerDivision1 keeps the per-division combo's text as displayed. The numeric
            // ValuePerDivision is taken separately from the selected WDataParse item below.
            AWatcherPlusSettings.Settings.ChannelSettings[0].ValuePerDivision1 = UD_CH1_ValDiv.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[1].ValuePerDivision1 = UD_CH2_ValDiv.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[2].ValuePerDivision1 = UD_CH3_ValDiv.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[3].ValuePerDivision1 = UD_CH4_ValDiv.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[4].ValuePerDivision1 = UD_CH5_ValDiv.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[5].ValuePerDivision1 = UD_CH6_ValDiv.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[6].ValuePerDivision1 = UD_CH7_ValDiv.Text;
            AWatcherPlusSettings.Settings.ChannelSettings[7].ValuePerDivision1 = UD_CH8_ValDiv.Text;

            // One local is reused for all eight channels. If nothing is selected, the channel's
            // ValuePerDivision keeps its old value. The cast throws InvalidCastException if the
            // selected item is not a WDataParse. The loop over MainWindowCount further down
            // overwrites ValuePerDivision for the first MainWindowCount channels, so only the
            // remaining channels keep the value set here.
            WDataParse _WData1 = null;

            _WData1 = (WDataParse)UD_CH1_ValDiv.SelectedItem;
            if (_WData1 != null)
                AWatcherPlusSettings.Settings.ChannelSettings[0].ValuePerDivision = _WData1.ValueUint;


            _WData1 = (WDataParse)UD_CH2_ValDiv.SelectedItem;
            if (_WData1 != null)
                AWatcherPlusSettings.Settings.ChannelSettings[1].ValuePerDivision = _WData1.ValueUint;

            _WData1 = (WDataParse)UD_CH3_ValDiv.SelectedItem;
            if (_WData1 != null)
                AWatcherPlusSettings.Settings.ChannelSettings[2].ValuePerDivision = _WData1.ValueUint;

            _WData1 = (WDataParse)UD_CH4_ValDiv.SelectedItem;
            if (_WData1 != null)
                AWatcherPlusSettings.Settings.ChannelSettings[3].ValuePerDivision = _WData1.ValueUint;

            _WData1 = (WDataParse)UD_CH5_ValDiv.SelectedItem;
            if (_WData1 != null)
                AWatcherPlusSettings.Settings.ChannelSettings[4].ValuePerDivision = _WData1.ValueUint;

            _WData1 = (WDataParse)UD_CH6_ValDiv.SelectedItem;
            if (_WData1 != null)
                AWatcherPlusSettings.Settings.ChannelSettings[5].ValuePerDivision = _WData1.ValueUint;

            _WData1 = (WDataParse)UD_CH7_ValDiv.SelectedItem;
            if (_WData1 != null)
                AWatcherPlusSettings.Settings.ChannelSettings[6].ValuePerDivision = _WData1.ValueUint;

            _WData1 = (WDataParse)UD_CH8_ValDiv.SelectedItem;
            if (_WData1 != null)
                AWatcherPlusSettings.Settings.ChannelSettings[7].ValuePerDivision = _WData1.ValueUint;

            #endregion Channel Settings

            #region Main
            #region Display
            //Display
            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[0] = Chk_Main1_CH1_Display.Checked;
            // These four writes set channel 0's flags for main windows 0 to 3. The blocks that
            // follow write the same check boxes into the same slots again, so the final values do
            // not depend on this group.
            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[1] = Chk_Main2_CH1_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[2] = Chk_Main3_CH1_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[3] = Chk_Main4_CH1_Display.Checked;


            // DisplayOnMainWindow holds one flag per main window for each channel. Index 0 comes
            // from the Main1 check boxes, index 1 from Main2, and so on up to index 3 from Main4.
            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[0] = Chk_Main1_CH1_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[0] = Chk_Main1_CH2_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[0] = Chk_Main1_CH3_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[0] = Chk_Main1_CH4_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[0] = Chk_Main1_CH5_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[0] = Chk_Main1_CH6_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[0] = Chk_Main1_CH7_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[0] = Chk_Main1_CH8_Display.Checked;


            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[1] = Chk_Main2_CH1_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[1] = Chk_Main2_CH2_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[1] = Chk_Main2_CH3_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[1] = Chk_Main2_CH4_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[1] = Chk_Main2_CH5_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[1] = Chk_Main2_CH6_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[1] = Chk_Main2_CH7_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[1] = Chk_Main2_CH8_Display.Checked;

            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[2] = Chk_Main3_CH1_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[2] = Chk_Main3_CH2_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[2] = Chk_Main3_CH3_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[2] = Chk_Main3_CH4_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[2] = Chk_Main3_CH5_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[2] = Chk_Main3_CH6_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[2] = Chk_Main3_CH7_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[2] = Chk_Main3_CH8_Display.Checked;

            AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[3] = Chk_Main4_CH1_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[3] = Chk_Main4_CH2_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[3] = Chk_Main4_CH3_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[3] = Chk_Main4_CH4_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[3] = Chk_Main4_CH5_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[3] = Chk_Main4_CH6_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[3] = Chk_Main4_CH7_Display.Checked;
            AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[3] = Chk_Main4_CH8_Display.Checked;

            #endregion Display


            #endregion Main

            #region RoughWindow Setting
            // The up-down is cast to Control so that the base Text property is read. If that text
            // is empty, RoughTimeDiv falls back to 200. Otherwise Value is multiplied by
            // 1,000,000, rounded, and cast to uint. For example, a value of 0.0002 gives 200, the
            // same as the fallback.
            AWatcherPlusSettings.Settings.DataAquisitionSettings.RoughTimeDiv = (((Control)UD_Rough_TimeDiv).Text != string.Empty) ? (uint)(Math.Round(UD_Rough_TimeDiv.Value * 1000000f)) : 200;
            // SamplingTime uses the same scaling with a fallback of 20; a value of 0.00002 gives
            // 20. It must be written before TriggerPosition, which divides by it on the next
            // lines.
            AWatcherPlusSettings.Settings.DataAquisitionSettings.SamplingTime = (((Control)UD_Rough_Sample).Text != string.Empty) ? (uint)(Math.Round(UD_Rough_Sample.Value * 1000000f)) : 20;

            // The cast to uint drops any fractional part of the record-length control.
            AWatcherPlusSettings.Settings.DataAquisitionSettings.RecordLength = (uint)UD_Rough_Length.Value;
            // The trigger position is scaled by 1,000,000, rounded, and cast to uint, then divided
            // in integer arithmetic by the SamplingTime just stored. For example, 0.001 gives
            // 1000, and 1000 / 20 = 50, with any remainder dropped. A stored SamplingTime of 0
            // would make this division throw DivideByZeroException.
            AWatcherPlusSettings.Settings.TriggerSettings.TriggerPosition = (uint)Math.Round(spinTriggerPosition.Value * 1000000f) / AWatcherPlusSettings.Settings.DataAquisitionSettings.SamplingTime;
            // The trigger level is copied from the control's Value without scaling, unlike the
            // time-based fields above.
            AWatcherPlusSettings.Settings.TriggerSettings.TriggerLevel = DUD_Rough_Level.Value;
            #endregion RoughWindow Setting
            #region MainWindow Setting
            // The same counter is reused by the three loops below. Each loop assumes its bound
            // does not exceed the length of ChannelSettings or of the arrays it reads.
            int i;
            // For the first MainWindowCount entries, ValuePerDivision and Position come from the
            // per-window arrays g_MainRecordsPerDiv and g_MainPosition. This replaces any
            // ValuePerDivision taken from the combo selections earlier, because this loop runs
            // afterwards.
            for (i = 0; i < MainWindowCount; i++)
            {
                AWatcherPlusSettings.Settings.ChannelSettings[i].ValuePerDivision = g_MainRecordsPerDiv[i];
                AWatcherPlusSettings.Settings.ChannelSettings[i].Position = g_MainPosition[i];
            }

            // This loop covers MAX_CHANNELWINDOW_COUNT entries, which can differ from
            // MainWindowCount. Each entry's ValuePerSecond is filled from g_ChannelValPerDiv and
            // its Offset from g_ChannelOffset.
            for (i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                AWatcherPlusSettings.Settings.ChannelSettings[i].ValuePerSecond = g_ChannelValPerDiv[i];
                AWatcherPlusSettings.Settings.ChannelSettings[i].Offset = g_ChannelOffset[i];
            }

            // Each main scope window's Oscilloscope.Skip value is cast to ETakeSample. Every
            // _MainScopeWindow entry below MainWindowCount must exist and have an Oscilloscope, or
            // this loop throws.
            for (i = 0; i < MainWindowCount; i++)
            {
                AWatcherPlusSettings.Settings.ChannelSettings[i].ESamplePoints = (ETakeSample)_MainScopeWindow[i].Oscilloscope.Skip;
            }
            #endregion MainWindow Setting
        }

        #region Test
        /// <summary>
        /// Shared click handler for the test menu items, keyed on the clicked item's Name. The
        /// sender must be a ToolStripMenuItem or the cast throws. A new composite command is built
        /// on every click. When Commands returns null for an unknown Name, nothing is queued and
        /// the handler is never attached.
        /// </summary>
        private void toolStripMenuItem_ScopeName_Click(object sender, EventArgs e)
        {
          

            // The logger is shown before the command is built, so the outgoing request and its
            // reply can be watched.
            _CommunicationHandler.ShowCommandLogger(true);
 
            //********Item ToolStripMenuItem**********************
            ToolStripMenuItem _ToolStripItem = (ToolStripMenuItem)sender;

            //********Composite command************************
            ICompositeCommand compositeCommand = DeviceCommunication.DeviceCommunication.GetCompositeCommand();

            //************Command Input Data************
            ICommandInput commandInputdata = null;

            // The menu item's Name is the only key used to pick the command type; renaming a menu
            // item without updating the case labels makes that item send nothing.
            commandInputdata = Commands(_ToolStripItem.Name);

            if (commandInputdata != null)
            {
                // The Name is stored in Tag so that Test_ResponseEvent can tell which menu item
                // the finished command came from.
                ICommand command = CommandFactory.GetCommand(commandInputdata);

                command.Tag = _ToolStripItem.Name;

                compositeCommand.CommandList.Add(command);


                //*************Add Event Handler for command completion
                compositeCommand.CommandExecutionFinished_Event += new EventHandler(Test_ResponseEvent);

                // The completion handler is attached only to this click's composite, so each click
                // gets its own callback. Execute receives the composite with EPriority.Low.
                _CommunicationHandler.Execute(compositeCommand, EPriority.Low);
            }
        }

        /// <summary>
        /// Runs when a test composite finishes. It expects its EventArgs to be a CommandArgs whose
        /// RootCommand is an ICompositeCommand; either cast throws otherwise.
        /// </summary>
        void Test_ResponseEvent(object sender, EventArgs e)
        {
            CommandArgs commandargs = (CommandArgs)e;

            ICompositeCommand compositeCommand = (ICompositeCommand)commandargs.RootCommand;


            // If the composite did not end in Success, the handler returns before looking at any
            // individual command.
            if (compositeCommand.ResponseType != EResponse.Success)
                return;



            foreach (ICommand command in compositeCommand.CommandList)
            {
                // Tag was set to the menu item Name in the click handler, so these case labels
                // must match the labels in Commands. A tag that matches no case simply falls
                // through.
                switch (((command.Tag)).ToString())
                {
                    case "toolStripMenuItem_ScopeName":
                        {
                            break;
                        }

                    case "toolStripMenuItem_ScopeVer":
                        {

                            break;
                        }

                    case "toolStripMenuItem_CpuName":
                        {


                            break;
                        }

                    case "toolStripMenuItem_LibVer":
                        {


                            break;
                        }

                    case "toolStripMenuItem_Read8bit":
                        {


                           
                            break;
                        }

                    case "toolStripMenuItem_Read16bit":
                        {


                            

                            break;
                        }

                    case "toolStripMenuItem_Read32bit":
                        {


                            

                            break;
                        }

                    case "write8bitToolStripMenuItem":
                        {


                            break;
                        }

                    case "write16bitToolStripMenuItem":
                        {


                            break;
                        }

                    case "write32bitToolStripMenuItem":
                        {


                          

                            break;
                        }


                    case "scopeSupport1ToolStripMenuItem":
                        {


                         

                            break;
                        }


                    case "scopeSupport2ToolStripMenuItem":
                        {


                            break;
                        }


                    case "scopeChannelToolStripMenuItem":
                        {

                            break;
                        }


                    case "setTrigerToolStripMenuItem":
                        {

                            break;
                        }



                    case "setTriggerPerCountToolStripMenuItem":
                        {

                            break;
                        }



                    case "askTriggerPerCountToolStripMenuItem":
                        {

                            break;
                        }



                    case "startScopeToolStripMenuItem":
                        {

                            break;
                        }



                    case "stopScopeToolStripMenuItem":
                        {


                            break;
                        }



                    case "requestDataTransferToolStripMenuItem":
                        {


                            break;
                        }



                    case "askScopeConditionToolStripMenuItem":
                        {


                            break;
                        }



                    case "setRecordToolStripMenuItem":
                        {

                            break;
                        }



                    case "setSamplingTimeToolStripMenuItem":
                        {

                            break;
                        }


                }
            }

        }



        /// <summary>
        /// Maps a test menu item Name to a command input from CommandInputFactory, one ECommandType
        /// per Name. Any Name not listed returns null, which the click handler treats as nothing to
        /// send.
        /// </summary>
        public ICommandInput Commands(string menuItemName)
        {
            ICommandInput CommandInputdata = null;

            switch (menuItemName)
            {
                case "toolStripMenuItem_ScopeName":
                    {


                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.ScopeName);



                        break;
                    }

                case "toolStripMenuItem_ScopeVer":
                    {

                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.ScopeVersionGet);

                        break;
                    }

                case "toolStripMenuItem_CpuName":
                    {

                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.CPUNameGet);

                        break;
                    }

                case "toolStripMenuItem_LibVer":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.LibVersionGet);


                        break;
                    }

                // The read and write inputs come straight from the factory. No address or data is
                // filled in here before the command is built.
                case "toolStripMenuItem_Read8bit":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.Read8);


                       
                        break;
                    }

                case "toolStripMenuItem_Read16bit":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.Read16);



                        break;
                    }

                case "toolStripMenuItem_Read32bit":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.Read32);


                        break;
                    }

                case "write8bitToolStripMenuItem":
                    {

                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.Write8);



                        break;
                    }

                case "write16bitToolStripMenuItem":
                    {

                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.Write16);



                        break;
                    }

                case "write32bitToolStripMenuItem":
                    {

                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.Write32);



                        break;
                    }

                case "scopeSupport1ToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.ScopeGetSupport1);

                        break;
                    }

                case "scopeSupport2ToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.ScopeGetSupport2);


                        break;
                    }


                case "scopeChannelToolStripMenuItem":
                    {

                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.ScopeChannelSet);
                        break;
                    }

                // Case labels must equal the menu items' Name strings exactly, spelling included,
                // both here and in Test_ResponseEvent.
                case "setTrigerToolStripMenuItem":
                    {

                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.TriggerSet);
                        break;
                    }
                // This menu name reads "Per" while the command type is TriggerPreCountSet. The
                // label matches the menu item Name, not the enum name.
                case "setTriggerPerCountToolStripMenuItem":
                    {

                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.TriggerPreCountSet);
                        break;
                    }

                case "askTriggerPerCountToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.TriggerPreCountGet);
                        break;
                    }

                case "startScopeToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.ScopeStart);
                        break;
                    }

                case "stopScopeToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.ScopeStop);
                        break;
                    }

                case "requestDataTransferToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.DataTransferRequest);
                        break;
                    }

                case "askScopeConditionToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.ScopeConditionGet);
                        break;
                    }

                case "setRecordToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.RecordLengthSet);
                        break;
                    }

                case "setSamplingTimeToolStripMenuItem":
                    {
                        CommandInputdata = CommandInputFactory.GetCommandInputData(ECommandType.SamplingTimeSet);
                        break;
                    }

            
            }
            return CommandInputdata;
        }

        #endregion Test
     

        /// <summary>
        /// Shows the command logger on demand, the same call the test click handler makes before
        /// sending.
        /// </summary>
        private void showCommandLoggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _CommunicationHandler.ShowCommandLogger(true);
        }

        /// <summary>
        /// Hides the logger by passing false to the same call used to show it.
        /// </summary>
        private void hideCommandLoggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _CommunicationHandler.ShowCommandLogger(false);
        }

        /// <summary>
        /// Plain accessor for _RunStarted. Setting it has no side effects and does not change
        /// chkRun or the enabled state of any control.
        /// </summary>
        public bool RunStarted
        {
            set
            {
                _RunStarted = value;
            }
            get
            {
                return _RunStarted;
            }
        }

      

        /// <summary>
        /// Toggles the run button's caption and colour and locks the setup controls while it is
        /// checked. The &amp; in each caption marks the next letter as the button's keyboard access
        /// key, so it changes between S and R with the state.
        /// </summary>
        private void chkRun_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkRun.Checked)
            {
                chkRun.Text = "&STOP";
                chkRun.ForeColor = Color.Brown;
            }
            else
            {
                chkRun.Text = "&RUN";
                chkRun.ForeColor = Color.DarkGreen;
            }
            // The same flag drives every lock. While running, the trigger source combo, three
            // group boxes, and the variable, data-type and scale selectors are disabled;
            // unchecking re-enables all of them.
            cmb_R_Source.Enabled = (!chkRun.Checked);
            groupBox3.Enabled = (!chkRun.Checked);
            groupBox2.Enabled = (!chkRun.Checked);
            groupBox4.Enabled = (!chkRun.Checked);
            SetEnableWCSVariable((!chkRun.Checked));
            SetEnableWCSVariableDataTypes((!chkRun.Checked));
            SetEnableWCSVariableScale((!chkRun.Checked));
        }
    }
}
