using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommunication;
using OscilloscopeControl;


using AWatcherPlusSettings;

namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        // Component Level control events

        #region Window information event handlers

        /// <summary>
        /// Rough scope window Position DUD saving position value.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main1_Position_TextBoxTextLeave(object sender, EventArgs e)
        {
            // Window IDs 0-3 map to Main1-Main4, both here and in spinMainPosition and
            // spinMainSecPerDiv.
            MainPositionChanged(0, DUD_Main1_Position.Value);
        }

        /// <summary>
        /// DUD Main2 position down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main2_Position_DownButtonclick(object sender, EventArgs e)
        {
            MainPositionChanged(1, DUD_Main2_Position.Value);
        }


        /// <summary>
        /// DUD Main2 position text is left.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main2_Position_TextBoxTextLeave(object sender, EventArgs e)
        {
            MainPositionChanged(1, DUD_Main2_Position.Value);
        }

        /// <summary>
        /// DUD main2 position up button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main2_Position_UpButtonclick(object sender, EventArgs e)
        {
            MainPositionChanged(1, DUD_Main2_Position.Value);
        }

        /// <summary>
        /// DUD Main3 position down button clicked.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main3_Position_DownButtonclick(object sender, EventArgs e)
        {
            MainPositionChanged(2, DUD_Main3_Position.Value);
        }


        /// <summary>
        /// DUD main3 position text left.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main3_Position_TextBoxTextLeave(object sender, EventArgs e)
        {
            MainPositionChanged(2, DUD_Main3_Position.Value);
        }

        /// <summary>
        /// DUD main3 position up button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main3_Position_UpButtonclick(object sender, EventArgs e)
        {
            MainPositionChanged(2, DUD_Main3_Position.Value);
        }

        /// <summary>
        /// DUD Main4 position down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main4_Position_DownButtonclick(object sender, EventArgs e)
        {
            MainPositionChanged(3, DUD_Main4_Position.Value);
        }


        /// <summary>
        /// DUD main4 position text left.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main4_Position_TextBoxTextLeave(object sender, EventArgs e)
        {
            MainPositionChanged(3, DUD_Main4_Position.Value);
        }

        /// <summary>
        /// DUD main4 position up button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main4_Position_UpButtonclick(object sender, EventArgs e)
        {
            MainPositionChanged(3, DUD_Main4_Position.Value);
        }

        #endregion


        #region Trigger Controls event handlers

        /// <summary>
        /// DUD Rough Trigger Level Down clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Rough_Level_DownButtonclick(object sender, EventArgs e)
        {
            TriggerLevelChanged();
        }

        /// <summary>
        /// DUD Rough Trigger Level text left.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Rough_Level_TextBoxTextLeave(object sender, EventArgs e)
        {
            TriggerLevelChanged();
        }

        /// <summary>
        /// DUD Rough trigger Level up clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Rough_Level_UpButtonclick(object sender, EventArgs e)
        {
            TriggerLevelChanged();
        }

        #endregion

        #region Channel offset events

        /// <summary>
        /// DUD CH1 offset down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_CH1_OffSet_DownButtonclick(object sender, EventArgs e)
        {
            SetChannelOffSet1(0);
        }

        /// <summary>
        /// The value -1 means no channel and is ignored. Any other value must index
        /// spinChannelOffset, where the channel number equals the spinner index.
        /// </summary>
        private void SetChannelOffSet1(int ChannelNo)
        {
            if (-1 != ChannelNo)
            {
                ChannelOffsetValueChanged((uint)ChannelNo, spinChannelOffset[ChannelNo].Value);
            }
        }

        #endregion

        #region Main time div event handlers

        /// <summary>
        /// DUD main 1 sec per div down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">the event argument.</param>
        private void DUD_Main1_SecDiv_DownButtonclick(object sender, EventArgs e)
        {
            MainSecPerDivChanged(0, DUD_Main1_SecDiv.Value);
        }

        private void MainSecPerDivChanged(int WindoID, double newValue, bool chaining = true)
        {
            // UD_Rough_Sample must be nonzero, because every division below uses it as the
            // divisor.
            double minTimePerDiv = this.UD_Rough_Sample.Value;
            double maxTimePerDiv = g_Length * minTimePerDiv;

            // The bounds follow the current sample time and are set before Value. The widest
            // setting is the whole record spread over 10 divisions, so g_Length 1000 at 0.001 s
            // gives a maximum of 0.1 s/div.
            spinMainSecPerDiv[WindoID].Minimum = minTimePerDiv;
            spinMainSecPerDiv[WindoID].Maximum = maxTimePerDiv / 10;

            // Rounding the ratio to one decimal keeps the value a multiple of a tenth of the
            // sample time. With a sample of 0.001 s, 0.00537 gives a ratio of 5.37, which becomes
            // 5.4 and then 0.0054 s.
            spinMainSecPerDiv[WindoID].Value = Math.Round(newValue / minTimePerDiv, 1) * minTimePerDiv;

            // The value is read back from the control, so whatever the control accepted after the
            // bounds change drives the record count.
            double TimePerDiv = spinMainSecPerDiv[WindoID].Value;

            // This counts records across all 10 divisions, not one. 0.0054 s/div * 10 / 0.001 s
            // gives 54 records.
            uint RecordLenPerDiv = (uint)Math.Round(TimePerDiv * 10 / minTimePerDiv);

            // This is the per-division count rounded to whole records: 54 / 10.0 = 5.4, which
            // rounds to 5.
            g_MainRecordsPerDiv[WindoID] = (uint)Math.Round(RecordLenPerDiv / 10.0);

            _RoughScopeWindow.Oscilloscope.ActiveRecordLength[WindoID] = RecordLenPerDiv;
            // Position goes to 0 before ActiveRecords changes. With chaining on,
            // MainPositionChanged then puts the user's position back. With it off, the window
            // stays at 0 until the caller sets it.
            _MainScopeWindow[WindoID].Oscilloscope.Position = 0;
            _MainScopeWindow[WindoID].Oscilloscope.ActiveRecords = RecordLenPerDiv;
            _MainScopeWindow[WindoID].Oscilloscope.TimePerDiv = spinMainSecPerDiv[WindoID].Text;
            if (chaining)
            {
                MainPositionChanged(WindoID, spinMainPosition[WindoID].Value);
            }

            InvalidateOscilloscope();
        }

        /// <summary>
        /// DUD main 2 sec per div down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main2_SecDiv_DownButtonclick(object sender, EventArgs e)
        {
            MainSecPerDivChanged(1, DUD_Main2_SecDiv.Value);
        }

        /// <summary>
        /// DUD main 3 sec per div down button clicked.
        /// </summary>
        /// <param name="sender">The event sender..</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main3_SecDiv_DownButtonclick(object sender, EventArgs e)
        {
            MainSecPerDivChanged(2, DUD_Main3_SecDiv.Value);
        }

        /// <summary>
        /// DUD main 4 sec per div down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_Main4_SecDiv_DownButtonclick(object sender, EventArgs e)
        {
            MainSecPerDivChanged(3, DUD_Main4_SecDiv.Value);
        }
        #endregion

        private void toolStripComboBoxAutoReadInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region Bind variables

        /// <summary>
        /// DUD CH2 offset down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_CH2_OffSet_DownButtonclick(object sender, EventArgs e)
        {
            SetChannelOffSet1(1);
        }

        /// <summary>
        /// DUD CH3 offset down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_CH3_OffSet_DownButtonclick(object sender, EventArgs e)
        {
            SetChannelOffSet1(2);
        }

        /// <summary>
        /// DUD CH4 offset down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_CH4_OffSet_DownButtonclick(object sender, EventArgs e)
        {
            SetChannelOffSet1(3);
        }

        /// <summary>
        /// DUD CH5 Offset double clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_CH5_OffSet_DoubleClick(object sender, EventArgs e)
        {
            SetChannelOffSet1(4);
        }

        /// <summary>
        /// DUD CH6 offset down buton clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_CH6_OffSet_DownButtonclick(object sender, EventArgs e)
        {
            SetChannelOffSet1(5);
        }

        /// <summary>
        /// DUD CH7 offset down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_CH7_OffSet_DownButtonclick(object sender, EventArgs e)
        {
            SetChannelOffSet1(6);
        }

        /// <summary>
        /// DUD CH8 offset down button clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void DUD_CH8_OffSet_DownButtonclick(object sender, EventArgs e)
        {
            SetChannelOffSet1(7);
        }


        #endregion

        #region UI binding part

        private void RemoveWSChannelDataTypeControlBinding()
        {
            foreach (ComboBox cbo in wsVariableDataTypes)
            {
                // DataSource goes to null first, which drops the bound items. Clearing Text then
                // removes any leftover edit text.
                cbo.DataSource = null;
                cbo.Text = string.Empty;
            }
        }

        private void RemoveWSChannelScaleControlBinding()
        {
            foreach (ComboBox cbo in wsVariableScale)
            {
                cbo.DataSource = null;
                cbo.Text = string.Empty;
            }
        }


        private void BindWSChannelDataTypeToControls()
        {
            // Rows are deleted from a copy so dtDatatypes stays complete when a device with other
            // support flags is bound later.
            DataTable dt = dtDatatypes.Copy();
            if (null != _CmdScopeSupport1Data)
            {

                // This order must match the row order of dtDatatypes. The table may hold at most
                // these nine rows, since its row index is used directly as the flag index.
                bool[] wsSupportedDataTypes = new bool[]
                    {
                        _CmdScopeSupport1Data.DoesSupportUINT8,
                        _CmdScopeSupport1Data.DoesSupportINT8,
                        _CmdScopeSupport1Data.DoesSupportUINT16,
                        _CmdScopeSupport1Data.DoesSupportINT16,
                        _CmdScopeSupport1Data.DoesSupportUINT32,
                        _CmdScopeSupport1Data.DoesSupportINT32,
                        _CmdScopeSupport1Data.DoesSupportFLOAT,
                        _CmdScopeSupport1Data.DoesSupportBOOL,
                        _CmdScopeSupport1Data.DoesSupportLOGIC
                    };

                // Walking backwards keeps lower indices on the same rows, even if a delete removes
                // a row at once.
                for (int ix = dt.Rows.Count - 1; ix >= 0; ix--)
                {
                    if (false == wsSupportedDataTypes[ix])
                    {
                        dt.Rows[ix].Delete();
                    }
                }

                // Deleted rows only leave the table here. Until then they remain in Rows with a
                // Deleted state.
                dt.AcceptChanges();

            }

            for (int ix = 0; ix < MAX_CHANNELWINDOW_COUNT; ix++)
            {
                // Each combo gets its own copy. Combos bound to one DataTable on the same form
                // share a CurrencyManager, so picking a type in one channel would change all
                // eight.
                wsVariableDataTypes[ix].DataSource = dt.Copy();
                wsVariableDataTypes[ix].ValueMember = dtDatatypesColID.ColumnName;
                wsVariableDataTypes[ix].DisplayMember = dtDatatypesColName.ColumnName;

                VariableList.VariableData vd = wsVariable[ix].SelectedValue is uint ? _VariableList.GetVariableData((uint)wsVariable[ix].SelectedValue) : null;
                if (null != vd)
                {
                    wsVariableDataTypes[ix].SelectedValue = (sbyte)vd.DataType;
                }
            }
        }

        private void BindWSChannelDataScaleToControls()
        {
            foreach (ComboBox cbo in wsVariableScale)
            {
                // Already-bound scale combos are skipped so their selection is not reset.
                // RemoveWSChannelScaleControlBinding clears DataSource when a full rebind is
                // wanted.
                if (null != cbo.DataSource) continue;

                cbo.DataSource = dtScale.Copy();
                cbo.ValueMember = dtSCID.ColumnName;
                cbo.DisplayMember = dtSCScale.ColumnName;
            }
        }

        private void WSAssignTags()
        {
            // Shared handlers read Tag as the channel index 0-7 and unbox it as int, so these must
            // stay int values in this order.
            cmb_CH1_Scale.Tag = cmb_CH1_DataType.Tag = lbl_CH1_Clr.Tag = cmb_CH1_Variable.Tag = 0;
            cmb_CH2_Scale.Tag = cmb_CH2_DataType.Tag = lbl_CH2_Clr.Tag = cmb_CH2_Variable.Tag = 1;
            cmb_CH3_Scale.Tag = cmb_CH3_DataType.Tag = lbl_CH3_Clr.Tag = cmb_CH3_Variable.Tag = 2;
            cmb_CH4_Scale.Tag = cmb_CH4_DataType.Tag = lbl_CH4_Clr.Tag = cmb_CH4_Variable.Tag = 3;
            cmb_CH5_Scale.Tag = cmb_CH5_DataType.Tag = lbl_CH5_Clr.Tag = cmb_CH5_Variable.Tag = 4;
            cmb_CH6_Scale.Tag = cmb_CH6_DataType.Tag = lbl_CH6_Clr.Tag = cmb_CH6_Variable.Tag = 5;
            cmb_CH7_Scale.Tag = cmb_CH7_DataType.Tag = lbl_CH7_Clr.Tag = cmb_CH7_Variable.Tag = 6;
            cmb_CH8_Scale.Tag = cmb_CH8_DataType.Tag = lbl_CH8_Clr.Tag = cmb_CH8_Variable.Tag = 7;
        }

        /// <summary>
        /// This method populates selectes data type on the data controls from the watchdata data.
        /// </summary>
        private void SetWSDataTypeControls()
        {
            for (int ix = 0; ix < MAX_CHANNELWINDOW_COUNT; ix++)
            {
                // This overwrites each channel's VariableType with the variable's own data type,
                // so choices made in the data-type combos are replaced.
                VariableList.VariableData vd = _VariableList.GetVariableData(AWatcherPlusSettings.Settings.ChannelSettings[ix].VariableAddress);

                if (null != vd)
                {
                    AWatcherPlusSettings.Settings.ChannelSettings[ix].VariableType = vd.DataType;

                    wsVariableDataTypes[ix].SelectedValue = (sbyte)vd.DataType;
                }
                wsVariableDataTypes[ix].Tag = ix;
            }
        }

        private void UpdateWSChannelVariable(int channelNo, uint address)
        {
            VariableList.VariableData vd = _VariableList.GetVariableData(address);
            AWatcherPlusSettings.Settings.ChannelSettings[channelNo].VariableAddress = address;
            AWatcherPlusSettings.Settings.ChannelSettings[channelNo].VariableName = vd.VariableName;
        }

        /// <summary>
        /// The array must hold at least as many entries as there are channel combos.
        /// RestoreDataTypes writes the same snapshot back into the settings.
        /// </summary>
        private void PreserveDataTypes(ref EDataTypes[] dataTypes)
        {
            for (int ix = 0; ix < wsVariableDataTypes.Length; ix++)
            {
                dataTypes[ix] = AWatcherPlusSettings.Settings.ChannelSettings[ix].VariableType;
            }
        }

        private void RestoreDataTypes(EDataTypes[] dataTypes)
        {
            for (int ix = 0; ix < wsVariableDataTypes.Length; ix++)
            {
                AWatcherPlusSettings.Settings.ChannelSettings[ix].VariableType = dataTypes[ix];
            }
        }

        private void DataTypeChannelSettingsToUIControls()
        {
            for (int ix = 0; ix < wsVariableDataTypes.Length; ix++)
            {
                wsVariableDataTypes[ix].SelectedValue = (sbyte)AWatcherPlusSettings.Settings.ChannelSettings[ix].VariableType;
            }
        }

        private void ScaleChannelSettingsToUIControls()
        {
            for (int ix = 0; ix < wsVariableScale.Length; ix++)
            {
                wsVariableScale[ix].SelectedValue = (sbyte)AWatcherPlusSettings.Settings.ChannelSettings[ix].Scale;
                // The scale is pushed to the rough window and to all four main windows so every
                // view plots a channel the same way.
                _RoughScopeWindow.Oscilloscope.Channels[ix].Scale = AWatcherPlusSettings.Settings.ChannelSettings[ix].Scale;
                for (int jx = 0; jx < MainWindowCount; jx++)
                {
                    _MainScopeWindow[jx].Oscilloscope.Channels[ix].Scale = AWatcherPlusSettings.Settings.ChannelSettings[ix].Scale;
                }
            }
        }

        private void SetEnableWCSVariable(bool enabled)
        {
            for (int i = 0; i < _availableWaveChannelCount; i++)
            {
                this.wsVariable[i].Enabled = enabled;
            }
            // Disable the waveform selection drop downwhich are not supported by the WatchScope embedded device.
            for (int i = _availableWaveChannelCount; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                // Channels the device cannot serve lose their selection and stay disabled,
                // whatever the enabled argument says.
                this.wsVariable[i].SelectedIndex = -1;
                this.wsVariable[i].Enabled = false;
            }
        }

        private void SetEnableWCSVariableDataTypes(bool enabled)
        {
            foreach (ComboBox cbo in wsVariableDataTypes)
            {
                cbo.Enabled = enabled;
            }
        }

        private void SetEnableWCSVariableScale(bool enabled)
        {
            foreach (ComboBox cbo in wsVariableScale)
            {
                cbo.Enabled = enabled;
            }
        }

        private void SetVariableDataType(int channelNo, EDataTypes varDataType)
        {
            AWatcherPlusSettings.Settings.ChannelSettings[channelNo].VariableType = varDataType;
        }

        private void SetVariableScale(int channelNo, double scale)
        {
            AWatcherPlusSettings.Settings.ChannelSettings[channelNo].Scale = scale;
        }

        private void cmb_CH1_DataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During rebinding SelectedValue can be null or a DataRowView. The type test ignores
            // those events, so only a real ID from the sbyte ID column updates the settings.
            if (((ComboBox)sender).SelectedValue is sbyte)
            {
                int controlTag = (int)(((ComboBox)sender).Tag);
                // A boxed sbyte can only be unboxed as sbyte. It is widened to byte afterwards to
                // reach the enum.
                EDataTypes selectedDataType = (EDataTypes)(byte)(sbyte)(((ComboBox)sender).SelectedValue);

                SetVariableDataType(controlTag, selectedDataType);

            }

        }
        private void cmb_CH1_Scale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue is sbyte)
            {
                int controlTag = (int)(((ComboBox)sender).Tag);
                // The scale is read through the Tag index rather than from sender, so the Tag must
                // match the control's position in wsVariableScale. The stored Scale is the row's
                // ID value widened to double.
                double selectedDataScale = (sbyte)wsVariableScale[controlTag].SelectedValue;
                SetVariableScale(controlTag, selectedDataScale);

            }
        }

        #endregion

        //MDI Level event handlers

        #region KeyProcessHandlers

        /// <summary>
        /// IN, Used to derive ICSMDI key strokes command handler as inner most command handler
        /// Works as a linked list.
        /// 
        /// OUT, returns Icsmdi key stroke command handler.
        /// </summary>
        /// <param name="nextKeyStrokeHandler">The next key stroke handler command.</param>
        /// <returns>ICSMDIkeystroke command handler.</returns>
        private IKeyBoardInput GetICSMDICommandHandler(IKeyBoardInput nextKeyStrokeHandler)
        {
            ICSMDICommandsHander cmds = new ICSMDICommandsHander(nextKeyStrokeHandler);
            cmds.RegisterRequest(Keys.Space, new DelKeyBoardRequestHandler(ProcessSpaceBarKey));
            // Modifier bits are part of the key value, so Shift+Space needs its own entry to reach
            // the same toggle.
            cmds.RegisterRequest(Keys.Space | Keys.Shift, new DelKeyBoardRequestHandler(ProcessSpaceBarKey));
            cmds.RegisterRequest(Keys.C | Keys.Control, new DelKeyBoardRequestHandler(CopySelectedForm));
            return cmds;
        }

        /// <summary>
        /// IN, Used to get MSW command handler handler.
        /// 
        /// OUT, returns MainscopewindowCommand handler.
        /// </summary>
        /// <param name="nextKeyStrokeHandler">The next key stroke handler command.</param>
        /// <returns>MSW command handler instance.</returns>
        private IKeyBoardInput GetMSWKeyBoardInputHandler(IKeyBoardInput nextKeyStrokeHandler)
        {
            MainScopeWindowCommandHandler mswCmds = new MainScopeWindowCommandHandler(nextKeyStrokeHandler);
            mswCmds.RegisterRequest(Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Alt, new DelKeyBoardRequestHandler(_RoughScopeWindow.CheckZoomWindow1));
            // Keys are bit flags, so these sums name digit keys. LButton|ShiftKey|Space on the
            // line above is 1+16+32 = 49 = Keys.D1, so Alt+1 picks zoom window 1. This line gives
            // 2+16+32 = 50 = D2, then 51 = D3 and 52 = D4, so Alt+2 to Alt+4 pick windows 2 to 4.
            mswCmds.RegisterRequest(Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Alt, new DelKeyBoardRequestHandler(_RoughScopeWindow.CheckZoomWindow2));
            mswCmds.RegisterRequest(Keys.LButton | Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Alt, new DelKeyBoardRequestHandler(_RoughScopeWindow.CheckZoomWindow3));
            mswCmds.RegisterRequest(Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Alt, new DelKeyBoardRequestHandler(_RoughScopeWindow.CheckZoomWindow4));

            mswCmds.RegisterRequest(Keys.Right, new DelKeyBoardRequestHandler(_RoughScopeWindow.MoveSelectedZoomWindowRight));
            mswCmds.RegisterRequest(Keys.Left, new DelKeyBoardRequestHandler(_RoughScopeWindow.MoveSelectedZoomWindowLeft));

            mswCmds.RegisterRequest(Keys.LButton | Keys.RButton | Keys.MButton | Keys.Space | Keys.Shift, new DelKeyBoardRequestHandler(_RoughScopeWindow.ZoomOut));
            // This is 1+4+32 = 37 = Keys.Left, so Shift+Left zooms in. The line above sums to 39 =
            // Keys.Right, so Shift+Right zooms out. The Shift bit keeps these apart from the plain
            // Left/Right bindings above.
            mswCmds.RegisterRequest(Keys.LButton | Keys.MButton | Keys.Space | Keys.Shift, new DelKeyBoardRequestHandler(_RoughScopeWindow.ZoomIn));

            return mswCmds;
        }


        /// <summary>
        /// IN, Used to source WCS command handler.
        /// 
        /// OUT, returns WCS command handler.
        /// </summary>
        /// <param name="nextKeyStrokeHandler">The next key stroke handler command.</param>
        /// <returns>WCS Key stroke handler command.</returns>
        private IKeyBoardInput GetWCSKeyBoardInputHandler(IKeyBoardInput nextKeyStrokeHandler)
        {
            WindowChannelSetupCommandHandler wcsCmds = new WindowChannelSetupCommandHandler(nextKeyStrokeHandler);
            wcsCmds.RegisterRequest(Keys.R, new DelKeyBoardRequestHandler(StartRun));
            wcsCmds.RegisterRequest(Keys.S, new DelKeyBoardRequestHandler(StopRun));
            wcsCmds.RegisterRequest(Keys.Up, new DelKeyBoardRequestHandler(DecrementValDiv));
            wcsCmds.RegisterRequest(Keys.Down, new DelKeyBoardRequestHandler(IncrementValDiv));

            wcsCmds.RegisterRequest(Keys.M, new DelKeyBoardRequestHandler(ProcessKeyStrokeM));
            wcsCmds.RegisterRequest(Keys.M | Keys.Shift, new DelKeyBoardRequestHandler(ProcessKeyStrokeShiftM));
            wcsCmds.RegisterRequest(Keys.E, new DelKeyBoardRequestHandler(ProcessKeyStrokeE));
            wcsCmds.RegisterRequest(Keys.E | Keys.Shift, new DelKeyBoardRequestHandler(ProcessKeyStrokeShiftE));
            wcsCmds.RegisterRequest(Keys.T, new DelKeyBoardRequestHandler(ProcessKeyStrokeT));
            wcsCmds.RegisterRequest(Keys.T | Keys.Shift, new DelKeyBoardRequestHandler(ProcessKeyStrokeShiftT));
            wcsCmds.RegisterRequest(Keys.Tab, new DelKeyBoardRequestHandler(ProcessKeyStrokeTab));
            wcsCmds.RegisterRequest(Keys.Shift | Keys.Tab, new DelKeyBoardRequestHandler(ProcessKeyStrokeShiftTab));
            wcsCmds.RegisterRequest(Keys.Control | Keys.Tab, new DelKeyBoardRequestHandler(ProcessKeyStrokeCtrlTab));
            wcsCmds.RegisterRequest(Keys.D, new DelKeyBoardRequestHandler(ShowDisplayChannelForm));
            return wcsCmds;
        }

        /// <summary>
        /// IN, the key stroke to process.
        /// 
        /// OUT, true if a registered handler processed the key stroke.
        /// </summary>
        /// <param name="keyData">The key stroke.</param>
        /// <returns>True if the key stroke was handled.</returns>
        private bool ProcessKeyStroke(Keys keyData)
        {
            bool ret = false;
            // Returns false until InitializeKeyStrokeHanders has set the chain.
            if (null != keyStrokeProcessor)
            {
                ret = keyStrokeProcessor.ProcessKeyBoardInput(keyData);
            }
            return ret;
        }

        /// <summary>
        /// Execption : NA
        /// This function initializes all keybard handlers for the application.
        /// IN, None
        /// OUT, None
        /// </summary>
        private void InitializeKeyStrokeHanders()
        {
            // The chain is built from its tail, because each handler takes its successor in the
            // constructor: ICSMDI is last, then MSW, with WCS at the head.
            IKeyBoardInput icsmdiCmds = GetICSMDICommandHandler(null);

            IKeyBoardInput mswCmds = GetMSWKeyBoardInputHandler(icsmdiCmds);

            IKeyBoardInput wcsCmds = GetWCSKeyBoardInputHandler(mswCmds);

            // The rough scope window forwards its keystrokes into the same chain, so shortcuts
            // also work while it has focus.
            _RoughScopeWindow.ProcessKeyStroke = new DelProcessKeyStroke(this.ProcessKeyStroke);
            this.keyStrokeProcessor = wcsCmds;
        }

        private void ProcessSpaceBarKey()
        {
            // Space flips focus between the rough scope window and the settings form. With any
            // other form active it does nothing.
            if (Form.ActiveForm != null)
            {
                if (Form.ActiveForm == _RoughScopeWindow)
                {
                    SettingWindowsForm.Select();
                    SettingWindowsForm.BringToFront();
                }
                else if (Form.ActiveForm == SettingWindowsForm)
                {
                    _RoughScopeWindow.Select();
                    _RoughScopeWindow.BringToFront();
                }
            }
        }

        private void StartRun()
        {
            // This only checks the box, and nothing happens while chkRun is disabled or the run
            // state already matches. StopRun mirrors it.
            if ((!RunStarted) && (chkRun.Enabled))
            {
                chkRun.Checked = true;
            }
        }
        private void StopRun()
        {
            if ((RunStarted) && (chkRun.Enabled))
            {
                chkRun.Checked = false;
            }
        }
        /// <summary>
        /// This is bound to Down, while Up decrements, so Down moves to a later list entry. Both
        /// stop at the ends instead of wrapping.
        /// </summary>
        private void IncrementValDiv()
        {
            int activeChannel = _RoughScopeWindow.Oscilloscope.ActiveChannelIndex;
            int controlIndex = spinChannelValPerDiv[activeChannel].SelectedIndex;
            if (controlIndex < spinChannelValPerDiv[activeChannel].Items.Count - 1)
            {
                spinChannelValPerDiv[activeChannel].SelectedIndex += 1;
            }
        }
        private void DecrementValDiv()
        {

            int activeChannel = _RoughScopeWindow.Oscilloscope.ActiveChannelIndex;
            if (spinChannelValPerDiv[activeChannel].SelectedIndex > 0)
            {
                spinChannelValPerDiv[activeChannel].SelectedIndex -= 1;
            }
        }

        #region Trigger mode, edge and source keys

        private void ProcessKeyStrokeM()
        {
            // M cycles Auto, Single, Normal and back to Auto. Shift+M walks the other way. With no
            // mode checked, nothing changes.
            if (RB_Rough_Auto.Checked)
            {
                RB_Rough_Single.Checked = true;
            }
            else if (RB_Rough_Single.Checked)
            {
                RB_Rough_Normal.Checked = true;
            }
            else if (RB_Rough_Normal.Checked)
            {
                RB_Rough_Auto.Checked = true;
            }
        }

        private void ProcessKeyStrokeShiftM()
        {
            if (RB_Rough_Auto.Checked)
            {
                RB_Rough_Normal.Checked = true;
            }
            else if (RB_Rough_Normal.Checked)
            {
                RB_Rough_Single.Checked = true;
            }
            else if (RB_Rough_Single.Checked)
            {
                RB_Rough_Auto.Checked = true;
            }
        }

        private void ProcessKeyStrokeE()
        {
            // E cycles Rise, Fall, Both. Shift+E reverses the order.
            if (RB_Rough_Rise.Checked)
            {
                RB_Rough_Fall.Checked = true;
            }
            else if (RB_Rough_Fall.Checked)
            {
                RB_Rough_Both.Checked = true;
            }
            else if (RB_Rough_Both.Checked)
            {
                RB_Rough_Rise.Checked = true;
            }
        }

        private void ProcessKeyStrokeShiftE()
        {
            if (RB_Rough_Rise.Checked)
            {
                RB_Rough_Both.Checked = true;
            }
            else if (RB_Rough_Both.Checked)
            {
                RB_Rough_Fall.Checked = true;
            }
            else if (RB_Rough_Fall.Checked)
            {
                RB_Rough_Rise.Checked = true;
            }
        }

        private void ProcessKeyStrokeT()
        {
            if (cmb_R_Source.Enabled)
            {
                int nCurr = cmb_R_Source.SelectedIndex;// current index selected in the trigge channel source drop down
                if (nCurr == cmb_R_Source.Items.Count - 1)
                {// if the last item was selected then we have to loopback and select first channel
                    cmb_R_Source.SelectedIndex = 0;
                }
                else
                {//other wise select the next channel in the list.
                    cmb_R_Source.SelectedIndex += 1;
                }
            }
        }

        private void ProcessKeyStrokeShiftT()
        {
            if (cmb_R_Source.Enabled)
            {
                int nCurr = cmb_R_Source.SelectedIndex;// current index selected in the trigge channel source drop down
                if (nCurr == 0)
                {// if the first item was selected then we have to loopback and select the last item
                    cmb_R_Source.SelectedIndex = cmb_R_Source.Items.Count - 1;
                }
                else
                {//other wise select the previous channel in the list.
                    cmb_R_Source.SelectedIndex -= 1;
                }
            }
        }

        #endregion
        private void ProcessKeyStrokeTab()
        {
            // Tab wraps through the inner tabs of whichever outer page is shown, and Shift+Tab
            // wraps backwards. Ctrl+Tab swaps the outer page.
            if (this.tabControlChannelWindowSettings.SelectedTab == this.tabPageWindowSettings)
            {
                if (this.tabPageRoughScopeWindow.SelectedIndex == this.tabPageRoughScopeWindow.TabCount - 1)
                {
                    this.tabPageRoughScopeWindow.SelectedIndex = 0;
                }
                else
                {
                    this.tabPageRoughScopeWindow.SelectedIndex++;
                }
            }
            else if (this.tabControlChannelWindowSettings.SelectedTab == this.tabPageChannelSettings)
            {
                if (this.tabControlChannelSettings1.SelectedIndex == tabControlChannelSettings1.TabCount - 1)
                {
                    this.tabControlChannelSettings1.SelectedIndex = 0;
                }
                else
                {
                    this.tabControlChannelSettings1.SelectedIndex++;
                }
            }
        }
        private void ProcessKeyStrokeShiftTab()
        {
            if (this.tabControlChannelWindowSettings.SelectedTab == this.tabPageWindowSettings)
            {
                if (this.tabPageRoughScopeWindow.SelectedIndex == 0)
                {
                    this.tabPageRoughScopeWindow.SelectedIndex = this.tabPageRoughScopeWindow.TabCount - 1;
                }
                else
                {
                    this.tabPageRoughScopeWindow.SelectedIndex--;
                }
            }
            else if (this.tabControlChannelWindowSettings.SelectedTab == this.tabPageChannelSettings)
            {
                if (this.tabControlChannelSettings1.SelectedIndex == 0)
                {
                    this.tabControlChannelSettings1.SelectedIndex = tabControlChannelSettings1.TabCount - 1;
                }
                else
                {
                    this.tabControlChannelSettings1.SelectedIndex--;
                }
            }
        }
        private void ProcessKeyStrokeCtrlTab()
        {
            if (this.tabControlChannelWindowSettings.SelectedTab == this.tabPageWindowSettings)
            {
                this.tabControlChannelWindowSettings.SelectedTab = this.tabPageChannelSettings;
            }
            else
            {
                this.tabControlChannelWindowSettings.SelectedTab = this.tabPageWindowSettings;
            }
        }

        private Bitmap GetControlImage(Control ctl)
        {
            int iWidth = ctl.Width;
            int iHeight = ctl.Height;
            Bitmap bmp = new Bitmap(iWidth, iHeight);
            // DrawToBitmap on a Form includes the non-client frame, which
            // GetFormImageWithoutBorders crops off.
            ctl.DrawToBitmap(bmp, new Rectangle(0, 0, iWidth, iHeight));
            return bmp;
        }

        private void CopySelectedForm()
        {
            Form aForm = Form.ActiveForm;
            Bitmap bmp = GetFormImageWithoutBorders(aForm);
            if (null != bmp)
            {
                Clipboard.SetImage(bmp);
            }
        }

        private Bitmap GetFormImageWithoutBorders(Form frm)
        {
            Bitmap frmImg = null;
            // Only the rough scope window is captured. Any other active form, or none, returns
            // null, and Ctrl+C then leaves the clipboard untouched.
            if(frm is RoughScopeWindow)
            {
                using (Bitmap formImg = this.GetControlImage(frm))
                {

                    // Subtracting the form's outer origin from the screen position of its client
                    // origin gives the border and title bar sizes. A form at Left 100 whose client
                    // starts at screen X 108 has an 8 px left border, and that many pixels are
                    // cropped away.
                    Point pt = frm.PointToScreen(new Point(0, 0));
                    int wOffSet = pt.X - frm.Left;
                    int hOffSet = pt.Y - frm.Top;
                    int wNew = frm.ClientSize.Width;
                    int hNew = frm.ClientSize.Height;
                    frmImg = new Bitmap(wNew, hNew);
                    using (Graphics g = Graphics.FromImage(frmImg))
                    {
                        g.DrawImage(formImg, 0, 0, new Rectangle(wOffSet, hOffSet, wNew, hNew), GraphicsUnit.Pixel);
                    }
                }
            }

            return frmImg;
        }

        private void DisplayForm_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;

            // Tag holds the channel index as text or a number, and it must index wsDisplay.
            int chNo = int.Parse(chk.Tag.ToString());

            // This toggles instead of copying chk.Checked, so wsDisplay stays in step only because
            // SetCheckBoxes starts the dialog boxes from the same state.
            wsDisplay[chNo].Checked = !wsDisplay[chNo].Checked;
        }

        private void ShowDisplayChannelForm()
        {

            DisplayChannelSelection displayChannel = new DisplayChannelSelection();

            displayChannel.SetCheckBoxes(wsDisplay);

            displayChannel.SetCheckBoxEvents(DisplayForm_CheckedChanged);

            displayChannel.ShowDialog();
        }

        #endregion

        #region Display mode

        private void FocusRunButton()
        {
            this.panelChannelSettings.Select();
            this.panelChannelSettings.Focus();
        }

        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

      
        private bool VerifyRoughTimeDivValue(string timeDiv)
        {
            double inputScale = WDataParse.GetDoubleSI(timeDiv);
            double min = UD_Rough_TimeDiv.Minimum;
            double max = UD_Rough_TimeDiv.Maximum;

            // Only the lower bound is rounded to 10 decimals, so a value like 9.99999999999e-7
            // against a 1e-6 minimum still passes. The upper bound is compared exactly.
            if (Math.Round(inputScale, 10) >= min && inputScale <= max)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The method gets called when Time div select button is clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void RoughTimeDivSelectButton_Clicked(object sender, System.EventArgs e)
        {
            TimeDiv timeDiv = new TimeDiv(UD_Rough_TimeDiv.Text);
            timeDiv.VerifyValue = new DelVerifyValue(this.VerifyRoughTimeDivValue);
            timeDiv.ShowDialog();

            string newValue = timeDiv.GetTimePerDiv();

            // ShowDialog's result is not checked, so the returned text is verified again here
            // however the dialog was closed.
            bool isValid = VerifyRoughTimeDivValue(newValue);
            if (false == isValid)
            {
                return;
            }

            double doubleValue = WDataParse.GetDoubleSI(newValue);
            UD_Rough_TimeDiv.Value = doubleValue;
            // The up-button handler applies the new value and is called with null sender and args,
            // so it must not use them.
            UD_Rough_TimeDiv_UpButtonclick(null, null);
        }

       

        private bool VerifyScaleValue(string timeDiv)
        {
            double inputScale = WDataParse.GetDoubleSI(timeDiv);
            double min = UD_Rough_Sample.Minimum;
            double max = UD_Rough_Sample.Maximum;

            if (Math.Round(inputScale, 10) >= min && inputScale <= max)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The method gets called when the sample time select button is clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void UD_Rough_SampleSelectButton_Clicked(object sender, System.EventArgs e)
        {
            TimeDiv timeDiv = new TimeDiv(UD_Rough_Sample.Text);
            timeDiv.VerifyValue = new DelVerifyValue(this.VerifyScaleValue);
            timeDiv.ShowDialog();

            string newValue = timeDiv.GetTimePerDiv();

            bool isValid = VerifyScaleValue(newValue);
            if (false == isValid)
            {
                return;
            }

            double doubleValue = WDataParse.GetDoubleSI(newValue);

            // An unchanged sample time, compared at 10 decimals, returns early. Time-per-division
            // bounds and record counts are all derived from this value.
            if (Math.Round(UD_Rough_Sample.Value, 10) == Math.Round(doubleValue, 10))
            {
                return;
            }

            UD_Rough_Sample.Value = doubleValue;
            UD_Rough_Sample_UpButtonclick(null, null);


        }




        private void ResizeZoomWindow(float time)
        {
            // Each step is 1/1000 of the rough record span, and the sample time is first rounded
            // to whole microseconds. With 1000 active records and a 0.0005 s sample: 1000/100 *
            // 500 / 10 * 1e-6 = 0.0005 s per division, which is 1% of the span across 10
            // divisions.
            float txTime = (float)(time * ((_RoughScopeWindow.Oscilloscope.ActiveRecords / 100.0) * (uint)Math.Round(UD_Rough_Sample.Value * 1000000) / 10.0) * 0.000001);
            // ActiveZoomWindow is 1-based here, so a zoom window must be active. The value 0 would
            // index -1.
            int currWindow = _RoughScopeWindow.Oscilloscope.OscilloscopeZoomingPanel.ActiveZoomWindow - 1;

            float wTime = (float)(spinMainSecPerDiv[currWindow].Value + txTime);


            // This is the window's right edge, ten divisions past its position, checked against
            // the trigger position maximum as the end of the record.
            float maxWindow = wTime * 10 + (float)spinMainPosition[currWindow].Value;

            // When growing would pass the end, the width is clamped to fill exactly to it. With
            // maximum 10 and position 6, a width of 10.3 gives (10 - 6) / 10 = 0.4 s/div. A step
            // with a time other than 1 that ends past the maximum is not applied.
            if (time == (float)1 && maxWindow >= (float)spinTriggerPosition.Maximum)
            {
                spinMainSecPerDiv[currWindow].Value = ((float)spinTriggerPosition.Maximum - (float)spinMainPosition[currWindow].Value) / 10;
            }
            else if (maxWindow <= (float)spinTriggerPosition.Maximum)
            {
                spinMainSecPerDiv[currWindow].Value += txTime;
            }
            // As in MoveZoomWindow, the zoom view follows the new width only through this call.
            MainSecPerDivChanged(currWindow, spinMainSecPerDiv[currWindow].Value);
        }
    }
}
