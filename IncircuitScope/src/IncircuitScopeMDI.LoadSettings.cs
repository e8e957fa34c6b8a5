/*
 * Copies the stored application, port, acquisition, trigger and channel settings into the main
 * form's controls and working arrays. The timing values are applied first (time per division,
 * sample time, capture length, trigger position), then the per-window scales and positions, so
 * later steps can read what earlier ones put in the controls. Channel variables are selected next,
 * with data types saved and restored around that step, then the trigger source, edge, mode and
 * every per-channel checkbox, color and scale control are set. The saved trigger level is captured
 * early and applied again at the end, once all sources and types are final.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using OscilloscopeControl;
using AWatcherPlusSettings;
using DeviceCommunication;

namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        /// <summary>
        /// Run as one pass; most steps read values that earlier steps have written into the form's
        /// controls.
        /// </summary>
        private void LoadApplicationSettings()
        {
            // The window title shows the current project file path after a fixed prefix.
            this.Text = "Incircuit Scope Software : " + AWatcherPlusSettings.Settings.AppSettings.ProjectFile;

            // Port name and read interval are put in as combo text, so a value not in the lists
            // still shows as typed.
            tsComboSerialPorts.Text = AWatcherPlusSettings.Settings.PortSettings.PortName;
            toolStripComboBoxAutoReadInterval.Text = AWatcherPlusSettings.Settings.PortSettings.TimeInteval;
            // One stored smoothing flag drives both the graph option and its menu check, keeping
            // the two in step.
            GraphSmoothing.Enabled = AWatcherPlusSettings.Settings.AppSettings.GraphSmoothing;
            optionsToolStripMenuItem.Checked = AWatcherPlusSettings.Settings.AppSettings.GraphSmoothing;

            // A stored false only hides the control window and clears its menu check here.
            if (!AWatcherPlusSettings.Settings.DataAquisitionSettings.DisplayControlWindow)
            {
                ControlWindowsForm.Hide();
                toolbarToolStripMenuControlWindow.Checked = false;
                // The stored flag goes back to true at once, so only the window and menu reflect
                // the hidden state after loading.
                AWatcherPlusSettings.Settings.DataAquisitionSettings.DisplayControlWindow = true;
            }

            // ChannelSettings must have at least MAX_CHANNELWINDOW_COUNT entries or this indexing
            // throws.
            for (int I = 0; I < MAX_CHANNELWINDOW_COUNT; I++)
            {
                g_ChannelValPerDiv[I] = AWatcherPlusSettings.Settings.ChannelSettings[I].ValuePerSecond;
                g_ChannelOffset[I] = AWatcherPlusSettings.Settings.ChannelSettings[I].Offset;
            }

            // Settings hold times in microseconds; multiplying by 0.000001 gives seconds, e.g. 500
            // becomes 0.0005 s.
            TimeDivChanged((double)AWatcherPlusSettings.Settings.DataAquisitionSettings.RoughTimeDiv * 0.000001, false);

            // Kept in seconds because the trigger position and every main window's scale and
            // position below are multiplied by it.
            double sampleTime = (double)AWatcherPlusSettings.Settings.DataAquisitionSettings.SamplingTime * 0.000001;

            SampleChanged(sampleTime, false);

            // Length comes from the two up-down controls, not from the settings: ten divisions
            // over the sample period, e.g. 100 and 2 give Round(1000 / 2) = 500 samples. The
            // sample control must be non-zero here.
            LengthChanged((uint)Math.Round((UD_Rough_TimeDiv.Value*10) / UD_Rough_Sample.Value), false);

            // The trigger position is stored as a sample count and becomes a time here, e.g. 200
            // samples × 0.000002 s = 0.0004 s.
            TriggerPositionChanged((double)AWatcherPlusSettings.Settings.TriggerSettings.TriggerPosition * sampleTime);

            // Raised after the trigger position has been applied and before the per-window calls
            // below.
            _ChangePosition = true;

            for (int I=0;I<MainWindowCount;I++)
            {
                MainSecPerDivChanged(I, AWatcherPlusSettings.Settings.ChannelSettings[I].ValuePerDivision * sampleTime, false);
                MainPositionChanged(I, AWatcherPlusSettings.Settings.ChannelSettings[I].Position * sampleTime);
            }

            // Kept aside because the level control is changed again before the final validation;
            // it is written back at the end.
            double triggerLevel = AWatcherPlusSettings.Settings.TriggerSettings.TriggerLevel;
            // The range is set for UINT32 before the level is assigned, so the saved value fits
            // before any channel type is known.
            TriggerLevelMinMax(DeviceCommunication.EDataTypes.UINT32);
            DUD_Rough_Level.Value = AWatcherPlusSettings.Settings.TriggerSettings.TriggerLevel;
            _Changelevel = true;

            // Channel types are captured before the variable combos are set and written back
            // after, so whatever the selections do to them is undone.
            EDataTypes[] DataType = new EDataTypes[MAX_CHANNELWINDOW_COUNT];
            PreserveDataTypes(ref DataType);
            for (int I=0; I<MAX_CHANNELWINDOW_COUNT; I++)
                wsVariable[I].SelectedValue = AWatcherPlusSettings.Settings.ChannelSettings[I].VariableAddress;

            RestoreDataTypes(DataType);

            // Runs after the types are restored, so the type and scale controls show the stored
            // per-channel values.
            DataTypeChannelSettingsToUIControls();

            ScaleChannelSettingsToUIControls();

            // The source index selects one of nine entries (0 to 8); any other stored value leaves
            // the current selection unchanged, e.g. 9 does nothing.
            int triggerSource = (int)AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource;

            if (triggerSource >= 0 && triggerSource <= 8)
                cmb_R_Source.SelectedIndex = triggerSource;

            // A stored edge outside Rise, Fall and Both leaves the radio buttons as they were; the
            // mode check below works the same way.
            if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge == ETriggerEdge.Rise)
                RB_Rough_Rise.Checked = true;
            else if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge == ETriggerEdge.Fall)
                RB_Rough_Fall.Checked = true;
            else if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge == ETriggerEdge.Both)
                RB_Rough_Both.Checked = true;

            if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode == ETriggerMode.Single)
                RB_Rough_Single.Checked = true;
            else if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode == ETriggerMode.Normal)
                RB_Rough_Normal.Checked = true;
            else if (AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode == ETriggerMode.Auto)
                RB_Rough_Auto.Checked = true;

            // Rough Screen:
            // Set checkboxes to show lines

            if (cmb_CH1_Variable.SelectedValue != null)
            {
                // With a variable selected, the rough checkbox gets its stored state and the
                // channel's checkboxes on the rough window and all four main windows are enabled.
                Chk_Rough_CH1_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnRoughWindow;
                Chk_Rough_CH1_Display.Enabled = Chk_Main1_CH1_Display.Enabled = Chk_Main2_CH1_Display.Enabled =
                Chk_Main3_CH1_Display.Enabled = Chk_Main4_CH1_Display.Enabled = true;
            }
            else
            {
                // The chained assignment writes false right to left, so the rough checkbox is
                // unchecked and all five checkboxes are disabled; main-window checked states are
                // set further down.
                Chk_Rough_CH1_Display.Checked = Chk_Rough_CH1_Display.Enabled = Chk_Main1_CH1_Display.Enabled =
                Chk_Main2_CH1_Display.Enabled = Chk_Main3_CH1_Display.Enabled = Chk_Main4_CH1_Display.Enabled = false;
            }
            if (cmb_CH2_Variable.SelectedValue != null)
            {
                Chk_Rough_CH2_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnRoughWindow;
                Chk_Rough_CH2_Display.Enabled = Chk_Main1_CH2_Display.Enabled = Chk_Main2_CH2_Display.Enabled =
                Chk_Main3_CH2_Display.Enabled = Chk_Main4_CH2_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH2_Display.Checked = Chk_Rough_CH2_Display.Enabled = Chk_Main1_CH2_Display.Enabled =
                Chk_Main2_CH2_Display.Enabled = Chk_Main3_CH2_Display.Enabled = Chk_Main4_CH2_Display.Enabled = false;
            }
            if (cmb_CH3_Variable.SelectedValue != null)
            {
                Chk_Rough_CH3_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnRoughWindow;
                Chk_Rough_CH3_Display.Enabled = Chk_Main1_CH3_Display.Enabled = Chk_Main2_CH3_Display.Enabled =
                Chk_Main3_CH3_Display.Enabled = Chk_Main4_CH3_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH3_Display.Checked = Chk_Rough_CH3_Display.Enabled = Chk_Main1_CH3_Display.Enabled =
                Chk_Main2_CH3_Display.Enabled = Chk_Main3_CH3_Display.Enabled = Chk_Main4_CH3_Display.Enabled = false;
            }
            if (cmb_CH4_Variable.SelectedValue != null)
            {
                Chk_Rough_CH4_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnRoughWindow;
                Chk_Rough_CH4_Display.Enabled = Chk_Main1_CH4_Display.Enabled = Chk_Main2_CH4_Display.Enabled =
                Chk_Main3_CH4_Display.Enabled = Chk_Main4_CH4_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH4_Display.Checked = Chk_Rough_CH4_Display.Enabled = Chk_Main1_CH4_Display.Enabled =
                Chk_Main2_CH4_Display.Enabled = Chk_Main3_CH4_Display.Enabled = Chk_Main4_CH4_Display.Enabled = false;
            }
            if (cmb_CH5_Variable.SelectedValue != null)
            {
                Chk_Rough_CH5_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnRoughWindow;
                Chk_Rough_CH5_Display.Enabled = Chk_Main1_CH5_Display.Enabled = Chk_Main2_CH5_Display.Enabled =
                Chk_Main3_CH5_Display.Enabled = Chk_Main4_CH5_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH5_Display.Checked = Chk_Rough_CH5_Display.Enabled = Chk_Main1_CH5_Display.Enabled =
                Chk_Main2_CH5_Display.Enabled = Chk_Main3_CH5_Display.Enabled = Chk_Main4_CH5_Display.Enabled = false;
            }
            if (cmb_CH6_Variable.SelectedValue != null)
            {
                Chk_Rough_CH6_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnRoughWindow;
                Chk_Rough_CH6_Display.Enabled = Chk_Main1_CH6_Display.Enabled = Chk_Main2_CH6_Display.Enabled =
                Chk_Main3_CH6_Display.Enabled = Chk_Main4_CH6_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH6_Display.Checked = Chk_Rough_CH6_Display.Enabled = Chk_Main1_CH6_Display.Enabled =
                Chk_Main2_CH6_Display.Enabled = Chk_Main3_CH6_Display.Enabled = Chk_Main4_CH6_Display.Enabled = false;
            }
            if (cmb_CH7_Variable.SelectedValue != null)
            {
                Chk_Rough_CH7_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnRoughWindow;
                Chk_Rough_CH7_Display.Enabled = Chk_Main1_CH7_Display.Enabled = Chk_Main2_CH7_Display.Enabled =
                Chk_Main3_CH7_Display.Enabled = Chk_Main4_CH7_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH7_Display.Checked = Chk_Rough_CH7_Display.Enabled = Chk_Main1_CH7_Display.Enabled =
                Chk_Main2_CH7_Display.Enabled = Chk_Main3_CH7_Display.Enabled = Chk_Main4_CH7_Display.Enabled = false;
            }
            if (cmb_CH8_Variable.SelectedValue != null)
            {
                Chk_Rough_CH8_Display.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnRoughWindow;
                Chk_Rough_CH8_Display.Enabled = Chk_Main1_CH8_Display.Enabled = Chk_Main2_CH8_Display.Enabled =
                Chk_Main3_CH8_Display.Enabled = Chk_Main4_CH8_Display.Enabled = true;
            }
            else
            {
                Chk_Rough_CH8_Display.Checked = Chk_Rough_CH8_Display.Enabled = Chk_Main1_CH8_Display.Enabled =
                Chk_Main2_CH8_Display.Enabled = Chk_Main3_CH8_Display.Enabled = Chk_Main4_CH8_Display.Enabled = false;
            }

            // Each channel color is converted once and shown in two labels, keeping both views the
            // same.
            lbl_CH1_Clr.BackColor = lbl_CS_Ch1Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[0].ChannelColor.ToColor();
            lbl_CH2_Clr.BackColor = lbl_CS_Ch2Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[1].ChannelColor.ToColor();
            lbl_CH3_Clr.BackColor = lbl_CS_Ch3Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[2].ChannelColor.ToColor();
            lbl_CH4_Clr.BackColor = lbl_CS_Ch4Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[3].ChannelColor.ToColor();
            lbl_CH5_Clr.BackColor = lbl_CS_Ch5Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[4].ChannelColor.ToColor();
            lbl_CH6_Clr.BackColor = lbl_CS_Ch6Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[5].ChannelColor.ToColor();
            lbl_CH7_Clr.BackColor = lbl_CS_Ch7Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[6].ChannelColor.ToColor();
            lbl_CH8_Clr.BackColor = lbl_CS_Ch8Clr.BackColor = AWatcherPlusSettings.Settings.ChannelSettings[7].ChannelColor.ToColor();

            // SelectedItem is tried first; the loop below then selects the matching entry by text.
            UD_CH1_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[0].ValuePerDivision1;
            UD_CH2_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[1].ValuePerDivision1;
            UD_CH3_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[2].ValuePerDivision1;
            UD_CH4_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[3].ValuePerDivision1;
            UD_CH5_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[4].ValuePerDivision1;
            UD_CH6_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[5].ValuePerDivision1;
            UD_CH7_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[6].ValuePerDivision1;
            UD_CH8_ValDiv.SelectedItem = AWatcherPlusSettings.Settings.ChannelSettings[7].ValuePerDivision1;

            // j counts items in the current channel's list and is reset for each channel, so it
            // always matches the index being compared.
            int j = 0;
            DomainUpDown udCtrl =null;
            for (int I = 0; I < MAX_CHANNELWINDOW_COUNT; I++)
            {
                // The wide range is set before Value, so a stored offset within ±5e9 is not
                // rejected by limits left over from earlier.
                spinChannelOffset[I].Minimum = -5e9;
                spinChannelOffset[I].Maximum = 5e9;
                spinChannelOffset[I].Value = AWatcherPlusSettings.Settings.ChannelSettings[I].Offset;
                j = 0;

                // Only indices 0 to 7 are mapped; udCtrl would stay on the last control or null
                // for any higher index.
                switch(I)
                {
                    case 0: udCtrl = UD_CH1_ValDiv; break;
                    case 1: udCtrl = UD_CH2_ValDiv; break;
                    case 2: udCtrl = UD_CH3_ValDiv; break;
                    case 3: udCtrl = UD_CH4_ValDiv; break;
                    case 4: udCtrl = UD_CH5_ValDiv; break;
                    case 5: udCtrl = UD_CH6_ValDiv; break;
                    case 6: udCtrl = UD_CH7_ValDiv; break;
                    case 7: udCtrl = UD_CH8_ValDiv; break;
                }

                // Items are matched by their ToString text against the stored value, e.g. stored
                // 10 in a list "1", "5", "10" selects index 2.
                foreach (object item in udCtrl.Items)
                {   
                    // Resetting to 0 on each pass means a stored value with no matching item
                    // leaves the first item selected; an empty list selects nothing.
                    udCtrl.SelectedIndex = 0;
                    if (AWatcherPlusSettings.Settings.ChannelSettings[I].ValuePerDivision1.ToString() == item.ToString())
                    {
                        udCtrl.SelectedIndex = j;
                        break;
                    }
                    j++;
                }
            }

            // Each main-window flag drives two checkboxes at once; DisplayOnMainWindow needs at
            // least four entries for indices 0 to 3.
            Chk_Main1_CH1_Display.Checked = Chk_Ch1_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[0];
            Chk_Main1_CH2_Display.Checked = Chk_Ch2_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[0];
            Chk_Main1_CH3_Display.Checked = Chk_Ch3_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[0];
            Chk_Main1_CH4_Display.Checked = Chk_Ch4_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[0];
            Chk_Main1_CH5_Display.Checked = Chk_Ch5_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[0];
            Chk_Main1_CH6_Display.Checked = Chk_Ch6_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[0];
            Chk_Main1_CH7_Display.Checked = Chk_Ch7_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[0];
            Chk_Main1_CH8_Display.Checked = Chk_Ch8_MW1.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[0];

            // Channel MW2 display:
            Chk_Main2_CH1_Display.Checked = Chk_Ch1_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[1];
            Chk_Main2_CH2_Display.Checked = Chk_Ch2_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[1];
            Chk_Main2_CH3_Display.Checked = Chk_Ch3_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[1];
            Chk_Main2_CH4_Display.Checked = Chk_Ch4_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[1];
            Chk_Main2_CH5_Display.Checked = Chk_Ch5_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[1];
            Chk_Main2_CH6_Display.Checked = Chk_Ch6_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[1];
            Chk_Main2_CH7_Display.Checked = Chk_Ch7_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[1];
            Chk_Main2_CH8_Display.Checked = Chk_Ch8_MW2.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[1];

            // Channel MW3 display:
            Chk_Main3_CH1_Display.Checked = Chk_Ch1_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[2];
            Chk_Main3_CH2_Display.Checked = Chk_Ch2_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[2];
            Chk_Main3_CH3_Display.Checked = Chk_Ch3_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[2];
            Chk_Main3_CH4_Display.Checked = Chk_Ch4_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[2];
            Chk_Main3_CH5_Display.Checked = Chk_Ch5_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[2];
            Chk_Main3_CH6_Display.Checked = Chk_Ch6_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[2];
            Chk_Main3_CH7_Display.Checked = Chk_Ch7_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[2];
            Chk_Main3_CH8_Display.Checked = Chk_Ch8_MW3.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[2];

            // Channel MW4 display:
            Chk_Main4_CH1_Display.Checked = Chk_Ch1_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[0].DisplayOnMainWindow[3];
            Chk_Main4_CH2_Display.Checked = Chk_Ch2_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[1].DisplayOnMainWindow[3];
            Chk_Main4_CH3_Display.Checked = Chk_Ch3_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[2].DisplayOnMainWindow[3];
            Chk_Main4_CH4_Display.Checked = Chk_Ch4_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[3].DisplayOnMainWindow[3];
            Chk_Main4_CH5_Display.Checked = Chk_Ch5_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[4].DisplayOnMainWindow[3];
            Chk_Main4_CH6_Display.Checked = Chk_Ch6_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[5].DisplayOnMainWindow[3];
            Chk_Main4_CH7_Display.Checked = Chk_Ch7_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[6].DisplayOnMainWindow[3];
            Chk_Main4_CH8_Display.Checked = Chk_Ch8_MW4.Checked = AWatcherPlusSettings.Settings.ChannelSettings[7].DisplayOnMainWindow[3];


            // Selecting the variables above checked the level against the source selected then,
            // within the range above, so the saved level is set again for its own source.
            TriggerLevelValidation();
            // The level saved at the start is written back only after validation, so it is checked
            // against the final trigger source and type.
            DUD_Rough_Level.Value = triggerLevel;
            // Applies the restored level once every trigger control holds its final value.
            TriggerLevelChanged();

            // The stored sample-points enum is passed as its integer value to the rough window.
            _RoughScopeWindow.SetTakeSampleControl((int)AWatcherPlusSettings.Settings.DataAquisitionSettings.ESamplePoints);

            // Variable selection is enabled only while the run checkbox is clear, so variables
            // cannot be changed during a run.
            SetEnableWCSVariable(!chkRun.Checked);
        }

    }
}
