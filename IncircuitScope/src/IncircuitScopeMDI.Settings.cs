/*
 * Keeps one rough scope window and four zoom scope windows in step with the settings panel. Stored
 * channel settings are copied into every window's channels, and each trigger, cursor, display and
 * timebase control writes its value into the windows it affects, then asks them to repaint.
 * Incoming samples go into per-channel buffers capped at the configured record length, and each
 * window's channel is told how many the buffer holds. The timebase controls form a chain: a
 * time-per-division change derives a sample interval, that derives a record length, and the length
 * rescales the cursors, trigger position and zoom windows, with each step clamping its control to
 * bounds from the device's reported support data. Trigger source changes are checked against the
 * per-channel variable selections, and the trigger level's bounds and step follow the data type of
 * the chosen channel's variable.
 */
#region

using System;
using System.Windows.Forms;
using DeviceCommunication;
using DeviceCommunication.Commands.Responses;
using OscilloscopeControl;

#endregion

namespace IncircuitScope
{
    public partial class IncircuitScopeMDI
    {
        /// <summary>
        /// Number of zoom (main) scope windows.
        /// </summary>
        private const int MainWindowCount = 4;

        /// <summary>
        /// Repaints the rough window and the four zoom windows. Invalidate only marks them for
        /// redraw, so setters elsewhere change several properties and then call this once.
        /// </summary>
        private void InvalidateOscilloscope()
        {
            _RoughScopeWindow.Oscilloscope.Invalidate();

            // The four zoom indices are written out here, so they must stay in line with
            // MainWindowCount and the size of _MainScopeWindow.
            _MainScopeWindow[0].Oscilloscope.Invalidate();
            _MainScopeWindow[1].Oscilloscope.Invalidate();
            _MainScopeWindow[2].Oscilloscope.Invalidate();
            _MainScopeWindow[3].Oscilloscope.Invalidate();
        }

        /// <summary>
        /// Reads and writes currentPixelNumber directly, with no range check.
        /// </summary>
        public int CurrentPixelNumber
        {
            get { return currentPixelNumber; }
            set { currentPixelNumber = value; }
        }

        // real-time data processing
        private void SetOscilloscopeChannelValue(int channelNo, float value)
        {
            // Keeps a sliding window of the newest samples. Each call appends one value and, once
            // the count passes RecordLength, drops the oldest at index 0. With RecordLength 500,
            // the 501st value raises the count to 501, so the first sample is removed and 500
            // remain. Only one value is dropped per call, so ClearChannelData is what empties a
            // buffer.
            _ChannelDataList[channelNo].Add(value);
            if (_ChannelDataList[channelNo].Count > AWatcherPlusSettings.Settings.DataAquisitionSettings.RecordLength)
                _ChannelDataList[channelNo].RemoveAt(0);

            // Every window's copy of this channel gets the same count, so all five draw the same
            // number of points. Nothing is repainted here, so the new count shows only after
            // InvalidateOscilloscope runs.
            _RoughScopeWindow.Oscilloscope.Channels[channelNo].CurrentPixelNumber = _ChannelDataList[channelNo].Count;

            _MainScopeWindow[0].Oscilloscope.Channels[channelNo].CurrentPixelNumber = _ChannelDataList[channelNo].Count;
            _MainScopeWindow[1].Oscilloscope.Channels[channelNo].CurrentPixelNumber = _ChannelDataList[channelNo].Count;
            _MainScopeWindow[2].Oscilloscope.Channels[channelNo].CurrentPixelNumber = _ChannelDataList[channelNo].Count;
            _MainScopeWindow[3].Oscilloscope.Channels[channelNo].CurrentPixelNumber = _ChannelDataList[channelNo].Count;
        }

        /// <summary>
        /// Empties every channel buffer but leaves each window's CurrentPixelNumber as it was.
        /// LengthChanged calls this, which discards samples gathered under the previous record
        /// length.
        /// </summary>
        private void ClearChannelData()
        {
            for (int i = 0; i < _ChannelDataList.Length; i++)
            {
                _ChannelDataList[i].Clear();
            }
        }

        /// <summary>
        /// Applies the stored per-channel colour, visibility, cursor, offset and value per division
        /// to all five windows. It then passes g_ChannelValPerDiv and g_ChannelOffset through
        /// ChannelValuePerDivisionChanged and ChannelOffsetValueChanged. Unlike
        /// ConfigureOscilloscopeControls, it sets no Scale and calls no Start.
        /// </summary>
        private void SetOscilloscopeControlsData()
        {
            // The rough window is reset before any channel value is written to it. The zoom
            // windows are reset only in the third loop, after this first loop has already set
            // their offset and value per division; the third loop then writes both again.
            _RoughScopeWindow.Oscilloscope.Reset();

            // set per channel data
            for (int i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                _RoughScopeWindow.Oscilloscope.Channels[i].Offset = AWatcherPlusSettings.Settings.ChannelSettings[i].Offset;
                // The stored ValuePerSecond is cast to float and used as the channel's value per
                // division.
                _RoughScopeWindow.Oscilloscope.Channels[i].ValuePerDivision = (float)AWatcherPlusSettings.Settings.ChannelSettings[i].ValuePerSecond;

                for (int j = 0; j < MainWindowCount; j++)
                {
                    // Every zoom window receives the same offset and scale for a given channel as
                    // the rough window.
                    _MainScopeWindow[j].Oscilloscope.Channels[i].Offset = AWatcherPlusSettings.Settings.ChannelSettings[i].Offset;
                    _MainScopeWindow[j].Oscilloscope.Channels[i].ValuePerDivision = (float)AWatcherPlusSettings.Settings.ChannelSettings[i].ValuePerSecond;
                }
            }

            // setting default values for rough Oscilloscope "settings.cs" file
            for (byte i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                _RoughScopeWindow.Oscilloscope.Channels[i].ChannelColor = AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
                _RoughScopeWindow.Oscilloscope.Channels[i].Enabled = AWatcherPlusSettings.Settings.ChannelSettings[i].DisplayOnRoughWindow;
                _RoughScopeWindow.Oscilloscope.Channels[i].IsCursorActive = AWatcherPlusSettings.Settings.ChannelSettings[i].DisplayCursor;
                // Labels are one-based, so channel index 0 shows as "Channel 1". Because i + 1 is
                // an int, the byte counter is appended as a number.
                _RoughScopeWindow.Oscilloscope.Channels[i].YAxisName = "Channel " + (i + 1);
                _RoughScopeWindow.Oscilloscope.Channels[i].ValuePerDivision = (float)AWatcherPlusSettings.Settings.ChannelSettings[i].ValuePerSecond;
                _RoughScopeWindow.Oscilloscope.Channels[i].Offset = AWatcherPlusSettings.Settings.ChannelSettings[i].Offset;
            }

            // setting default values for main Oscilloscope "settings.cs" file
            for (int q = 0; q < MainWindowCount; q++)
            {
                // Reset runs before this window's channels are filled, so the values written in
                // the first loop for this window are replaced by the ones set just below.
                _MainScopeWindow[q].Oscilloscope.Reset();
                for (byte i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
                {
                    _MainScopeWindow[q].Oscilloscope.Channels[i].ChannelColor = AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
                    // Visibility is kept per zoom window: DisplayOnMainWindow is indexed by window
                    // q, so it needs at least MainWindowCount entries for every channel.
                    _MainScopeWindow[q].Oscilloscope.Channels[i].Enabled = AWatcherPlusSettings.Settings.ChannelSettings[i].DisplayOnMainWindow[q];
                    _MainScopeWindow[q].Oscilloscope.Channels[i].IsCursorActive = AWatcherPlusSettings.Settings.ChannelSettings[i].DisplayCursor;
                    _MainScopeWindow[q].Oscilloscope.Channels[i].YAxisName = "Channel " + (i + 1);
                    _MainScopeWindow[q].Oscilloscope.Channels[i].ValuePerDivision = (float)AWatcherPlusSettings.Settings.ChannelSettings[i].ValuePerSecond;
                    _MainScopeWindow[q].Oscilloscope.Channels[i].Offset = AWatcherPlusSettings.Settings.ChannelSettings[i].Offset;
                    // The window's position comes from the channel settings entry whose index
                    // equals the window's index, so window 2 reads ChannelSettings[2].Position. It
                    // is written once per channel pass, with the same value each time.
                    _MainScopeWindow[q].Oscilloscope.Position = AWatcherPlusSettings.Settings.ChannelSettings[q].Position;

                }
            }

            // Runs after the copies above, so whatever these two handlers write to the windows
            // takes effect over the stored settings.
            for (int i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                ChannelValuePerDivisionChanged((uint)i, g_ChannelValPerDiv[i]);
                ChannelOffsetValueChanged((uint)i, g_ChannelOffset[i]);
            }
            InvalidateOscilloscope();
        }

        /// <summary>
        /// Sets up the same colour, visibility, cursor and label values as
        /// SetOscilloscopeControlsData, but sets each channel's Scale instead of offset and value
        /// per division. It then starts each window with Start once that window's channels are set.
        /// </summary>
        private void ConfigureOscilloscopeControls()
        {
            _RoughScopeWindow.Oscilloscope.Reset();
            // setting default values for rough Oscilloscope "settings.cs" file
            for (byte i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                _RoughScopeWindow.Oscilloscope.Channels[i].ChannelColor =
                    AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
                _RoughScopeWindow.Oscilloscope.Channels[i].Enabled =
                    AWatcherPlusSettings.Settings.ChannelSettings[i].DisplayOnRoughWindow;
                _RoughScopeWindow.Oscilloscope.Channels[i].IsCursorActive =
                    AWatcherPlusSettings.Settings.ChannelSettings[i].DisplayCursor;
                _RoughScopeWindow.Oscilloscope.Channels[i].YAxisName = "Channel " + (i + 1);
                _RoughScopeWindow.Oscilloscope.Channels[i].Scale =
                    AWatcherPlusSettings.Settings.ChannelSettings[i].Scale;
            }
            // The rough window starts as soon as its own channels are set, before any zoom window
            // is reset.
            _RoughScopeWindow.Oscilloscope.Start();

            // setting default values for main Oscilloscope "settings.cs" file
            for (int j = 0; j < MainWindowCount; j++)
            {
                // Each zoom window is reset, filled and started in turn, so window 0 is already
                // running while window 1 is still being configured.
                _MainScopeWindow[j].Oscilloscope.Reset();
                for (byte i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
                {
                    _MainScopeWindow[j].Oscilloscope.Channels[i].ChannelColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
                    _MainScopeWindow[j].Oscilloscope.Channels[i].Enabled =
                        AWatcherPlusSettings.Settings.ChannelSettings[i].DisplayOnMainWindow[j];
                    _MainScopeWindow[j].Oscilloscope.Channels[i].IsCursorActive =
                        AWatcherPlusSettings.Settings.ChannelSettings[i].DisplayCursor;
                    _MainScopeWindow[j].Oscilloscope.Channels[i].YAxisName = "Channel " + (i + 1);
                    _MainScopeWindow[j].Oscilloscope.Position =
                        AWatcherPlusSettings.Settings.ChannelSettings[j].Position;
                    _MainScopeWindow[j].Oscilloscope.Channels[i].Scale =
                        AWatcherPlusSettings.Settings.ChannelSettings[i].Scale;
                }
                _MainScopeWindow[j].Oscilloscope.Start();
            }
            InvalidateOscilloscope();
        }

        // rough Triggger
        private void cmb_R_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Holds the index as chosen, because CheckChannelVarriable may move cmb_R_Source to
            // another channel. The message below therefore names the channel that was picked, not
            // the one the selection moved to.
            int sourceIndex = 0;

            // used for adjusting display of triggers show in front if any channel is not selected.
            if (cmb_CH1_Variable.Items.Count != 0)
            {
                sourceIndex = cmb_R_Source.SelectedIndex;
                // CheckChannelVarriable returns true when the chosen channel has no variable,
                // after moving the selection forward to the next channel that has one, or to index
                // 8. For example, picking index 2 with CH3 and CH4 empty and CH5 set moves the
                // selection to 4, returns true, and the message reports "ch3". That change of
                // SelectedIndex raises this handler again, and the nested call finds CH5 set and
                // applies source 4.
                if (!(CheckChannelVarriable(cmb_R_Source.SelectedIndex)))
                {
                    // Index 8 selects the external trigger, and EXTTrigger is set for it below.
                    // For that choice the level is zeroed and locked. Any channel index instead
                    // gets its level bounds and step from TriggerLevelValidation before the source
                    // is applied.
                    if (cmb_R_Source.SelectedIndex == 8)
                    {
                        DUD_Rough_Level.Value = 0;
                        DUD_Rough_Level.Enabled = false;
                    }
                    else
                    {
                        TriggerLevelValidation();
                    }

                    // -1 means nothing is selected, and then no window is touched.
                    if (cmb_R_Source.SelectedIndex != -1)
                    {
                        if (cmb_R_Source.SelectedIndex == 8)
                        {
                            // With the external trigger, TriggerSource and TriggerLevel keep their
                            // previous values in every window; only EXTTrigger changes.
                            _RoughScopeWindow.Oscilloscope.EXTTrigger = true;
                            _MainScopeWindow[0].Oscilloscope.EXTTrigger = true;
                            _MainScopeWindow[1].Oscilloscope.EXTTrigger = true;
                            _MainScopeWindow[2].Oscilloscope.EXTTrigger = true;
                            _MainScopeWindow[3].Oscilloscope.EXTTrigger = true;
                        }
                        else
                        {
                            _RoughScopeWindow.Oscilloscope.EXTTrigger = false;
                            _MainScopeWindow[0].Oscilloscope.EXTTrigger = false;
                            _MainScopeWindow[1].Oscilloscope.EXTTrigger = false;
                            _MainScopeWindow[2].Oscilloscope.EXTTrigger = false;
                            _MainScopeWindow[3].Oscilloscope.EXTTrigger = false;
                            // Re-enables the level control that choosing index 8 may have locked
                            // earlier.
                            DUD_Rough_Level.Enabled = true;

                            _RoughScopeWindow.Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                            _MainScopeWindow[0].Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                            _MainScopeWindow[1].Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                            _MainScopeWindow[2].Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                            _MainScopeWindow[3].Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;

                            // The level is copied after TriggerLevelValidation has clamped it and,
                            // for integer types, rounded it.
                            _RoughScopeWindow.Oscilloscope.TriggerLevel = DUD_Rough_Level.Value;
                            for (int i = 0; i < MainWindowCount; i++)
                            {
                                _MainScopeWindow[i].Oscilloscope.TriggerLevel = DUD_Rough_Level.Value;
                            }
                        }
                        // Repaints after every selection except -1, including when only EXTTrigger
                        // changed.
                        InvalidateOscilloscope();
                    }
                }
                else
                    MessageBox.Show("Variable is not selected in ch" + (sourceIndex + 1), "Incircuit Scope");
            }
            else
            {
                // When CH1's variable list has no items, the variable check is skipped. The source
                // is applied directly, the level is neither validated nor copied to the windows,
                // and choosing 8 does not zero or lock the level control.
                if (cmb_R_Source.SelectedIndex != -1)
                {
                    if (cmb_R_Source.SelectedIndex == 8)
                    {
                        _RoughScopeWindow.Oscilloscope.EXTTrigger = true;
                        _MainScopeWindow[0].Oscilloscope.EXTTrigger = true;
                        _MainScopeWindow[1].Oscilloscope.EXTTrigger = true;
                        _MainScopeWindow[2].Oscilloscope.EXTTrigger = true;
                        _MainScopeWindow[3].Oscilloscope.EXTTrigger = true;
                    }
                    else
                    {
                        _RoughScopeWindow.Oscilloscope.EXTTrigger = false;
                        _MainScopeWindow[0].Oscilloscope.EXTTrigger = false;
                        _MainScopeWindow[1].Oscilloscope.EXTTrigger = false;
                        _MainScopeWindow[2].Oscilloscope.EXTTrigger = false;
                        _MainScopeWindow[3].Oscilloscope.EXTTrigger = false;
                        DUD_Rough_Level.Enabled = true;

                        _RoughScopeWindow.Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                        _MainScopeWindow[0].Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                        _MainScopeWindow[1].Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                        _MainScopeWindow[2].Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                        _MainScopeWindow[3].Oscilloscope.TriggerSource = (byte)cmb_R_Source.SelectedIndex;
                    }
                    InvalidateOscilloscope();
                }
            }
        }

        /// <summary>
        /// Returns true when the channel at SourceIndex (0–7) has an empty variable name, and in
        /// that case also moves the selection. SourceIndex is advanced past the empty channel, and
        /// the loop below walks forward to the first channel whose variable text is set and selects
        /// it; if every later channel is empty, it selects 8. For index 8 it reselects 8 and
        /// returns false. For -1 or any index above 8, neither switch matches, so it returns false
        /// without touching the selection.
        /// </summary>
        private bool CheckChannelVarriable(int SourceIndex)
        {
            bool returnValue = false;

            //this index is used to get number of channel without variable data...
            switch (SourceIndex)
            {
                case 0:
                {
                    // Only an exactly empty Text counts as missing; a space or any other text
                    // counts as a selected variable.
                    if (cmb_CH1_Variable.Text == string.Empty)
                    {
                        // The advanced index is what the loop below starts from, so the search
                        // begins at the next channel and never reselects the empty one.
                        SourceIndex = SourceIndex + 1;
                        returnValue = true;
                    }
                }
                    break;


                case 1:
                {
                    if (cmb_CH2_Variable.Text == string.Empty)
                    {
                        SourceIndex = SourceIndex + 1;
                        returnValue = true;
                    }
                }
                    break;

                case 2:
                {
                    if (cmb_CH3_Variable.Text == string.Empty)
                    {
                        SourceIndex = SourceIndex + 1;
                        returnValue = true;
                    }
                }
                    break;

                case 3:
                {
                    if (cmb_CH4_Variable.Text == string.Empty)
                    {
                        SourceIndex = SourceIndex + 1;
                        returnValue = true;
                    }
                }
                    break;

                case 4:
                {
                    if (cmb_CH5_Variable.Text == string.Empty)
                    {
                        SourceIndex = SourceIndex + 1;
                        returnValue = true;
                    }
                }
                    break;

                case 5:
                {
                    if (cmb_CH6_Variable.Text == string.Empty)
                    {
                        SourceIndex = SourceIndex + 1;
                        returnValue = true;
                    }
                }
                    break;

                case 6:
                {
                    if (cmb_CH7_Variable.Text == string.Empty)
                    {
                        SourceIndex = SourceIndex + 1;
                        returnValue = true;
                    }
                }
                    break;

                case 7:
                {
                    if (cmb_CH8_Variable.Text == string.Empty)
                    {
                        SourceIndex = SourceIndex + 1;
                        returnValue = true;
                    }
                }
                    break;
            }
            //setting channel property...
            for (int i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                // Each pass checks one channel and advances by one, for at most eight passes. If
                // the starting channel has a variable, its own index is reassigned, which leaves
                // the selection where it was.
                switch (SourceIndex)
                {
                    case 0:
                    {
                        if (cmb_CH1_Variable.Text != string.Empty)
                        {
                            // Assigning a different SelectedIndex raises
                            // cmb_R_Source_SelectedIndexChanged again before this method returns,
                            // so the caller's handler re-enters with the new channel.
                            cmb_R_Source.SelectedIndex = SourceIndex;
                            return returnValue;
                        }
                        SourceIndex = SourceIndex + 1;
                    }
                        break;

                    case 1:
                    {
                        if (cmb_CH2_Variable.Text != string.Empty)
                        {
                            cmb_R_Source.SelectedIndex = SourceIndex;
                            return returnValue;
                        }
                        SourceIndex = SourceIndex + 1;
                    }
                        break;

                    case 2:
                    {
                        if (cmb_CH3_Variable.Text != string.Empty)
                        {
                            cmb_R_Source.SelectedIndex = SourceIndex;
                            return returnValue;
                        }
                        SourceIndex = SourceIndex + 1;
                    }
                        break;

                    case 3:
                    {
                        if (cmb_CH4_Variable.Text != string.Empty)
                        {
                            cmb_R_Source.SelectedIndex = SourceIndex;
                            return returnValue;
                        }
                        SourceIndex = SourceIndex + 1;
                    }
                        break;

                    case 4:
                    {
                        if (cmb_CH5_Variable.Text != string.Empty)
                        {
                            cmb_R_Source.SelectedIndex = SourceIndex;
                            return returnValue;
                        }
                        SourceIndex = SourceIndex + 1;
                    }
                        break;

                    case 5:
                    {
                        if (cmb_CH6_Variable.Text != string.Empty)
                        {
                            cmb_R_Source.SelectedIndex = SourceIndex;
                            return returnValue;
                        }
                        SourceIndex = SourceIndex + 1;
                    }
                        break;

                    case 6:
                    {
                        if (cmb_CH7_Variable.Text != string.Empty)
                        {
                            cmb_R_Source.SelectedIndex = SourceIndex;
                            return returnValue;
                        }
                        SourceIndex = SourceIndex + 1;
                    }
                        break;

                    case 7:
                    {
                        if (cmb_CH8_Variable.Text != string.Empty)
                        {
                            cmb_R_Source.SelectedIndex = SourceIndex;
                            return returnValue;
                        }
                        SourceIndex = SourceIndex + 1;
                    }
                        break;

                    // Channel 8 has no variable check, so reaching it, either directly or after
                    // walking past channel 7, always selects it.
                    case 8:
                    {
                        cmb_R_Source.SelectedIndex = 8;
                        return returnValue;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Maps the checkbox's Name to a zero-based channel, so Chk_Rough_CH3_Cursor sets channel
        /// 2, and sets cursor visibility on the rough window only. A name matching no case changes
        /// nothing but still repaints.
        /// </summary>
        private void SetRoughCursor(CheckBox chkCusrsor)
        {
            switch (chkCusrsor.Name)
            {
                case "Chk_Rough_CH1_Cursor":
                    _RoughScopeWindow.Oscilloscope.Channels[0].IsCursorActive = chkCusrsor.Checked;
                    break;

                case "Chk_Rough_CH2_Cursor":
                    _RoughScopeWindow.Oscilloscope.Channels[1].IsCursorActive = chkCusrsor.Checked;
                    break;

                case "Chk_Rough_CH3_Cursor":
                    _RoughScopeWindow.Oscilloscope.Channels[2].IsCursorActive = chkCusrsor.Checked;
                    break;

                case "Chk_Rough_CH4_Cursor":
                    _RoughScopeWindow.Oscilloscope.Channels[3].IsCursorActive = chkCusrsor.Checked;
                    break;

                case "Chk_Rough_CH5_Cursor":
                    _RoughScopeWindow.Oscilloscope.Channels[4].IsCursorActive = chkCusrsor.Checked;
                    break;

                case "Chk_Rough_CH6_Cursor":
                    _RoughScopeWindow.Oscilloscope.Channels[5].IsCursorActive = chkCusrsor.Checked;
                    break;

                case "Chk_Rough_CH7_Cursor":
                    _RoughScopeWindow.Oscilloscope.Channels[6].IsCursorActive = chkCusrsor.Checked;
                    break;

                case "Chk_Rough_CH8_Cursor":
                    _RoughScopeWindow.Oscilloscope.Channels[7].IsCursorActive = chkCusrsor.Checked;
                    break;
            }
            InvalidateOscilloscope();
        }

        /// <summary>
        /// Works the same way as SetRoughCursor, but toggles whether the channel is drawn at all,
        /// and again only on the rough window.
        /// </summary>
        private void SetRoughDisplay(CheckBox chkdisplay)
        {
            switch (chkdisplay.Name)
            {
                case "Chk_Rough_CH1_Display":
                    _RoughScopeWindow.Oscilloscope.Channels[0].Enabled = chkdisplay.Checked;
                    break;

                case "Chk_Rough_CH2_Display":
                    _RoughScopeWindow.Oscilloscope.Channels[1].Enabled = chkdisplay.Checked;
                    break;

                case "Chk_Rough_CH3_Display":
                    _RoughScopeWindow.Oscilloscope.Channels[2].Enabled = chkdisplay.Checked;
                    break;

                case "Chk_Rough_CH4_Display":
                    _RoughScopeWindow.Oscilloscope.Channels[3].Enabled = chkdisplay.Checked;
                    break;

                case "Chk_Rough_CH5_Display":
                    _RoughScopeWindow.Oscilloscope.Channels[4].Enabled = chkdisplay.Checked;
                    break;

                case "Chk_Rough_CH6_Display":
                    _RoughScopeWindow.Oscilloscope.Channels[5].Enabled = chkdisplay.Checked;
                    break;

                case "Chk_Rough_CH7_Display":
                    _RoughScopeWindow.Oscilloscope.Channels[6].Enabled = chkdisplay.Checked;
                    break;

                case "Chk_Rough_CH8_Display":
                    _RoughScopeWindow.Oscilloscope.Channels[7].Enabled = chkdisplay.Checked;
                    break;
            }
            InvalidateOscilloscope();
        }

        private void Chk_Rough_CH1_Display_CheckedChanged(object sender, EventArgs e)
        {
            // Takes the channel from the sender's Name rather than from this handler's own name,
            // so one handler can serve every rough display checkbox. The sender must be a
            // CheckBox, or the cast throws.
            SetRoughDisplay((CheckBox)sender);
        }

        private void Chk_Rough_CH1_Cursor_CheckedChanged(object sender, EventArgs e)
        {
            // Like the display handler, it resolves the channel from the sender's Name, so one
            // handler can serve every rough cursor checkbox.
            SetRoughCursor((CheckBox)sender);
        }

        /// <summary>
        /// Returns true when Colvalue fits the range of the given variable type. For example, 300
        /// fails UINT8 (0–255) but passes UINT16, and -1 fails every unsigned type. BOOL accepts
        /// only 0 and 1, and a type with no case returns false.
        /// </summary>
        private bool CellValidation(long Colvalue, EDataTypes variableData)
        {
            bool retValue = false;
#pragma warning disable 162
            switch (variableData)
            {
                case EDataTypes.BOOL:
                {
                    if (Colvalue >= 0 && Colvalue <= 1)
                    {
                        retValue = true;
                    }
                }
                    break;

                case EDataTypes.UINT8:
                // LOGIC shares the unsigned 8-bit range with UINT8.
                case EDataTypes.LOGIC:
                {
                    if (Colvalue >= byte.MinValue && Colvalue <= byte.MaxValue)
                    {
                        retValue = true;
                    }
                }
                    break;

                case EDataTypes.INT8:
                {
                    if (Colvalue >= sbyte.MinValue && Colvalue <= sbyte.MaxValue)
                    {
                        retValue = true;
                    }
                }
                    break;

                case EDataTypes.UINT16:
                {
                    if (Colvalue >= ushort.MinValue && Colvalue <= ushort.MaxValue)
                    {
                        retValue = true;
                    }
                }
                    break;

                case EDataTypes.INT16:
                {
                    if (Colvalue >= short.MinValue && Colvalue <= short.MaxValue)
                    {
                        retValue = true;
                    }
                }
                    break;

                case EDataTypes.UINT32:
                {
                    // The uint bounds widen to long, so values from 0 to 4294967295 pass and
                    // negative values fail.
                    if (Colvalue >= uint.MinValue && Colvalue <= uint.MaxValue)
                    {
                        retValue = true;
                    }
                }
                    break;

                case EDataTypes.INT32:
                {
                    if (Colvalue >= int.MinValue && Colvalue <= int.MaxValue)
                    {
                        retValue = true;
                    }
                }
                    break;

                case EDataTypes.FLOAT:
                {
                    // The float bounds are about ±3.4e38, wider than any long, so this case
                    // accepts every value.
                    if (Colvalue >= float.MinValue && Colvalue <= float.MaxValue)
                    {
                        retValue = true;
                    }
                }
                    break;
            }
#pragma warning restore 162
            return retValue;
        }

        private void spinTriggerPosition_ValueChanged(object sender, EventArgs e)
        {
            // Sends the spin value through TriggerPositionChanged, which snaps it to a whole
            // sample and writes the snapped value back into spinTriggerPosition.
            TriggerPositionChanged(spinTriggerPosition.Value);
        }

        private void RB_Rough_Auto_CheckedChanged(object sender, EventArgs e)
        {
            // All three trigger-mode buttons lead to SetTriggerMode, which reads every button's
            // state. So it does not matter which button raised the event, or that CheckedChanged
            // also fires for the button being unchecked.
            SetTriggerMode();
        }

        private void RB_Rough_Single_CheckedChanged(object sender, EventArgs e)
        {
            SetTriggerMode();
        }

        private void RB_Rough_Normal_CheckedChanged(object sender, EventArgs e)
        {
            SetTriggerMode();
        }

        /// <summary>
        /// Writes the checked mode to all five windows as the string "Normal", "Single" or "Auto".
        /// The checks are separate ifs, so with no button checked the windows keep their mode. Only
        /// Single makes the rough window's trigger status label visible.
        /// </summary>
        private void SetTriggerMode()
        {
            if (RB_Rough_Normal.Checked)
            {
                _RoughScopeWindow.Oscilloscope.TriggerType = "Normal";
                _RoughScopeWindow.toolStripTriggerStatus.Visible = false;
                for (int i = 0; i < MainWindowCount; i++)
                {
                    _MainScopeWindow[i].Oscilloscope.TriggerType = "Normal";
                }
            }
            if (RB_Rough_Single.Checked)
            {
                _RoughScopeWindow.Oscilloscope.TriggerType = "Single";
                _RoughScopeWindow.toolStripTriggerStatus.Text = "Tirgger Status";
                _RoughScopeWindow.toolStripTriggerStatus.Visible = true;
                for (int i = 0; i < MainWindowCount; i++)
                {
                    _MainScopeWindow[i].Oscilloscope.TriggerType = "Single";
                }
            }
            if (RB_Rough_Auto.Checked)
            {
                _RoughScopeWindow.Oscilloscope.TriggerType = "Auto";
                _RoughScopeWindow.toolStripTriggerStatus.Visible = false;
                for (int i = 0; i < MainWindowCount; i++)
                {
                    _MainScopeWindow[i].Oscilloscope.TriggerType = "Auto";
                }
            }
            InvalidateOscilloscope();
        }

        /// <summary>
        /// Writes the checked edge to all five windows as an ETriggerEdge value cast to byte. With
        /// no edge button checked, the windows keep their previous edge.
        /// </summary>
        private void SetTriggerEdge()
        {
            if (RB_Rough_Rise.Checked)
            {
                _RoughScopeWindow.Oscilloscope.TriggerEdge = (byte)ETriggerEdge.Rise;
                for (int i = 0; i < MainWindowCount; i++)
                {
                    _MainScopeWindow[i].Oscilloscope.TriggerEdge = (byte)ETriggerEdge.Rise;
                }
            }

            if (RB_Rough_Fall.Checked)
            {
                _RoughScopeWindow.Oscilloscope.TriggerEdge = (byte)ETriggerEdge.Fall;
                for (int i = 0; i < MainWindowCount; i++)
                {
                    _MainScopeWindow[i].Oscilloscope.TriggerEdge = (byte)ETriggerEdge.Fall;
                }
            }

            if (RB_Rough_Both.Checked)
            {
                _RoughScopeWindow.Oscilloscope.TriggerEdge = (byte)ETriggerEdge.Both;
                for (int i = 0; i < MainWindowCount; i++)
                {
                    _MainScopeWindow[i].Oscilloscope.TriggerEdge = (byte)ETriggerEdge.Both;
                }
            }
            InvalidateOscilloscope();
        }


        private void UD_Rough_Level_ValueChanged(object sender, EventArgs e)
        {
            TriggerLevelChanged();
        }

        private void RB_Rough_Both_CheckedChanged(object sender, EventArgs e)
        {
            // SetTriggerEdge reads all three edge buttons, so it applies whichever one is checked,
            // not only Both.
            SetTriggerEdge();
        }

        #region Rough Changed

        /// <summary>
        /// Sets the rough time per division and, when chaining is on, starts the timebase chain:
        /// TimeDivChanged, then SampleChanged, then LengthChanged, then the trigger position and
        /// zoom windows. Later steps pass chaining true, but none calls back into TimeDivChanged,
        /// so the chain ends.
        /// </summary>
        private void TimeDivChanged(double newTimeDiv, bool chaining = true)
        {
            DeviceCommunication.Commands.Responses.ResponseData.CmdScopeSupport2Data supportData = _CmdScopeSupport2Data;

            // The bounds assume ten divisions per screen. The minimum fits 100 samples of the
            // shortest interval, and the maximum fits MaxRecordLength samples of the longest. With
            // MinSample 1, the minimum is 100 × 1 × 0.00001 / 10 = 0.0001.
            UD_Rough_TimeDiv.Minimum = 100 * supportData.MinSample * 0.00001 / 10.0;
            UD_Rough_TimeDiv.Maximum = supportData.MaxRecordLength * supportData.MaxSample * 0.00001 / 10.0;

            // The value is read back on the next line rather than reusing newTimeDiv, so whatever
            // the control holds after this assignment is what the rest of the chain uses.
            UD_Rough_TimeDiv.Value = newTimeDiv;

            // get the result
            double timeDiv = UD_Rough_TimeDiv.Value;
            // The record length stays fixed here; only the sample interval is recomputed to fill
            // the new span. For example, 0.01 per division and 1000 points give a span of 0.1 and
            // an interval of 0.1 / 1000 = 0.0001.
            double oldClampedLength = (double)UD_Rough_Length.Value;

            // TimePerDiv takes the control's Text, so the window shows the value as the control
            // formats it. The zoom windows get no time per division here.
            _RoughScopeWindow.Oscilloscope.TimePerDiv = UD_Rough_TimeDiv.Text;

            // update dependencies
            if (chaining)
                SampleChanged((timeDiv * 10d) / oldClampedLength, true);
            
            InvalidateOscilloscope();
        }

        /// <summary>
        /// Sets the sample interval inside bounds that keep the record length reachable. The
        /// interval is at least range / MaxRecordLength, so the length never needs more than
        /// MaxRecordLength points, and at most range divided by the length control's minimum. When
        /// chaining is on, the length is then recomputed so that length × interval still spans ten
        /// divisions.
        /// </summary>
        private void SampleChanged(double newSampleValue, bool chaining = true)
        {
            // determine bounds from time div and length controls
            double range = UD_Rough_TimeDiv.Value * 10.0;
            DeviceCommunication.Commands.Responses.ResponseData.CmdScopeSupport2Data supportData = _CmdScopeSupport2Data;
            // Example: a range of 0.1 with MaxRecordLength 10000 gives a lower bound of at least
            // 0.00001, and with a length minimum of 50 the upper bound is at most 0.002. The
            // length minimum is read as it stands; LengthChanged is what sets it to 50.
            UD_Rough_Sample.Minimum = Math.Max(supportData.MinSample * 0.00001, range / supportData.MaxRecordLength);
            UD_Rough_Sample.Maximum = Math.Min(supportData.MaxSample * 0.00001, range / (double)UD_Rough_Length.Minimum);

            // Rounding to five decimals matches the 0.00001 step used in the bounds.
            UD_Rough_Sample.Value = Math.Round(newSampleValue, 5);
            // The chained length is range / interval, so a range of 0.1 at 0.0001 asks
            // LengthChanged for 1000 points.
            double newValue = UD_Rough_Sample.Value;
            // set the scope ranges
            g_Sample = (uint)Math.Round(newValue * 1000000);
            // g_Sample holds the interval times 1,000,000, rounded, so 0.0001 becomes 100. Every
            // window receives this integer rather than the double.
            _RoughScopeWindow.Oscilloscope.Sample = g_Sample;
            for (int i = 0; i < MainWindowCount; i++)
            {
                _MainScopeWindow[i].Oscilloscope.Sample = g_Sample;
            }
            // update dependencies
            if (chaining)
                LengthChanged((uint)Math.Round(range / newValue), true);
            InvalidateOscilloscope();
        }

        /// <summary>
        /// Clamps the record length to 50..MaxRecordLength, discards buffered samples, and resets
        /// every window with the new length. Anything stored as a record index is then rescaled by
        /// ratio = new length / previous g_Length, so it stays at the same fraction of the record.
        /// </summary>
        private void LengthChanged(uint newLength, bool chaining = true)
        {
            DeviceCommunication.Commands.Responses.ResponseData.CmdScopeSupport2Data supportData = _CmdScopeSupport2Data;

            UD_Rough_Length.Minimum = 50;
            UD_Rough_Length.Maximum = supportData.MaxRecordLength;

            // A request of 20 becomes 50, and a request above MaxRecordLength becomes
            // MaxRecordLength.
            UD_Rough_Length.Value = Math.Min(Math.Max(newLength, UD_Rough_Length.Minimum), UD_Rough_Length.Maximum);
            uint newClampedLength = (uint)UD_Rough_Length.Value;
            // The ratio has to be taken before the next line overwrites g_Length. Going from 1000
            // to 500 points gives 0.5, so a cursor at record 400 moves to 200.
            double ratio = (double)newClampedLength / g_Length;
            g_Length = newClampedLength;
            ClearChannelData();
            // Cursors are read back after Reset, so their rescaled values depend on what Reset
            // leaves in place.
            _RoughScopeWindow.Oscilloscope.Reset();
            _RoughScopeWindow.Oscilloscope.RecordLength = newClampedLength;
            // Only the rough window gets ActiveRecords. The zoom windows get RecordLength alone,
            // and their time per division comes from MainSecPerDivChanged below.
            _RoughScopeWindow.Oscilloscope.ActiveRecords = newClampedLength;
            _RoughScopeWindow.Oscilloscope.CursorARecordIndex = (int)Math.Round(_RoughScopeWindow.Oscilloscope.CursorARecordIndex * ratio);
            _RoughScopeWindow.Oscilloscope.CursorBRecordIndex = (int)Math.Round(_RoughScopeWindow.Oscilloscope.CursorBRecordIndex * ratio);

            for (int i = 0; i < MainWindowCount; i++)
            {
                _MainScopeWindow[i].Oscilloscope.Reset();
                _MainScopeWindow[i].Oscilloscope.RecordLength = newClampedLength;
                _MainScopeWindow[i].Oscilloscope.CursorARecordIndex = (int)Math.Round(_MainScopeWindow[i].Oscilloscope.CursorARecordIndex * ratio);
                _MainScopeWindow[i].Oscilloscope.CursorBRecordIndex = (int)Math.Round(_MainScopeWindow[i].Oscilloscope.CursorBRecordIndex * ratio);
            }
            if (chaining)
            {
                // update dependencies
                {
                    // oldSample is the sample control's current value; when the chain started in
                    // SampleChanged, it already holds the new interval. Multiplying a record index
                    // by it and by ratio gives a time, and TriggerPositionChanged divides by the
                    // same interval. The trigger index is therefore just scaled: index 300 with
                    // ratio 0.5 becomes 150.
                    double oldSample = UD_Rough_Sample.Value;
                    uint oldTriggerPosition = g_TrgPosition;
                    TriggerPositionChanged(oldTriggerPosition * oldSample * ratio);
                    for (int i = 0; i < MainWindowCount; i++)
                    {
                        // Each zoom window's time per division is one tenth of its span, taken
                        // from the rough window's ActiveRecordLength entry for that window and
                        // scaled by ratio. Chaining is off, so this does not cascade further. The
                        // window's position is scaled the same way from g_MainPosition.
                        MainSecPerDivChanged(i, _RoughScopeWindow.Oscilloscope.ActiveRecordLength[i] / 10.0 * oldSample * ratio, false);
                        MainPositionChanged(i, g_MainPosition[i] * oldSample * ratio);
                    }
                }
            }

            InvalidateOscilloscope();
        }

        /// <summary>
        /// Treats newTriggerPosition as a time and snaps it to a whole number of samples within
        /// 0..length × sample. The resulting record index is stored in g_TrgPosition and in every
        /// window. Any exception is caught and shown in a message box, and whatever was set before
        /// it stays set.
        /// </summary>
        private void TriggerPositionChanged(double newTriggerPosition)
        {
            try
            {
                double sample = UD_Rough_Sample.Value;
                uint length = g_Length;

                double range = length * sample;
                spinTriggerPosition.Minimum = 0.0D;
                spinTriggerPosition.Maximum = range;
                // The step is range / min(length, 100), giving at most 100 steps across the
                // record, or one sample per step when the length is below 100. With 1000 points at
                // 0.0001, the range is 0.1 and the step is 0.001.
                spinTriggerPosition.Increment = range / Math.Min(length, 100.0);
                // Snapping example: with a sample of 0.0001, 0.01234 / 0.0001 = 123.4, which
                // rounds to 123 and gives 0.0123.
                spinTriggerPosition.Value = Math.Round(newTriggerPosition / sample) * sample;
                double newValue = spinTriggerPosition.Value;
                // set the scope values
                uint trgPosition = (uint)Math.Round(newValue / sample);
                g_TrgPosition = trgPosition;
                _RoughScopeWindow.Oscilloscope.TriggerPositionRecordIndex = trgPosition;
                
                for (int i = 0; i < MainWindowCount; i++)
                {
                    _MainScopeWindow[i].Oscilloscope.TriggerPositionRecordIndex = trgPosition;
                }

                // When _ChangePosition is set, TrigerPositionValueChange runs after g_TrgPosition
                // and the windows already hold the new index.
                if (_ChangePosition)
                {
                    TrigerPositionValueChange();
                }
                InvalidateOscilloscope();
            }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());   
            }
            
        }
        #endregion
        #region Rough Changed

        private void TriggerSourceChanged()
        {
        }

        /// <summary>
        /// Returns the data type of the trigger source's variable and sets the level bounds for it.
        /// When nothing is selected, or the index is past the end of wsVariableDataTypes, it
        /// returns UINT8 and leaves the bounds as they are.
        /// </summary>
        private EDataTypes TriggerLevelValidationForGraph()
        {
            EDataTypes triggerDataType = EDataTypes.UINT8;
            int sourceIndex = cmb_R_Source.SelectedIndex;
            if (sourceIndex >= 0 && sourceIndex < wsVariableDataTypes.Length)
            {
                // SelectedValue is unboxed as sbyte before converting to EDataTypes, so it must
                // hold a boxed sbyte; any other boxed type throws InvalidCastException.
                triggerDataType = (EDataTypes)(sbyte)wsVariableDataTypes[sourceIndex].SelectedValue;
                TriggerLevelMinMax(triggerDataType);
            }
            return triggerDataType;
        }

        /// <summary>
        /// Sets the level control's bounds to the full range of the type; BOOL shares 0–255 with
        /// UINT8 and LOGIC here. A type with no case keeps the previous bounds.
        /// </summary>
        private void TriggerLevelMinMax(EDataTypes dataType)
        {
            switch (dataType)
            {
                case EDataTypes.BOOL:
                case EDataTypes.UINT8:
                case EDataTypes.LOGIC:
                {
                    DUD_Rough_Level.Minimum = Byte.MinValue;
                    DUD_Rough_Level.Maximum = Byte.MaxValue;
                }
                    break;

                case EDataTypes.INT8:
                {
                    DUD_Rough_Level.Minimum = SByte.MinValue;
                    DUD_Rough_Level.Maximum = SByte.MaxValue;
                }
                    break;

                case EDataTypes.UINT16:
                {
                    DUD_Rough_Level.Minimum = UInt16.MinValue;
                    DUD_Rough_Level.Maximum = UInt16.MaxValue;
                }
                    break;

                case EDataTypes.INT16:
                {
                    DUD_Rough_Level.Minimum = Int16.MinValue;
                    DUD_Rough_Level.Maximum = Int16.MaxValue;
                }
                    break;

                case EDataTypes.UINT32:
                {
                    DUD_Rough_Level.Minimum = UInt32.MinValue;
                    DUD_Rough_Level.Maximum = UInt32.MaxValue;
                }
                    break;

                case EDataTypes.INT32:
                {
                    DUD_Rough_Level.Minimum = Int32.MinValue;
                    DUD_Rough_Level.Maximum = Int32.MaxValue;
                }
                    break;

                case EDataTypes.FLOAT:
                {
                    // The FLOAT bounds are about ±3.4e38.
                    DUD_Rough_Level.Minimum = float.MinValue;
                    DUD_Rough_Level.Maximum = float.MaxValue;
                }
                    break;
            }
            // Set again, so the setter clamps the level into the bounds just set (they apply only
            // from the next Value set).
            DUD_Rough_Level.Value = DUD_Rough_Level.Value;
        }

        /// <summary>
        /// Sets the trigger level's bounds, step and rounding from the selected channel. The step
        /// is one tenth of that channel's value per division; for any type other than FLOAT it is
        /// at least 1, and the level is rounded to a whole number. Nothing happens when no
        /// WDataParse item is selected or the index is out of range, and any exception is shown in
        /// a message box.
        /// </summary>
        private void TriggerLevelValidation()
        {
            try
            {
                int sourceIndex = cmb_R_Source.SelectedIndex;
                // The check is against spinChannelValPerDiv, but wsVariableDataTypes is indexed at
                // the same position, so both arrays must be at least that long.
                if (sourceIndex >= 0 && sourceIndex < spinChannelValPerDiv.Length)
                {
                    var wDataParse = spinChannelValPerDiv[sourceIndex].SelectedItem as WDataParse;
                    if (wDataParse != null)
                    {
                        // A value per division of 5 gives 0.5, which is raised to 1 for an integer
                        // type; 50 gives 5 for any type.
                        double minStep = wDataParse.ValueDouble / 10.0;

                        // Get the data type for our source index
                        EDataTypes dataType = (EDataTypes)(sbyte)wsVariableDataTypes[sourceIndex].SelectedValue;
                        // Bounds are set before rounding, so the level is clamped into range first
                        // and then rounded.
                        TriggerLevelMinMax(dataType);

                        if (dataType != EDataTypes.FLOAT)
                        {
                            minStep = Math.Max(minStep, 1.0);
                            DUD_Rough_Level.Value = Math.Round(DUD_Rough_Level.Value);
                        }

                        DUD_Rough_Level.Increment = minStep;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());   
            }
            
        }
        #endregion
    }
}
