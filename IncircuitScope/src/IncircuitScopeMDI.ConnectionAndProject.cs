/*
 * Connects to the target over a serial port, reads and writes watched variables, loads and saves
 * the project, fills the eight scope channel combo boxes, runs the auto-read timer and shows or
 * hides the scope windows. A connection starts with a raw probe on a short-lived SerialPort. Only
 * if the device answers does the shared _CommunicationHandler connect and queue the CPU-name,
 * scope-support and version commands. Reads and writes go through composite commands whose child
 * commands carry a RowData tag with the grid row index and address, so results can be matched back
 * to grid rows. Grid values are in scaled units: the device value is divided by 2 to the power of
 * the row's Scale value on reading, and multiplied by it on writing. LoadProject rebuilds the
 * lookup tables, reads the project XML, refills _VariableList and then rebinds the channel combos,
 * which are filtered by _CmdScopeSupport1Data when it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using DeviceCommunication;
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests.Inputs;
using DeviceCommunication.Commands.Responses;
using DeviceCommunication.Commands.Responses.ResponseData;
using IncircuitScope.Properties;
using IncircuitScope.Settings;
using OscilloscopeControl;

namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        #region FrameWork EventHandlers
        /// <summary>
        /// Handles completion of a composite read: for each successful Read8, Read16 or Read32
        /// child it finds the variable's grid row and writes the scaled value into its Read cell.
        /// Nothing is updated when the composite as a whole did not succeed.
        /// </summary>
        void VariableDataRead_CommandExecutionFinished_Event(object sender, EventArgs e)
        {
            CommandArgs Args = e as CommandArgs;
            // Only the root's overall result gates the loop; each child's own result is checked
            // again inside it.
            ICompositeCommand RootCommand = Args.RootCommand as ICompositeCommand;
            if (RootCommand.ResponseType != EResponse.Success)
                return;

            foreach (DeviceCommunication.Commands.ICommand C in RootCommand.CommandList)
            {
                if (C.ResponseType != EResponse.Success)
                    continue;
                // Other child kinds in the same composite are ignored, since only the three read
                // kinds carry a value to show.
                if ((C.CommandType != ECommandType.Read8) &&
                    (C.CommandType != ECommandType.Read16) &&
                    (C.CommandType != ECommandType.Read32))
                    continue;

                // The tag was set when the command was built and holds the row index and address
                // as they were then.
                RowData rowData = (RowData)C.Tag;

                int selectedRow = -1;
                // Fast path: the remembered row is used only if it still exists and still holds
                // the same address, since rows may have been added, removed or re-sorted while the
                // command was in flight. Example: a tag with RowID 5 whose row 5 now shows another
                // address falls through to the search below.
                if (rowData.RowID < datagridControlVariable.Rows.Count && rowData.Address.Equals(datagridControlVariable.Rows[rowData.RowID].Cells[DataGridColumns.VariableAddress].Value))
                {
                    selectedRow = rowData.RowID;
                }
                if (selectedRow == -1)
                {
                    // Fallback linear search; if the same address appears in two rows, the first
                    // one wins.
                    for (int i = 0; i < datagridControlVariable.Rows.Count; i++)
                    {
                        if (rowData.Address.Equals(datagridControlVariable.Rows[i].Cells[DataGridColumns.VariableAddress].Value))
                        {
                            selectedRow = i;
                            break;
                        }
                    }
                }

                // The variable is no longer in the grid, so this result is dropped.
                if (selectedRow == -1)
                    continue;

                // Any failure converting this row's cells or response, such as an empty Scale or
                // DataTypeValue cell, is swallowed so the remaining commands still update their
                // rows.
                try
                {
                    DataGridViewCell ValueCell = datagridControlVariable.Rows[selectedRow].Cells[DataGridColumns.Read];

                    // Determine DataType
                    EDataTypes DataType = (EDataTypes)Convert.ToByte(datagridControlVariable.Rows[selectedRow].Cells[DataGridColumns.DataTypeValue].Value);

                    //Do Scaling
                    double ScaleRealValue = GetScaleValue(datagridControlVariable.Rows[selectedRow].Cells[DataGridColumns.Scale].Value.ToString());

                    // The command kind sets the response width, and the row's data type decides
                    // whether the same bits are read as signed or unsigned; any type not listed
                    // falls to unsigned. Example: Read16 bits 0xFF9C give -100 as INT16 and 65436
                    // otherwise; with Scale 2 these become -25 and 16359.
                    switch (C.CommandType)
                    {
                        case ECommandType.Read8:
                            CmdRead8Data C8 = (CmdRead8Data)C.Response.ResponseData;
                            switch (DataType)
                            {
                                case EDataTypes.INT8:
                                    ValueCell.Value = C8.DataValue.SByte / ScaleRealValue;
                                    break;
                                default:
                                    ValueCell.Value = C8.DataValue.Byte / ScaleRealValue;
                                    break;
                            }
                            break;
                        case ECommandType.Read16:
                            CmdRead16Data C16 = (CmdRead16Data)C.Response.ResponseData;
                            switch (DataType)
                            {
                                case EDataTypes.INT16:
                                    ValueCell.Value = C16.DataValue.Int16 / ScaleRealValue;
                                    break;
                                default:
                                    ValueCell.Value = C16.DataValue.UInt16 / ScaleRealValue;
                                    break;
                            }
                            break;
                        case ECommandType.Read32:
                            CmdRead32Data C32 = (CmdRead32Data)C.Response.ResponseData;
                            switch (DataType)
                            {
                                case EDataTypes.INT32:
                                    ValueCell.Value = C32.DataValue.Int32 / ScaleRealValue;
                                    break;
                                case EDataTypes.FLOAT:
                                    // The float case is narrowed back to float after dividing, so
                                    // its cell holds a float where the other cases hold a double.
                                    ValueCell.Value = (float)(C32.DataValue.Single / ScaleRealValue);
                                    break;
                                default:
                                    ValueCell.Value = C32.DataValue.UInt32 / ScaleRealValue;
                                    break;
                            }
                            break;
                    };
                }
                catch (Exception)
                {
                }
            }// foreach
        }

        /// <summary>
        /// Turns a scale cell's text n into the factor 2^n: "0" gives 1, "3" gives 8, "-1" gives
        /// 0.5. Text that is not a number throws, and the caller's catch block handles it.
        /// </summary>
        private double GetScaleValue(string Scalevalue)
        {
            return Math.Pow(2.00, Convert.ToDouble(Scalevalue));
        }
        #endregion FrameWork EventHandlers

        #region Form Control Event Handlers

        private void tsComboSerialPorts_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion Form Control Event Handlers

        #region Connect or Disconnect
        /// <summary>
        /// Probes the selected port with a raw exchange and connects the shared handler only when
        /// the device answers. On success it queues the identification commands, whose results go
        /// to CPUName_CommandExecutionFinished_Event.
        /// </summary>
        private void Connect()
        {
            toolStripStatusConnection.Text = "Connecting";
            toolStripStatusConnection.Image = Resources.Connection_Not;

            // The trimmed combo text is stored in the settings before use, so the chosen port is
            // what the settings keep.
            AWatcherPlusSettings.Settings.PortSettings.PortName = tsComboSerialPorts.Text.Trim();
            _CommunicationHandler.PortName = AWatcherPlusSettings.Settings.PortSettings.PortName;
            _CommunicationHandler.BaudRate = AWatcherPlusSettings.Settings.PortSettings.BaudRate;
            // The handler is disconnected before the probe, so a port it held is released for the
            // temporary SerialPort opened below.
            _CommunicationHandler.DisConnect();
            
            bool IsOpened=false;
            
            try
            {
                // The constructor is outside the inner try; a failure there, such as an invalid
                // port name, lands in the outer empty catch and leaves IsOpened false.
                SerialPort port = new SerialPort(AWatcherPlusSettings.Settings.PortSettings.PortName, AWatcherPlusSettings.Settings.PortSettings.BaudRate);
                // Limits how long a blocked write can stall, because this runs on the UI thread.
                port.WriteTimeout=500;
                try
                {                
                    port.Open();
                    if (port.IsOpen)
                    {
                     
                        // A fixed probe frame sent as-is; none of its bytes come from settings.
                        byte[] buff = new byte[12] {160,94,1,0,0,0,0,0,0,0,0,0 };
                        port.Write(buff, 0, buff.Length);
                        // Fixed 500 ms wait on the UI thread; the device must reply within it.
                        Thread.Sleep(500);
                        // Only exactly 18 pending bytes count as an answer; fewer, more or none
                        // leave IsOpened false. The bytes themselves are never read or checked.
                        if (port.BytesToRead == 18)
                        {
                            IsOpened=true;
                        }
                    }
                    // The probe port is closed on both the success path and the failure path, so
                    // the handler can open the same port next.
                    port.Close();
                }
                catch
                {
                    port.Close();
                }
            }
            catch
            { 
            }
            
            // If the probe failed, the method ends without connecting the handler or changing the
            // status text again.
            if(IsOpened)
            {
                _CommunicationHandler.Connect();
                try
                {
                    // If ValidateConnection reports false, nothing is queued. Exceptions from it
                    // or from building the commands are shown in a message box.
                    if (_CommunicationHandler.ValidateConnection())
                    {
                        DeviceCommunication.Commands.Requests.Inputs.ICommandInput Input = null;
                        // The four identification commands go into one composite in this order:
                        // CPU name, scope support 2, scope support 1, version.
                        ICompositeCommand CompositeCommand = DeviceCommunication.DeviceCommunication.GetCompositeCommand();

                        Input = CommandInputFactory.GetCommandInputData(ECommandType.CPUNameGet);
                        ICommand Command = CommandFactory.GetCommand(Input);
                        CompositeCommand.CommandList.Add(Command);

                        Command = null;
                        Input = CommandInputFactory.GetCommandInputData(ECommandType.ScopeGetSupport2);
                        Command = CommandFactory.GetCommand(Input);
                        CompositeCommand.CommandList.Add(Command);

                        Command = null;

                        Input = CommandInputFactory.GetCommandInputData(ECommandType.ScopeGetSupport1);
                        Command = CommandFactory.GetCommand(Input);
                        CompositeCommand.CommandList.Add(Command);

                        Command = null;

                        Input = CommandInputFactory.GetCommandInputData(ECommandType.ScopeVersionGet);
                        Command = CommandFactory.GetCommand(Input);
                        CompositeCommand.CommandList.Add(Command);

                        if (CompositeCommand.CommandList.Count > 0)
                        {
                            // Each connect attempt builds a new composite, so the handler is
                            // subscribed once for that composite only.
                            CompositeCommand.CommandExecutionFinished_Event += new EventHandler(CPUName_CommandExecutionFinished_Event);
                            _CommunicationHandler.Execute(CompositeCommand, EPriority.High);
                        }
                        
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
                
            }
            

            
        }
        #endregion Connect or Disconnect

        #region Project Save and loading
        /// <summary>
        /// Empties the lookup and variable tables and the whole dataset. It then detaches the eight
        /// channel combos and the channel type and scale bindings, so no control stays bound to the
        /// cleared rows.
        /// </summary>
        private void ClearExistingPreject()
        {
            dtScale.Clear();
            dtDatatypes.Clear();
            dtVariableList.Clear();
            dsAwatcherPlus.Clear();

            cmb_CH1_Variable.DataSource = null;
            cmb_CH2_Variable.DataSource = null;
            cmb_CH3_Variable.DataSource = null;
            cmb_CH4_Variable.DataSource = null;
            cmb_CH5_Variable.DataSource = null;
            cmb_CH6_Variable.DataSource = null;
            cmb_CH7_Variable.DataSource = null;
            cmb_CH8_Variable.DataSource = null;


            RemoveWSChannelDataTypeControlBinding();
            RemoveWSChannelScaleControlBinding();
        }
        /// <summary>
        /// The steps depend on their order: the combos bind to the freshly filled dtVariableList,
        /// and the scope colours come from the settings loaded just before them.
        /// </summary>
        private void LoadProject(string FileName)
        {
            dtScale.Clear();
            DataRow row;
            // Scale lookup of 32 rows pairing each number 0 to 31 with the label "Q0" to "Q31".
            for (int i = 0; i < 32; i++)
            {
                row = dtScale.NewRow();
                row[0] = i;
                row[1] = "Q" + i.ToString();
                dtScale.Rows.Add(row);
            }

            dtDatatypes.Clear();
            DataRow typeRow;
            // One row per enum name, keyed 0 to Count-1. This requires EDataTypes values to run
            // from 0 without gaps, because Enum.GetName returns null for a value that has no
            // member.
            int Count = Enum.GetNames(typeof(EDataTypes)).Length;
            for (int i = 0; i < Count; i++)
            {
                typeRow = dtDatatypes.NewRow();
                typeRow[0] = i;
                typeRow[1] = Enum.GetName(typeof(EDataTypes), i);
                dtDatatypes.Rows.Add(typeRow);
            }


            // A missing project file falls back to the default project; if neither file exists,
            // the dataset keeps whatever it already held.
            if (File.Exists(FileName))
            {
                dsAwatcherPlus.ReadXml(FileName);
            }
            else if (File.Exists(ApplicationSettingsData.DefaultProjectFile))
            {
                dsAwatcherPlus.ReadXml(ApplicationSettingsData.DefaultProjectFile);
            }

            //check Watch Variable Data
            foreach (DataRow dataRow in dtColVDWrite.Table.Rows)
            {
                // Rows read from XML that lack a value in this column get the column default, so
                // the cell is never DBNull afterwards.
                if (dataRow[dtColVDWrite] == DBNull.Value || dataRow[dtColVDWrite]==null)
                {
                    dataRow[dtColVDWrite] = dtColVDWrite.DefaultValue;
                }
            }


            ResetVariableDataTableRowCount();

            // Both lookup tables are rebuilt after the XML read and the row-count reset, so they
            // end with exactly these fixed rows whatever the load added.
            dtScale.Clear();

            for (int i = 0; i < 32; i++)
            {
                row = dtScale.NewRow();
                row[0] = i;
                row[1] = "Q" + i.ToString();
                dtScale.Rows.Add(row);
            }

            dtDatatypes.Clear();
            int DataCount = Enum.GetNames(typeof(EDataTypes)).Length;
            for (int i = 0; i < DataCount; i++)
            {
                typeRow = dtDatatypes.NewRow();
                typeRow[0] = i;
                typeRow[1] = Enum.GetName(typeof(EDataTypes), i);
                dtDatatypes.Rows.Add(typeRow);
            }

            //Clear the Variable List
            _VariableList.ClearVariableData();
            // Each row becomes one entry keyed by its address; a row whose address or data type
            // cannot be converted is skipped silently.
            foreach (DataRow listRow in dtVariableList.Rows)
            {
                try
                {
                    _VariableList.AddVariableData(Convert.ToUInt32(listRow["Variable Address Value"]), listRow["Variable Name"].ToString(), (EDataTypes)Convert.ToByte(listRow["Data Type Value"]));
                }
                catch (Exception)
                { 
                }
            }
            // Called only after _VariableList and dtVariableList have been filled.
            BindVariableListToChannelCombos();

            // ProjectFile is set both before and after ApplicationConfigurations.Read, so it ends
            // as FileName even if Read replaces it.
            AWatcherPlusSettings.Settings.AppSettings.ProjectFile = FileName;
            ApplicationConfigurations.Read();
            AWatcherPlusSettings.Settings.AppSettings.ProjectFile = FileName;
            LoadApplicationSettings();

            // The settings' background colour goes to the scope, channel and zoom panels before
            // the window is shown; its toolbar is disabled while a run is in progress.
            _RoughScopeWindow.Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
            _RoughScopeWindow.OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
            _RoughScopeWindow.OscilloscopeZoomingPanel.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
            _RoughScopeWindow.Oscilloscope.OscilloscopeAreaColor = AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor();
            _RoughScopeWindow.toolStrip1.Enabled = !RunStarted;
            _RoughScopeWindow.Show();
            _RoughScopeWindow.Focus();
            toolStripRoughWindow.Checked = true;

            SetOscilloscopeControlsData();
            // Only a project with no file on disk gets its zoom window time-per-division adjusted;
            // a project loaded from file skips this.
            if (!File.Exists(FileName))
            {
                AdjustZoomWindowTimePerDiv();
            }

           

        }

        /// <summary>
        /// Runs SaveApplicationSettings, then writes the dataset XML to FileName, then writes the
        /// configurations. The first exception is shown and skips the later steps, so the files can
        /// end partly updated.
        /// </summary>
        private void SaveProject(string FileName)
        {
            try
            {
                SaveApplicationSettings();
                dsAwatcherPlus.WriteXml(FileName);
                ApplicationConfigurations.Write();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        #endregion Project Save and loading

        #region Read Event Handlers
        /// <summary>
        /// Builds one composite write for every grid row that is ticked for writing and has both an
        /// address and a write value. Each value is scaled, converted to the device's integer or
        /// float form, and the whole set is sent at high priority.
        /// </summary>
        private void toolStripButtonWrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (_CommunicationHandler.ValidateConnection())
                {
                    // Commits a cell still being edited, so the value just typed is the one
                    // written.
                    datagridControlVariable.EndEdit();
                    ICompositeCommand CompositeCommand = DeviceCommunication.DeviceCommunication.GetCompositeCommand();

                    for (int i = 0; i < datagridControlVariable.Rows.Count; i++)
                    {
                        DataGridViewRow row = datagridControlVariable.Rows[i];

                        Object VariableAddress = row.Cells[DataGridColumns.VariableAddress].Value;

                        // The WriteIs cell is cast straight to bool. The address and the write
                        // value must both be neither null nor DBNull.
                        if ((bool)row.Cells[DataGridColumns.WriteIs].Value
                            && VariableAddress != DBNull.Value && VariableAddress != null && row.Cells[DataGridColumns.Write].Value != DBNull.Value 
                                    && row.Cells[DataGridColumns.Write].Value != null)
                        {
                            UInt32 Address = Convert.ToUInt32(VariableAddress);
                            VariableList.VariableData WD = _VariableList.GetVariableData(Address);
                            // Addresses not found in _VariableList are skipped, so only variables
                            // loaded from the project can be written.
                            if (WD != null)
                            {
                                ICommandInput Input = null;

                                //Do Scaling
                                double ScaleRealValue = GetScaleValue(row.Cells[DataGridColumns.Scale].Value.ToString());

                                // The inverse of reading: value times 2^Scale. Example: 1.5 with
                                // Scale 4 gives 24, which is sent as the raw value.
                                double DataToWrite = Convert.ToDouble(row.Cells[DataGridColumns.Write].Value) * ScaleRealValue;

                                EDataTypes DataType = (EDataTypes)Convert.ToByte(row.Cells[DataGridColumns.DataTypeValue].Value);
                                // Convert.To* rounds to the nearest value (ties to even) and
                                // throws OverflowException when out of range. The catch drops only
                                // that row and shows a message; the other rows are still sent.
                                // Example: 300 as UINT8 fails, and 2.5 becomes 2.
                                switch (DataType)
                                {
                                    // BOOL and LOGIC are written as one unsigned byte, the same
                                    // way as UINT8.
                                    case EDataTypes.UINT8:
                                    case EDataTypes.BOOL:
                                    case EDataTypes.LOGIC:
                                        try
                                        {
                                            Input = CommandInputFactory.GetCommandInputData(ECommandType.Write8);
                                            CmdInputWrite8 CW8 = Input as CmdInputWrite8;
                                            CW8.Address = Address;
                                            CW8.DataToWrite.Byte = Convert.ToByte(DataToWrite);
                                        }
                                        catch
                                        {
                                            Input = null;
                                            MessageBox.Show("Value was either too large or too small for a Unsigned byte.");
                                        }
                                        break;
                                    case EDataTypes.INT8:
                                        try
                                        {
                                            Input = CommandInputFactory.GetCommandInputData(ECommandType.Write8);
                                            CmdInputWrite8 CW8 = Input as CmdInputWrite8;
                                            CW8.Address = Address;
                                            CW8.DataToWrite.SByte = Convert.ToSByte(DataToWrite);
                                        }
                                        catch
                                        {
                                            Input = null;
                                            MessageBox.Show("Value was either too large or too small for a signed byte.");
                                        }
                                        break;
                                    case EDataTypes.UINT16:
                                        try
                                        {
                                            Input = CommandInputFactory.GetCommandInputData(ECommandType.Write16);
                                            CmdInputWrite16 CW16 = Input as CmdInputWrite16;
                                            CW16.Address = Address;
                                            CW16.DataToWrite.UInt16 = Convert.ToUInt16(DataToWrite);
                                        }
                                        catch
                                        {
                                            Input = null;
                                            MessageBox.Show("Value was either too large or too small for an uint16.");
                                        }
                                        break;
                                    case EDataTypes.INT16:
                                        try
                                        {
                                            Input = CommandInputFactory.GetCommandInputData(ECommandType.Write16);
                                            CmdInputWrite16 CW16 = Input as CmdInputWrite16;
                                            CW16.Address = Address;
                                            CW16.DataToWrite.Int16 = Convert.ToInt16(DataToWrite);
                                        }
                                        catch
                                        {
                                            Input = null;
                                            MessageBox.Show("Value was either too large or too small for an int16.");
                                        }
                                        break;
                                    case EDataTypes.UINT32:
                                        try
                                        {
                                            Input = CommandInputFactory.GetCommandInputData(ECommandType.Write32);
                                            CmdInputWrite32 CW32 = Input as CmdInputWrite32;
                                            CW32.Address = Address;
                                            CW32.DataToWrite.UInt32 = Convert.ToUInt32(DataToWrite);
                                        }
                                        catch
                                        {
                                            Input = null;
                                            MessageBox.Show("Value was either too large or too small for an uint32.");
                                        }
                                        break;
                                    case EDataTypes.INT32:
                                        try
                                        {
                                            Input = CommandInputFactory.GetCommandInputData(ECommandType.Write32);
                                            CmdInputWrite32 CW32 = Input as CmdInputWrite32;
                                            CW32.Address = Address;
                                            CW32.DataToWrite.Int32 = Convert.ToInt32(DataToWrite);
                                        }
                                        catch
                                        {
                                            Input = null;
                                            MessageBox.Show("Value was either too large or too small for an int32.");
                                        }
                                        break;
                                    // FLOAT has no range check: the cast to float does not throw,
                                    // and values beyond float range become infinity.
                                    case EDataTypes.FLOAT:
                                        Input = CommandInputFactory.GetCommandInputData(ECommandType.Write32);
                                        CmdInputWrite32 CW32_1 = Input as CmdInputWrite32;
                                        CW32_1.Address = Address;
                                        CW32_1.DataToWrite.Single = (float)DataToWrite;
                                        break;
                                }
                                // Input stays null after a failed conversion or for a data type
                                // not listed in the switch, and that row is left out.
                                if (Input != null)
                                {
                                    ICommand Command = CommandFactory.GetCommand(Input);
                                    // The tag records the row index and address so a finish
                                    // handler can find the row again, as
                                    // VariableDataRead_CommandExecutionFinished_Event does for
                                    // reads.
                                    RowData rowData = new RowData();
                                    rowData.RowID = i;
                                    rowData.Address = Address;
                                    Command.Tag = rowData;
                                    CompositeCommand.CommandList.Add(Command);
                                }
                            }
                        }
                    }
                    // Nothing is sent when no row qualified; otherwise the composite goes out with
                    // its own completion handler.
                    if (CompositeCommand.CommandList.Count > 0)
                    {
                        CompositeCommand.CommandExecutionFinished_Event += new EventHandler(VariableDataWrite_CommandExecutionFinished_Event);
                        _CommunicationHandler.Execute(CompositeCommand, EPriority.High);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        #endregion Read Event Handlers

        #region Oscilloscope ComboBoxes
        /// <summary>
        /// All eight combos share cmb_CH1_Variable_SelectedIndexChanged; detaching it lets their
        /// data sources change without that handler running.
        /// </summary>
        private void DeregisterVariableComboboxEvents()
        {
            cmb_CH1_Variable.SelectedIndexChanged -= new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH2_Variable.SelectedIndexChanged -= new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH3_Variable.SelectedIndexChanged -= new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH4_Variable.SelectedIndexChanged -= new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH5_Variable.SelectedIndexChanged -= new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH6_Variable.SelectedIndexChanged -= new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH7_Variable.SelectedIndexChanged -= new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH8_Variable.SelectedIndexChanged -= new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
        }
        /// <summary>
        /// Must be paired with DeregisterVariableComboboxEvents; calling it twice without a removal
        /// in between attaches the handler twice, and it then runs twice per change.
        /// </summary>
        private void RegisterVariableComboboxEvents()
        {
            cmb_CH1_Variable.SelectedIndexChanged += new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH2_Variable.SelectedIndexChanged += new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH3_Variable.SelectedIndexChanged += new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH4_Variable.SelectedIndexChanged += new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH5_Variable.SelectedIndexChanged += new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH6_Variable.SelectedIndexChanged += new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH7_Variable.SelectedIndexChanged += new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
            cmb_CH8_Variable.SelectedIndexChanged += new EventHandler(cmb_CH1_Variable_SelectedIndexChanged);
        }

        /// <summary>
        /// Builds a name-sorted copy of the variable table and drops variables whose data type the
        /// scope does not support. Each channel combo then gets its own copy, and its previous
        /// selection is kept by name where possible.
        /// </summary>
        private void BindVariableListToChannelCombos()
        {
            // The sort is set on dtVariableList's own DefaultView, so anything bound through that
            // view also sees this order.
            DataView dvVariableList = dtVariableList.DefaultView;
            dvVariableList.Sort = "Variable Name asc";
            DataTable dataTable = dvVariableList.ToTable();
            if (_CmdScopeSupport1Data != null)
            {
            
                // Position n says whether data type value n is supported, in the order UINT8,
                // INT8, UINT16, INT16, UINT32, INT32, FLOAT, BOOL, LOGIC.
                bool[] EnabledDataTypes = new bool[9] { _CmdScopeSupport1Data.DoesSupportUINT8, _CmdScopeSupport1Data.DoesSupportINT8, _CmdScopeSupport1Data.DoesSupportUINT16, _CmdScopeSupport1Data.DoesSupportINT16, _CmdScopeSupport1Data.DoesSupportUINT32, _CmdScopeSupport1Data.DoesSupportINT32, _CmdScopeSupport1Data.DoesSupportFLOAT, _CmdScopeSupport1Data.DoesSupportBOOL, _CmdScopeSupport1Data.DoesSupportLOGIC };
                // Accepting changes first makes every row Unchanged, so Delete below only marks
                // rows instead of removing them from the collection being enumerated.
                dataTable.AcceptChanges();
                foreach (DataRow row in dataTable.Rows)
                {
                    // The column must hold a byte; any other stored type makes this unboxing cast
                    // throw.
                    byte Datatype = (byte)row["Data Type Value"];
                    // Values past the end of the array count as unsupported; for example, a row
                    // with type value 9 is removed.
                    if (Datatype >= EnabledDataTypes.Length||EnabledDataTypes[Datatype]==false)
                    {
                        row.Delete();
                    }
                }
                // This second accept removes the rows that were marked deleted.
                dataTable.AcceptChanges();
            }
            // Events are off while the data sources change, so the selection handler does not run
            // for each rebinding.
            DeregisterVariableComboboxEvents();
            string PreviousValue;
            foreach (ComboBox cb in wsVariable)
            {
                PreviousValue = cb.Text;
                // Each combo gets its own copy, so the combos do not share one binding position
                // and change selection together.
                cb.DataSource = dataTable.Copy();
                cb.DisplayMember = "Variable Name";
                cb.ValueMember = "Variable Address Value";
                // The old selection is restored only if that name survived the filter. Single
                // quotes are doubled so the Select filter stays valid; for example, a'b becomes
                // 'a''b'.
                if (!string.IsNullOrEmpty(PreviousValue) && dataTable.Select("[Variable Name] ='"+PreviousValue.Replace("'", "''")+"'").Length>0)
                    cb.Text = PreviousValue;
            }

            
            // Events are re-registered last, and then the channel data type and scale controls are
            // rebound to the new sources.
            RegisterVariableComboboxEvents();
            BindWSChannelDataTypeToControls();
            BindWSChannelDataScaleToControls();
        }
        #endregion

        #region auto read timer
        /// <summary>
        /// The interval is taken from the combo's text; an unrecognised or empty selection leaves
        /// the previous interval in place.
        /// </summary>
        private void toolStripButtonAutoRead_Click(object sender, EventArgs e)
        {
            if (toolStripComboBoxAutoReadInterval.SelectedItem != null)
            {
                switch ((string)toolStripComboBoxAutoReadInterval.SelectedItem)
                {
                    case "100 msec":
                        _AutoReadTimer.Interval = 100;
                        break;
                    case "200 msec":
                        _AutoReadTimer.Interval = 200;
                        break;
                    case "500 msec":
                        _AutoReadTimer.Interval = 500;
                        break;
                    case "1000 msec":
                        _AutoReadTimer.Interval = 1000;
                        break;
                    case "2000 msec":
                        _AutoReadTimer.Interval = 2000;
                        break;
                    case "5000 msec":
                        _AutoReadTimer.Interval = 5000;
                        break;
                    case "7000 msec":
                        _AutoReadTimer.Interval = 7000;
                        break;
                    case "10000 msec":
                        _AutoReadTimer.Interval = 10000;
                        break;
                    default:
                        break;
                }
            }
            // The timer runs while the button is checked, and the interval combo is locked during
            // that time so the interval cannot change under a running timer.
            _AutoReadTimer.Enabled = toolStripButtonAutoRead.Checked;
            toolStripComboBoxAutoReadInterval.Enabled = !toolStripButtonAutoRead.Checked;
        }

        private void _AutoReadTimer_Tick(object sender, EventArgs e)
        {
            // Each tick follows the same path as pressing the read button, with a null sender and
            // null args.
            toolStripButtonReadData_Click(null, null);
        }

        #endregion auto read timer

        #region Windows Menus
        /// <summary>
        /// Shows or hides the rough window and keeps its menu check in step. Before showing, it
        /// reapplies the settings' background colour and sets the toolbar state from RunStarted, as
        /// LoadProject does.
        /// </summary>
        private void RoughChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_RoughScopeWindow.Visible)
            {
                _RoughScopeWindow.Hide();
                toolStripRoughWindow.Checked = false;
            }
            else
            {
                

                _RoughScopeWindow.Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _RoughScopeWindow.OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _RoughScopeWindow.OscilloscopeZoomingPanel.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _RoughScopeWindow.Oscilloscope.OscilloscopeAreaColor = AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor();
                _RoughScopeWindow.toolStrip1.Enabled = !RunStarted;
                _RoughScopeWindow.Show();
                _RoughScopeWindow.Focus();
                toolStripRoughWindow.Checked = true;
            }
        }

        /// <summary>
        /// Shows or hides main scope window 0 and keeps its menu check in step. When Align is
        /// unchecked, the window gets its default zoom settings before it is shown.
        /// </summary>
        private void Mainwidow1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_MainScopeWindow[0].Visible)
            {
                _MainScopeWindow[0].Hide();
                toolStripMain1.Checked = false;
            }
            else
            {
               

                _MainScopeWindow[0].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[0].Oscilloscope.OscilloscopeAreaColor = AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor();
                _MainScopeWindow[0].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                if (!alignToolStripMenuItem.Checked)
                {
                    ZoomWindowDefultSetting(0);
                   
                }
                _MainScopeWindow[0].Show();
                _MainScopeWindow[0].Focus();
                toolStripMain1.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as window 0, using index 1 and its own menu item.
        /// </summary>
        private void Mainwidow2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_MainScopeWindow[1].Visible)
            {
                _MainScopeWindow[1].Hide();
                toolStripMain2.Checked = false;
            }
            else
            {
               
                _MainScopeWindow[1].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[1].Oscilloscope.OscilloscopeAreaColor = AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor();
                _MainScopeWindow[1].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                if (!alignToolStripMenuItem.Checked)
                {
                    ZoomWindowDefultSetting(1);
                   
                }
                _MainScopeWindow[1].Show();
                _MainScopeWindow[1].Focus();
                toolStripMain2.Checked = true;
            }
            
        }

        /// <summary>
        /// Same steps as window 0, using index 2 and its own menu item.
        /// </summary>
        private void Mainwidow3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_MainScopeWindow[2].Visible)
            {
                _MainScopeWindow[2].Hide();
                toolStripMain3.Checked = false;
            }
            else
            {
                
                _MainScopeWindow[2].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[2].Oscilloscope.OscilloscopeAreaColor = AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor();
                _MainScopeWindow[2].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                if (!alignToolStripMenuItem.Checked)
                {
                    ZoomWindowDefultSetting(2);
                    
                }
                _MainScopeWindow[2].Show();
                _MainScopeWindow[2].Focus();
                toolStripMain3.Checked = true;
            }
            
        }

        /// <summary>
        /// Same steps as window 0, using index 3 and its own menu item.
        /// </summary>
        private void Mainwidow4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_MainScopeWindow[3].Visible)
            {
                _MainScopeWindow[3].Hide();
                toolStripMain4.Checked = false;
            }
            else
            {
                
                _MainScopeWindow[3].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[3].Oscilloscope.OscilloscopeAreaColor = AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor();
                _MainScopeWindow[3].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                if (!alignToolStripMenuItem.Checked)
                {
                    ZoomWindowDefultSetting(3);
                   
                }
                _MainScopeWindow[3].Show();
                _MainScopeWindow[3].Focus();
                toolStripMain4.Checked = true;
            }
            
        }
        #endregion Windows Menus
    }
}
