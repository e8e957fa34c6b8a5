/*
 * Restores the whole scope display from the settings in AWatcherPlusSettings.Settings, then
 * reloads recorded samples from a file read with DataSet.ReadXml. The work runs in a fixed order.
 * Old variable data is cleared first. Settings are then pushed into the toolbar, the control
 * window, the rough scope and the four main scope windows, with the timing values set before
 * anything that depends on them. Channel variables are selected by address while their data types
 * are held aside and put back afterwards. Last, the file's tables refill each channel's sample
 * list and zoom checkboxes, and offsets are reapplied before the scopes are started and redrawn.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DeviceCommunication;
using OscilloscopeControl;

namespace IncircuitScope
{
    partial class IncircuitScopeMDI
    {
        /// <summary>
        /// The settings object must already hold the values to restore: this method only reads it,
        /// except that ESamplePoints and LoadCsv1File are overwritten from the file and
        /// DisplayControlWindow is forced back to true. FilePath must name XML that DataSet.ReadXml
        /// accepts.
        /// </summary>
        private void LoadApplicationSettingsForCsv1File(string FilePath)
        {
            // Both tables and the variable list are emptied before any combobox is filled, so
            // variables from the previous session cannot remain selectable.
            dsAwatcherPlus.Tables["VariableData"].Clear();
            dsAwatcherPlus.Tables["VariableList"].Clear();
            _VariableList.ClearVariableData();//Clear all the variablelist

            //Apply the loaded settings to the application
            tsComboSerialPorts.Text = AWatcherPlusSettings.Settings.PortSettings.PortName;
            // The interval is applied as combobox text, so a value missing from the list simply
            // shows as typed text.
            toolStripComboBoxAutoReadInterval.Text = AWatcherPlusSettings.Settings.PortSettings.TimeInteval;
            // The smoothing flag and its menu check are set from the same setting so they cannot
            // disagree after loading.
            OscilloscopeControl.GraphSmoothing.Enabled = AWatcherPlusSettings.Settings.AppSettings.GraphSmoothing;
            optionsToolStripMenuItem.Checked = AWatcherPlusSettings.Settings.AppSettings.GraphSmoothing;
            // When the saved state says the control window was not shown, it is hidden and its
            // menu item is unchecked, and then the flag is set back to true in memory.
            if (!AWatcherPlusSettings.Settings.DataAquisitionSettings.DisplayControlWindow)
            {
                ControlWindowsForm.Hide();
                toolbarToolStripMenuControlWindow.Checked = false;
                AWatcherPlusSettings.Settings.DataAquisitionSettings.DisplayControlWindow = true;
            }
            //Rough scope window & MainWindow

            int i;
            double SamplingTime;

            // Each channel gets the same name and color in the rough scope and in main scope
            // windows 0 to 3, so all five views label a channel alike. g_ChannelValPerDiv is
            // filled from ValuePerSecond.
            for (i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                this.g_ChannelValPerDiv[i] = AWatcherPlusSettings.Settings.ChannelSettings[i].ValuePerSecond;
                g_ChannelOffset[i] = AWatcherPlusSettings.Settings.ChannelSettings[i].Offset;
                _RoughScopeWindow.Oscilloscope.Channels[i].VariableName = AWatcherPlusSettings.Settings.ChannelSettings[i].VariableName;
                _RoughScopeWindow.Oscilloscope.Channels[i].ChannelColor = AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
                _MainScopeWindow[0].Oscilloscope.Channels[i].VariableName = AWatcherPlusSettings.Settings.ChannelSettings[i].VariableName;
                _MainScopeWindow[0].Oscilloscope.Channels[i].ChannelColor = AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
                _MainScopeWindow[1].Oscilloscope.Channels[i].VariableName = AWatcherPlusSettings.Settings.ChannelSettings[i].VariableName;
                _MainScopeWindow[1].Oscilloscope.Channels[i].ChannelColor = AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
                _MainScopeWindow[2].Oscilloscope.Channels[i].VariableName = AWatcherPlusSettings.Settings.ChannelSettings[i].VariableName;
                _MainScopeWindow[2].Oscilloscope.Channels[i].ChannelColor = AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
                _MainScopeWindow[3].Oscilloscope.Channels[i].VariableName = AWatcherPlusSettings.Settings.ChannelSettings[i].VariableName;
                _MainScopeWindow[3].Oscilloscope.Channels[i].ChannelColor = AWatcherPlusSettings.Settings.ChannelSettings[i].ChannelColor.ToColor();
            }


            // Stored time values are scaled by 1.0E-06 before use; a stored RoughTimeDiv of 500
            // becomes 0.0005. The false argument is passed to each of these change calls.
            TimeDivChanged(AWatcherPlusSettings.Settings.DataAquisitionSettings.RoughTimeDiv * 1.0E-06, false);
            // SamplingTime is kept in a local because the trigger position and every main window's
            // position and time per division below are scaled by it.
            SamplingTime = AWatcherPlusSettings.Settings.DataAquisitionSettings.SamplingTime * 1.0E-06;
            SampleChanged(SamplingTime, false);
            // The record length is ten divisions of time divided by the sample interval, read from
            // the two up-down controls after the calls above. For example, 0.001 s per division
            // and 0.0001 s per sample give round(0.01 / 0.0001) = 100.
            LengthChanged((uint)Math.Round(UD_Rough_TimeDiv.Value * 10 / UD_Rough_Sample.Value), false);
            // The stored trigger position is multiplied by the sampling time; 50 with a 0.0001 s
            // sample gives 0.005.
            TriggerPositionChanged(AWatcherPlusSettings.Settings.TriggerSettings.TriggerPosition * SamplingTime);
            _ChangePosition = true;

            int j;


            // Main window j takes its time per division, position and sample-point choice from the
            // entry for channel j, scaled by the same SamplingTime as the trigger position.
            for (j = 0; j < MainWindowCount; j++)
            {
                MainSecPerDivChanged(j, AWatcherPlusSettings.Settings.ChannelSettings[j].ValuePerDivision * SamplingTime, false);
                MainPositionChanged(j, AWatcherPlusSettings.Settings.ChannelSettings[j].Position * SamplingTime);
                _MainScopeWindow[j].SetTakeSampleControl((int)AWatcherPlusSettings.Settings.ChannelSettings[j].ESamplePoints);
            }


            //Set the selected parameters to the text of the combobox_variable or selected this channel's variable 

            cmb_CH1_Variable.Text = AWatcherPlusSettings.Settings.ChannelSettings[0].VariableName;
            // Names are written as combobox text first. The emptiness checks on the Display
            // checkboxes further down read this text.
            cmb_CH2_Variable.Text = AWatcherPlusSettings.Settings.ChannelSettings[1].VariableName;
            cmb_CH3_Variable.Text = AWatcherPlusSettings.Settings.ChannelSettings[2].VariableName;
            cmb_CH4_Variable.Text = AWatcherPlusSettings.Settings.ChannelSettings[3].VariableName;
            cmb_CH5_Variable.Text = AWatcherPlusSettings.Settings.ChannelSettings[4].VariableName;
            cmb_CH6_Variable.Text = AWatcherPlusSettings.Settings.ChannelSettings[5].VariableName;
            cmb_CH7_Variable.Text = AWatcherPlusSettings.Settings.ChannelSettings[6].VariableName;
            cmb_CH8_Variable.Text = AWatcherPlusSettings.Settings.ChannelSettings[7].VariableName;

            // Preserve data types
            EDataTypes[] curTypes = new EDataTypes[MAX_CHANNELWINDOW_COUNT];
            // The per-channel data types are copied out before the variables are selected by
            // address and restored straight after. Any type change caused by those selections is
            // therefore undone, and the saved types win.
            PreserveDataTypes(ref curTypes);

            // Select each channel's variable by its address
            cmb_CH1_Variable.SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[0].VariableAddress;
            cmb_CH2_Variable.SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[1].VariableAddress;
            cmb_CH3_Variable.SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[2].VariableAddress;
            cmb_CH4_Variable.SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[3].VariableAddress;
            cmb_CH5_Variable.SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[4].VariableAddress;
            cmb_CH6_Variable.SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[5].VariableAddress;
            cmb_CH7_Variable.SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[6].VariableAddress;
            cmb_CH8_Variable.SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[7].VariableAddress;

            // Reset data types
            RestoreDataTypes(curTypes);

            // These two calls run after RestoreDataTypes so the type and scale controls show the
            // restored values.
            DataTypeChannelSettingsToUIControls();
            ScaleChannelSettingsToUIControls();

            // Set the trigger source and other trigger controls
            switch (AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource)
            {
                // Set CH1,CH2,...CH8 as the trigger source respectively
                case (0):  cmb_R_Source.SelectedIndex = 0; break;
                // TriggerSource maps directly to the same combobox index for values 0 to 8. Any
                // other value leaves the current source selection unchanged.
                case (1):  cmb_R_Source.SelectedIndex = 1; break;
                case (2):  cmb_R_Source.SelectedIndex = 2; break;
                case (3):  cmb_R_Source.SelectedIndex = 3; break;
                case (4):  cmb_R_Source.SelectedIndex = 4; break;
                case (5):  cmb_R_Source.SelectedIndex = 5; break;
                case (6):  cmb_R_Source.SelectedIndex = 6; break;
                case (7): cmb_R_Source.SelectedIndex = 7; break;
                case (8): cmb_R_Source.SelectedIndex = 8; break;
            }

            // Set the rough mode of the oscilloscope
            if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge == ETriggerEdge.Rise)
            { RB_Rough_Rise.Checked = true; } // Set to rise
            else if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge == ETriggerEdge.Fall)
            { RB_Rough_Fall.Checked = true; } // Set to fall
            else if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge == ETriggerEdge.Both)
            { RB_Rough_Both.Checked = true; } // Set to both rising & falling

            // As with the edge above, a mode matching none of the three branches leaves the radio
            // buttons as they were.
            if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode == ETriggerMode.Single)
            { RB_Rough_Single.Checked = true; } // Set to one time, and then stop
            else if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode == ETriggerMode.Normal)
            { RB_Rough_Normal.Checked = true; } // Set to repeat
            else if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode == ETriggerMode.Auto)
            { RB_Rough_Auto.Checked = true; } // Set to auto

            // Set the "Display" checkboxes
            // If a variable has not been set, diable those checkboxes
            if (cmb_CH1_Variable.Text != string.Empty)
            {
                // A channel with a variable name gets its rough Display check from the saved
                // setting, and its rough and four main Display checkboxes are enabled. The Checked
                // state of the main checkboxes is set later from DisplayOnMainWindow.
                Chk_Rough_CH1_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnRoughWindow;
                Chk_Rough_CH1_Display.Enabled =
                    Chk_Main1_CH1_Display.Enabled = Chk_Main2_CH1_Display.Enabled = Chk_Main3_CH1_Display.Enabled = Chk_Main4_CH1_Display.Enabled = true;
            }
            else
            {
                // The chained assignment sets the rough checkbox's Checked to false as well as
                // disabling all five, so an unnamed channel is never drawn on the rough window.
                Chk_Rough_CH1_Display.Checked = Chk_Rough_CH1_Display.Enabled =
                    Chk_Main1_CH1_Display.Enabled = Chk_Main2_CH1_Display.Enabled = Chk_Main3_CH1_Display.Enabled = Chk_Main4_CH1_Display.Enabled = false;
            }
            // Channels 2 to 8 repeat the channel 1 rule with their own combobox and settings
            // index.
            if (cmb_CH2_Variable.Text != string.Empty)
            {
                Chk_Rough_CH2_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnRoughWindow;
                Chk_Rough_CH2_Display.Enabled =
                    Chk_Main1_CH2_Display.Enabled = Chk_Main2_CH2_Display.Enabled = Chk_Main3_CH2_Display.Enabled = Chk_Main4_CH2_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH2_Display.Checked = Chk_Rough_CH2_Display.Enabled =
                    Chk_Main1_CH2_Display.Enabled = Chk_Main2_CH2_Display.Enabled = Chk_Main3_CH2_Display.Enabled = Chk_Main4_CH2_Display.Enabled = false;
            }
            if (cmb_CH3_Variable.Text != string.Empty)
            {
                Chk_Rough_CH3_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnRoughWindow;
                Chk_Rough_CH3_Display.Enabled =
                    Chk_Main1_CH3_Display.Enabled = Chk_Main2_CH3_Display.Enabled = Chk_Main3_CH3_Display.Enabled = Chk_Main4_CH3_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH3_Display.Checked = Chk_Rough_CH3_Display.Enabled =
                    Chk_Main1_CH3_Display.Enabled = Chk_Main2_CH3_Display.Enabled = Chk_Main3_CH3_Display.Enabled = Chk_Main4_CH3_Display.Enabled = false;
            }
            if (cmb_CH4_Variable.Text != string.Empty)
            {
                Chk_Rough_CH4_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnRoughWindow;
                Chk_Rough_CH4_Display.Enabled =
                    Chk_Main1_CH4_Display.Enabled = Chk_Main2_CH4_Display.Enabled = Chk_Main3_CH4_Display.Enabled = Chk_Main4_CH4_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH4_Display.Checked = Chk_Rough_CH4_Display.Enabled =
                    Chk_Main1_CH4_Display.Enabled = Chk_Main2_CH4_Display.Enabled = Chk_Main3_CH4_Display.Enabled = Chk_Main4_CH4_Display.Enabled = false;
            }
            if (cmb_CH5_Variable.Text != string.Empty)
            {
                Chk_Rough_CH5_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnRoughWindow;
                Chk_Rough_CH5_Display.Enabled =
                    Chk_Main1_CH5_Display.Enabled = Chk_Main2_CH5_Display.Enabled = Chk_Main3_CH5_Display.Enabled = Chk_Main4_CH5_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH5_Display.Checked = Chk_Rough_CH5_Display.Enabled =
                    Chk_Main1_CH5_Display.Enabled = Chk_Main2_CH5_Display.Enabled = Chk_Main3_CH5_Display.Enabled = Chk_Main4_CH5_Display.Enabled = false;
            }
            if (cmb_CH6_Variable.Text != string.Empty)
            {
                Chk_Rough_CH6_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnRoughWindow;
                Chk_Rough_CH6_Display.Enabled =
                    Chk_Main1_CH6_Display.Enabled = Chk_Main2_CH6_Display.Enabled = Chk_Main3_CH6_Display.Enabled = Chk_Main4_CH6_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH6_Display.Checked = Chk_Rough_CH6_Display.Enabled =
                    Chk_Main1_CH6_Display.Enabled = Chk_Main2_CH6_Display.Enabled = Chk_Main3_CH6_Display.Enabled = Chk_Main4_CH6_Display.Enabled = false;
            }
            if (cmb_CH7_Variable.Text != string.Empty)
            {
                Chk_Rough_CH7_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnRoughWindow;
                Chk_Rough_CH7_Display.Enabled =
                    Chk_Main1_CH7_Display.Enabled = Chk_Main2_CH7_Display.Enabled = Chk_Main3_CH7_Display.Enabled = Chk_Main4_CH7_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH7_Display.Checked = Chk_Rough_CH7_Display.Enabled =
                    Chk_Main1_CH7_Display.Enabled = Chk_Main2_CH7_Display.Enabled = Chk_Main3_CH7_Display.Enabled = Chk_Main4_CH7_Display.Enabled = false;
            }
            if (cmb_CH8_Variable.Text != string.Empty)
            {
                Chk_Rough_CH8_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnRoughWindow;
                Chk_Rough_CH8_Display.Enabled =
                    Chk_Main1_CH8_Display.Enabled = Chk_Main2_CH8_Display.Enabled = Chk_Main3_CH8_Display.Enabled = Chk_Main4_CH8_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH8_Display.Checked = Chk_Rough_CH8_Display.Enabled =
                    Chk_Main1_CH8_Display.Enabled = Chk_Main2_CH8_Display.Enabled = Chk_Main3_CH8_Display.Enabled = Chk_Main4_CH8_Display.Enabled = false;
            }

            // Set the channel color panels
            lbl_CH1_Clr.BackColor = lbl_CS_Ch1Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[0].ChannelColor.ToColor();
            lbl_CH2_Clr.BackColor = lbl_CS_Ch2Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[1].ChannelColor.ToColor();
            lbl_CH3_Clr.BackColor = lbl_CS_Ch3Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[2].ChannelColor.ToColor();
            lbl_CH4_Clr.BackColor = lbl_CS_Ch4Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[3].ChannelColor.ToColor();
            lbl_CH5_Clr.BackColor = lbl_CS_Ch5Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[4].ChannelColor.ToColor();
            lbl_CH6_Clr.BackColor = lbl_CS_Ch6Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[5].ChannelColor.ToColor();
            lbl_CH7_Clr.BackColor = lbl_CS_Ch7Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[6].ChannelColor.ToColor();
            lbl_CH8_Clr.BackColor = lbl_CS_Ch8Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[7].ChannelColor.ToColor();

            // Set the channel value per div domain ups
            UD_CH1_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[0].ValuePerDivision1;
            // These direct SelectedItem assignments are followed by the loop below, which selects
            // again by comparing strings.
            UD_CH2_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[1].ValuePerDivision1;
            UD_CH3_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[2].ValuePerDivision1;
            UD_CH4_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[3].ValuePerDivision1;
            UD_CH5_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[4].ValuePerDivision1;
            UD_CH6_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[5].ValuePerDivision1;
            UD_CH7_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[6].ValuePerDivision1;
            UD_CH8_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[7].ValuePerDivision1;

            int x = 0;
            DomainUpDown uD_CH = null;
            // For each of the eight channels, the offset spinner is widened and loaded, then the
            // value-per-division box is matched by text.
            for (int c = 0; c < MAX_CHANNELWINDOW_COUNT; c++)
            {
                // The ±5e9 range is set before Value so any stored offset inside that range is
                // accepted.
                spinChannelOffset[c].Minimum = -5e9;
                spinChannelOffset[c].Maximum = 5e9;
                spinChannelOffset[c].Value = AWatcherPlusSettings.Settings.ChannelSettings[c].Offset;
                x = 0;
                // The switch picks this channel's value-per-division box; x counts item positions
                // from 0.
                switch (c)
                {
                    case 0: uD_CH = UD_CH1_ValDiv; break;
                    case 1: uD_CH = UD_CH2_ValDiv; break;
                    case 2: uD_CH = UD_CH3_ValDiv; break;
                    case 3: uD_CH = UD_CH4_ValDiv; break;
                    case 4: uD_CH = UD_CH5_ValDiv; break;
                    case 5: uD_CH = UD_CH6_ValDiv; break;
                    case 6: uD_CH = UD_CH7_ValDiv; break;
                    case 7: uD_CH = UD_CH8_ValDiv; break;
                }
                // The index is reset to 0 on every pass and moved to x on the first item whose
                // text equals the stored value. For example, items "1","2","5" with a stored 2 end
                // at index 1, and with no match the box ends on index 0. An empty item list leaves
                // the selection untouched.
                foreach (var item in uD_CH.Items)
                {
                    uD_CH.SelectedIndex = 0;
                    if (AWatcherPlusSettings.Settings.ChannelSettings[c].ValuePerDivision1.ToString() == item.ToString())
                    {
                        uD_CH.SelectedIndex = x;

                        break;
                    }
                    x++;
                }
            }

            // Set the view windows display checkboxes

            Chk_Main1_CH1_Display.Checked = Chk_Ch1_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[0];
            // Each main-window Display checkbox and its twin in the other panel take the same
            // saved flag. DisplayOnMainWindow[0] to [3] map to main windows 1 to 4.
            Chk_Main1_CH2_Display.Checked = Chk_Ch2_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[0];
            Chk_Main1_CH3_Display.Checked = Chk_Ch3_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[0];
            Chk_Main1_CH4_Display.Checked = Chk_Ch4_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[0];
            Chk_Main1_CH5_Display.Checked = Chk_Ch5_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[0];
            Chk_Main1_CH6_Display.Checked = Chk_Ch6_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[0];
            Chk_Main1_CH7_Display.Checked = Chk_Ch7_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[0];
            Chk_Main1_CH8_Display.Checked = Chk_Ch8_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[0];

            // Main window 2 uses index 1 of DisplayOnMainWindow for every channel.
            Chk_Main2_CH1_Display.Checked = Chk_Ch1_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[1];
            Chk_Main2_CH2_Display.Checked = Chk_Ch2_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[1];
            Chk_Main2_CH3_Display.Checked = Chk_Ch3_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[1];
            Chk_Main2_CH4_Display.Checked = Chk_Ch4_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[1];
            Chk_Main2_CH5_Display.Checked = Chk_Ch5_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[1];
            Chk_Main2_CH6_Display.Checked = Chk_Ch6_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[1];
            Chk_Main2_CH7_Display.Checked = Chk_Ch7_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[1];
            Chk_Main2_CH8_Display.Checked = Chk_Ch8_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[1];

            // Main window 3 uses index 2.
            Chk_Main3_CH1_Display.Checked = Chk_Ch1_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[2];
            Chk_Main3_CH2_Display.Checked = Chk_Ch2_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[2];
            Chk_Main3_CH3_Display.Checked = Chk_Ch3_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[2];
            Chk_Main3_CH4_Display.Checked = Chk_Ch4_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[2];
            Chk_Main3_CH5_Display.Checked = Chk_Ch5_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[2];
            Chk_Main3_CH6_Display.Checked = Chk_Ch6_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[2];
            Chk_Main3_CH7_Display.Checked = Chk_Ch7_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[2];
            Chk_Main3_CH8_Display.Checked = Chk_Ch8_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[2];

            // Main window 4 uses index 3. These assignments run regardless of whether the channel
            // has a variable name.
            Chk_Main4_CH1_Display.Checked = Chk_Ch1_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[3];
            Chk_Main4_CH2_Display.Checked = Chk_Ch2_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[3];
            Chk_Main4_CH3_Display.Checked = Chk_Ch3_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[3];
            Chk_Main4_CH4_Display.Checked = Chk_Ch4_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[3];
            Chk_Main4_CH5_Display.Checked = Chk_Ch5_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[3];
            Chk_Main4_CH6_Display.Checked = Chk_Ch6_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[3];
            Chk_Main4_CH7_Display.Checked = Chk_Ch7_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[3];
            Chk_Main4_CH8_Display.Checked = Chk_Ch8_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[3];

            // Set the trigger level up and down box
            DUD_Rough_Level.Minimum = -5e9;
            // As with the offsets, the range is widened before Value is set. TriggerLevelChanged
            // then applies the level, and _Changelevel is set after it.
            DUD_Rough_Level.Maximum = 5e9;
            DUD_Rough_Level.Value = AWatcherPlusSettings.Settings.TriggerSettings.TriggerLevel;
            TriggerLevelChanged();
            _Changelevel = true;

            // Load the new data.
            DataSet ds = new DataSet();
            // A fresh DataSet is used so the file's tables never mix with dsAwatcherPlus.
            ds.ReadXml(FilePath);

            // Indexing the table collection by a name that the file lacks returns null. The null
            // checks on the sample and status tables below rely on this.
            DataTable dtCSVData = ds.Tables["Table1"]; //csv main data table
            DataTable IncircuitScopeComponentsStatus = ds.Tables["Table2"]; // status IncircuitScope records to csv file.
            DataTable dataAquisitionSetting = ds.Tables["DataAquisitionSettings"];
            // ESamplePoints is optional in the file. When the column exists, row 0's text is
            // parsed by Enum.Parse into ETakeSample; otherwise the current setting is kept.
            if (dataAquisitionSetting.Columns.Contains("ESamplePoints"))
            {
                var eSamplePoints = dataAquisitionSetting.Rows[0]["ESamplePoints"].ToString();
                AWatcherPlusSettings.Settings.DataAquisitionSettings.ESamplePoints = (ETakeSample)Enum.Parse(typeof(ETakeSample), eSamplePoints);

            }
            // The rough window's sample-point control is set even when the file has no such
            // column, using the setting already held.
            _RoughScopeWindow.SetTakeSampleControl((int)AWatcherPlusSettings.Settings.DataAquisitionSettings.ESamplePoints);
            if (dtCSVData != null)
            {
                // Each channel's list is emptied and its rough pixel counter reset, then filled
                // row by row from column i + 1. Column 0 is not read as channel data.
                for (i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
                {
                    _ChannelDataList[i].Clear();
                    _RoughScopeWindow.Oscilloscope.Channels[i].CurrentPixelNumber = 0;

                    for (int r = 0; r < dtCSVData.Rows.Count; r++)
                    {

                        // A blank cell is not parsed; instead the list entry at index r - 1 is
                        // added again.
                        if (dtCSVData.Rows[r][i + 1] == System.DBNull.Value)
                        {

                            _ChannelDataList[i].Add(_ChannelDataList[i][r - 1]);
                        }
                        else
                        {
                            // Non-blank cells are converted with Convert.ToSingle.
                            _ChannelDataList[i].Add(Convert.ToSingle(dtCSVData.Rows[r][i + 1]));
                        }

                        // The counter rises by one per row until it passes RecordLength, and after
                        // that each new sample drops the oldest. With RecordLength 3 and five
                        // rows, the counter stops at 4 and the list keeps the last four samples,
                        // so at most RecordLength + 1 are held.
                        if (_RoughScopeWindow.Oscilloscope.Channels[i].CurrentPixelNumber > AWatcherPlusSettings.Settings.DataAquisitionSettings.RecordLength)
                        {
                            _ChannelDataList[i].RemoveAt(0);
                        }
                        else
                        {
                            // The four main windows' counters are raised in step with the rough
                            // one. They stop at the same count even though only the rough counter
                            // is reset above.
                            _RoughScopeWindow.Oscilloscope.Channels[i].CurrentPixelNumber += 1;
                            _MainScopeWindow[0].Oscilloscope.Channels[i].CurrentPixelNumber += 1;
                            _MainScopeWindow[1].Oscilloscope.Channels[i].CurrentPixelNumber += 1;
                            _MainScopeWindow[2].Oscilloscope.Channels[i].CurrentPixelNumber += 1;
                            _MainScopeWindow[3].Oscilloscope.Channels[i].CurrentPixelNumber += 1;
                        }


                    }

                }
            }



            if (IncircuitScopeComponentsStatus != null)
            {
                // Rows 0 to 3 of the status table hold the four zoom states in their "Zoom"
                // column.
                _RoughScopeWindow.OscilloscopeZoomingPanel.Chk_Zoom1.Checked = Convert.ToBoolean(IncircuitScopeComponentsStatus.Rows[0]["Zoom"]);

                _RoughScopeWindow.OscilloscopeZoomingPanel.Chk_Zoom2.Checked = Convert.ToBoolean(IncircuitScopeComponentsStatus.Rows[1]["Zoom"]);
                _RoughScopeWindow.OscilloscopeZoomingPanel.Chk_Zoom3.Checked = Convert.ToBoolean(IncircuitScopeComponentsStatus.Rows[2]["Zoom"]);
                _RoughScopeWindow.OscilloscopeZoomingPanel.Chk_Zoom4.Checked = Convert.ToBoolean(IncircuitScopeComponentsStatus.Rows[3]["Zoom"]);
            }


            // Row 4 of the same table carries the LoadCsv flag, which is stored back into the
            // application settings.
            if (IncircuitScopeComponentsStatus != null)
                AWatcherPlusSettings.Settings.AppSettings.LoadCsv1File = Convert.ToBoolean(IncircuitScopeComponentsStatus.Rows[4]["LoadCsv"]);

            // Offsets are applied again after the data load, to the spinners and to every
            // rough-scope channel.
            for (i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                spinChannelOffset[i].Value = AWatcherPlusSettings.Settings.ChannelSettings[i].Offset;

                _RoughScopeWindow.Oscilloscope.Channels[i].Offset = AWatcherPlusSettings.Settings.ChannelSettings[i].Offset;

            }
            // Every channel in every main window gets the same offset as the rough scope, so
            // traces line up across views.
            for (int k = 0; k < MainWindowCount; k++)
            {
                for (int r = 0; r < MAX_CHANNELWINDOW_COUNT; r++)
                {
                    _MainScopeWindow[k].Oscilloscope.Channels[r].Offset = AWatcherPlusSettings.Settings.ChannelSettings[r].Offset;
                }
            }
            // The argument is true only while chkRun is unchecked.
            SetEnableWCSVariable(!chkRun.Checked);

            //Invalidate the oscilloscope
            _RoughScopeWindow.Oscilloscope.Start();
            _MainScopeWindow[0].Oscilloscope.Start();
            _MainScopeWindow[1].Oscilloscope.Start();
            _MainScopeWindow[2].Oscilloscope.Start();
            _MainScopeWindow[3].Oscilloscope.Start();
            // The rough scope and all four main scopes are started first, then one invalidate
            // redraws them with the loaded samples.
            InvalidateOscilloscope();
        }
    }
}
