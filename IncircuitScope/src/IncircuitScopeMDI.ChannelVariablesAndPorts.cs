/*
 * Event handlers for the main MDI form that link eight scope channels to a color and a watched
 * variable, open and save project files, find serial ports, and queue reads of grid variables.
 * Color and variable changes are written to the shared channel entries in
 * AWatcherPlusSettings.Settings. They are then copied to the rough scope window and the main scope
 * windows before InvalidateOscilloscope repaints. Port discovery opens each system port at the
 * configured baud rate, sends a fixed 12-byte request and lists a port only if exactly 18 bytes
 * come back. The read button turns ticked grid rows into one composite command of sized reads,
 * each tagged with its row so the finish handler can map replies back.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

using IncircuitScope.Settings;
using DeviceCommunication;
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests.Inputs;

using SerializableColor = OscilloscopeControl.Oscilloscope.SerializableColor;
namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        /// <summary>
        /// Shared click handler for the channel color labels. Each channel has a pair of labels,
        /// one named lbl_CHn_Clr and one named lbl_CS_Chn Clr, and either one opens the same picker
        /// seeded with the clicked label's current color. Cancelling the dialog changes nothing.
        /// </summary>
        private void lbl_CH1_Clr_Click(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if this handler is attached to anything other
            // than a Label.
            Label lbl = (Label)sender;
            clrPicker.Color = lbl.BackColor;
            // FullOpen shows the custom color part of the dialog from the start.
            clrPicker.FullOpen = true;
            if (clrPicker.ShowDialog() == DialogResult.OK)
            {
                // A value of -1 marks that the sender's name matched no channel; in that case the
                // dialog ran but no settings, labels or windows are touched.
                int chIndex = -1;
                // Matching is done on the control's Name, so a renamed label no longer maps to its
                // channel. Both labels of a pair are set together so the two views show the same
                // color.
                if (lbl.Name == "lbl_CH1_Clr" || lbl.Name == "lbl_CS_Ch1Clr")
                {
                    chIndex = 0;
                    // The picked color is stored in the settings as a SerializableColor first. The
                    // labels then show that stored value converted back with ToColor, so what is
                    // displayed is the value that will be saved.
                    AWatcherPlusSettings.Settings.ChannelSettings[0].ChannelColor =
                        SerializableColor.FromColor(clrPicker.Color);
                    lbl_CH1_Clr.BackColor = lbl_CS_Ch1Clr.BackColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[0].ChannelColor.ToColor();
                }
                else if (lbl.Name == "lbl_CH2_Clr" || lbl.Name == "lbl_CS_Ch2Clr")
                {
                    chIndex = 1;
                    AWatcherPlusSettings.Settings.ChannelSettings[1].ChannelColor =
                        SerializableColor.FromColor(clrPicker.Color);
                    lbl_CH2_Clr.BackColor = lbl_CS_Ch2Clr.BackColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[1].ChannelColor.ToColor();
                }
                else if (lbl.Name == "lbl_CH3_Clr" || lbl.Name == "lbl_CS_Ch3Clr")
                {
                    chIndex = 2;
                    AWatcherPlusSettings.Settings.ChannelSettings[2].ChannelColor =
                        SerializableColor.FromColor(clrPicker.Color);
                    lbl_CH3_Clr.BackColor = lbl_CS_Ch3Clr.BackColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[2].ChannelColor.ToColor();
                }
                else if (lbl.Name == "lbl_CH4_Clr" || lbl.Name == "lbl_CS_Ch4Clr")
                {
                    chIndex = 3;
                    AWatcherPlusSettings.Settings.ChannelSettings[3].ChannelColor =
                        SerializableColor.FromColor(clrPicker.Color);
                    lbl_CH4_Clr.BackColor = lbl_CS_Ch4Clr.BackColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[3].ChannelColor.ToColor();
                }
                else if (lbl.Name == "lbl_CH5_Clr" || lbl.Name == "lbl_CS_Ch5Clr")
                {
                    chIndex = 4;
                    AWatcherPlusSettings.Settings.ChannelSettings[4].ChannelColor =
                        SerializableColor.FromColor(clrPicker.Color);
                    lbl_CH5_Clr.BackColor = lbl_CS_Ch5Clr.BackColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[4].ChannelColor.ToColor();
                }
                else if (lbl.Name == "lbl_CH6_Clr" || lbl.Name == "lbl_CS_Ch6Clr")
                {
                    chIndex = 5;
                    AWatcherPlusSettings.Settings.ChannelSettings[5].ChannelColor =
                        SerializableColor.FromColor(clrPicker.Color);
                    lbl_CH6_Clr.BackColor = lbl_CS_Ch6Clr.BackColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[5].ChannelColor.ToColor();
                }
                else if (lbl.Name == "lbl_CH7_Clr" || lbl.Name == "lbl_CS_Ch7Clr")
                {
                    chIndex = 6;
                    AWatcherPlusSettings.Settings.ChannelSettings[6].ChannelColor =
                        SerializableColor.FromColor(clrPicker.Color);
                    lbl_CH7_Clr.BackColor = lbl_CS_Ch7Clr.BackColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[6].ChannelColor.ToColor();
                }
                else if (lbl.Name == "lbl_CH8_Clr" || lbl.Name == "lbl_CS_Ch8Clr")
                {
                    chIndex = 7;
                    AWatcherPlusSettings.Settings.ChannelSettings[7].ChannelColor =
                        SerializableColor.FromColor(clrPicker.Color);
                    lbl_CH8_Clr.BackColor = lbl_CS_Ch8Clr.BackColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[7].ChannelColor.ToColor();
                }

                // The settings entry is the source here: each scope channel gets the color by
                // converting the stored value again, not from the dialog. Example: clicking
                // lbl_CS_Ch3Clr gives chIndex 2, so Channels[2] is recolored in the rough window
                // and in main windows 0 to MainWindowCount-1.
                if (-1 != chIndex)
                {
                    _RoughScopeWindow.Oscilloscope.Channels[chIndex].ChannelColor =
                        AWatcherPlusSettings.Settings.ChannelSettings[chIndex].ChannelColor.ToColor();
                    for (int i = 0; i < MainWindowCount; i++)
                    {
                        _MainScopeWindow[i].Oscilloscope.Channels[chIndex].ChannelColor =
                            AWatcherPlusSettings.Settings.ChannelSettings[chIndex].ChannelColor.ToColor();
                    }
                    // Repaints once, after every window holds the new color.
                    InvalidateOscilloscope();
                }
            }
        }

        /// <summary>
        /// Works only from the sender, so one method can serve every channel variable combo.
        /// FillChannelVariable picks the channel from the combo's Name, while the settings update
        /// below uses the combo's Tag.
        /// </summary>
        private void cmb_CH1_Variable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means the selection was cleared. That case takes the else branch,
            // which blanks the channel's labels and unticks and disables its check boxes.
            if (((ComboBox)sender).SelectedIndex != -1)
            {
                try
                {
                    // Labels, check boxes and scope variable names are updated from the trimmed
                    // display text before the trigger level is recalculated.
                    FillChannelVariable(((ComboBox)sender).Name.Trim(), ((ComboBox)sender).Text.Trim());
                    TriggerLevelChanged();

                    // Both type checks must pass: Tag must hold the channel index as an int and
                    // SelectedValue must hold the variable address as a UInt32. If either holds
                    // anything else, the channel settings and data type stay unchanged and only
                    // the labels and check boxes above were updated.
                    if (((ComboBox)sender).Tag is int &&
                        ((ComboBox)sender).SelectedValue is UInt32)
                    {
                        // The Tag value is used as an index into ChannelSettings, so it must be a
                        // valid channel index or the access throws and the catch shows it.
                        int ChannelNo = (int)((ComboBox)sender).Tag;
                        UpdateWSChannelVariable(ChannelNo, (UInt32)((ComboBox)sender).SelectedValue);

                        // The data type is looked up from the VariableAddress held in the channel
                        // settings, not from SelectedValue, and is read after
                        // UpdateWSChannelVariable has run. If GetVariableData returns null for
                        // that address, reading DataType throws and the catch below shows the
                        // exception.
                        EDataTypes dtype = _VariableList.GetVariableData(
                            AWatcherPlusSettings.Settings.ChannelSettings[ChannelNo].VariableAddress).DataType;
                        SetVariableDataType(ChannelNo, dtype);

                        // Runs after SetVariableDataType, so the data type controls are filled
                        // only after the new type has been set.
                        DataTypeChannelSettingsToUIControls();
                    }
                }
                catch (Exception ex)
                {
                    // Shows the full exception text, stack trace included, so the error does not
                    // escape the event handler.
                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                // An empty string tells FillChannelVariable to untick and disable that channel's
                // display check boxes.
                FillChannelVariable(((ComboBox)sender).Name.Trim(), "");
            }
        }

        /// <summary>
        /// Applies one channel's variable name to its five labels: the channel label plus one for
        /// each main window. It enables or disables the channel's display check boxes, then sets
        /// the name on that channel in the rough window and the four main windows. cmb_CH1_Variable
        /// to cmb_CH8_Variable map to channel indexes 0 to 7.
        /// </summary>
        private void FillChannelVariable(string comboName, string comboString)
        {
            try
            {
                // Stays 0 when comboName matches none of the eight names. In that case no labels
                // or check boxes change, but channel 0 in every scope window still gets
                // comboString as its variable name.
                sbyte channelNo = 0;
                if (comboName == "cmb_CH1_Variable")
                {
                    channelNo = 0;
                    lbl_CH1_Name.Text =
                        lbl_Main1_CH1_Var.Text =
                        lbl_Main2_CH1_Var.Text =
                        lbl_Main3_CH1_Var.Text =
                        lbl_Main4_CH1_Var.Text =
                        comboString;
                    // An empty name means no variable. The display boxes for the rough window and
                    // the four main windows are unticked and disabled, and the per-window
                    // Chk_Ch1_MW boxes are unticked and disabled as well.
                    if (comboString == string.Empty)
                    {
                        Chk_Rough_CH1_Display.Checked =
                        Chk_Main1_CH1_Display.Checked =
                        Chk_Main2_CH1_Display.Checked =
                        Chk_Main3_CH1_Display.Checked =
                        Chk_Main4_CH1_Display.Checked = false;
                        Chk_Rough_CH1_Display.Enabled =
                        Chk_Main1_CH1_Display.Enabled =
                        Chk_Main2_CH1_Display.Enabled =
                        Chk_Main3_CH1_Display.Enabled =
                        Chk_Main4_CH1_Display.Enabled = false;
                        Chk_Ch1_MW1.Checked =
                        Chk_Ch1_MW2.Checked =
                        Chk_Ch1_MW3.Checked =
                        Chk_Ch1_MW4.Checked = false;
                        Chk_Ch1_MW1.Enabled =
                        Chk_Ch1_MW2.Enabled =
                        Chk_Ch1_MW3.Enabled =
                        Chk_Ch1_MW4.Enabled = false;
                    }
                    else
                    {
                        // With a variable, all five display boxes are enabled and ticked. The MW
                        // boxes are enabled but keep whatever Checked state they already had.
                        Chk_Rough_CH1_Display.Enabled =
                        Chk_Main1_CH1_Display.Enabled =
                        Chk_Main2_CH1_Display.Enabled =
                        Chk_Main3_CH1_Display.Enabled =
                        Chk_Main4_CH1_Display.Enabled = true;
                        Chk_Rough_CH1_Display.Checked =
                        Chk_Main1_CH1_Display.Checked =
                        Chk_Main2_CH1_Display.Checked =
                        Chk_Main3_CH1_Display.Checked =
                        Chk_Main4_CH1_Display.Checked = true;
                        Chk_Ch1_MW1.Enabled =
                        Chk_Ch1_MW2.Enabled =
                        Chk_Ch1_MW3.Enabled =
                        Chk_Ch1_MW4.Enabled = true;
                    }
                }
                else if (comboName == "cmb_CH2_Variable")
                {
                    channelNo = 1;
                    lbl_CH2_Name.Text =
                        lbl_Main1_CH2_Var.Text =
                        lbl_Main2_CH2_Var.Text =
                        lbl_Main3_CH2_Var.Text =
                        lbl_Main4_CH2_Var.Text =
                        comboString;
                    // Same handling as channel 1; the MW boxes are disabled before they are
                    // unticked, which leaves them in the same final state.
                    if (comboString == string.Empty)
                    {
                        Chk_Rough_CH2_Display.Checked =
                        Chk_Main1_CH2_Display.Checked =
                        Chk_Main2_CH2_Display.Checked =
                        Chk_Main3_CH2_Display.Checked =
                        Chk_Main4_CH2_Display.Checked = false;
                        Chk_Rough_CH2_Display.Enabled =
                        Chk_Main1_CH2_Display.Enabled =
                        Chk_Main2_CH2_Display.Enabled =
                        Chk_Main3_CH2_Display.Enabled =
                        Chk_Main4_CH2_Display.Enabled = false;
                        Chk_Ch2_MW1.Enabled =
                        Chk_Ch2_MW2.Enabled =
                        Chk_Ch2_MW3.Enabled =
                        Chk_Ch2_MW4.Enabled = false;
                        Chk_Ch2_MW1.Checked =
                        Chk_Ch2_MW2.Checked =
                        Chk_Ch2_MW3.Checked =
                        Chk_Ch2_MW4.Checked = false;
                    }
                    else
                    {
                        Chk_Rough_CH2_Display.Enabled =
                        Chk_Main1_CH2_Display.Enabled =
                        Chk_Main2_CH2_Display.Enabled =
                        Chk_Main3_CH2_Display.Enabled =
                        Chk_Main4_CH2_Display.Enabled = true;
                        Chk_Rough_CH2_Display.Checked =
                        Chk_Main1_CH2_Display.Checked =
                        Chk_Main2_CH2_Display.Checked =
                        Chk_Main3_CH2_Display.Checked =
                        Chk_Main4_CH2_Display.Checked = true;
                        Chk_Ch2_MW1.Enabled =
                        Chk_Ch2_MW2.Enabled =
                        Chk_Ch2_MW3.Enabled =
                        Chk_Ch2_MW4.Enabled = true;
                    }
                }
                else if (comboName == "cmb_CH3_Variable")
                {
                    channelNo = 2;
                    lbl_CH3_Name.Text =
                        lbl_Main1_CH3_Var.Text =
                        lbl_Main2_CH3_Var.Text =
                        lbl_Main3_CH3_Var.Text =
                        lbl_Main4_CH3_Var.Text =
                        comboString;
                    if (comboString == string.Empty)
                    {
                        Chk_Rough_CH3_Display.Checked =
                        Chk_Main1_CH3_Display.Checked =
                        Chk_Main2_CH3_Display.Checked =
                        Chk_Main3_CH3_Display.Checked =
                        Chk_Main4_CH3_Display.Checked = false;
                        Chk_Rough_CH3_Display.Enabled =
                        Chk_Main1_CH3_Display.Enabled =
                        Chk_Main2_CH3_Display.Enabled =
                        Chk_Main3_CH3_Display.Enabled =
                        Chk_Main4_CH3_Display.Enabled = false;
                        Chk_Ch3_MW1.Enabled =
                        Chk_Ch3_MW2.Enabled =
                        Chk_Ch3_MW3.Enabled =
                        Chk_Ch3_MW4.Enabled = false;
                        Chk_Ch3_MW1.Checked =
                        Chk_Ch3_MW2.Checked =
                        Chk_Ch3_MW3.Checked =
                        Chk_Ch3_MW4.Checked = false;
                    }
                    else
                    {
                        // The chained assignment sets both Checked and Enabled of the rough box to
                        // true, the same end state that the other channels reach with separate
                        // statements.
                        Chk_Rough_CH3_Display.Checked =
                        Chk_Rough_CH3_Display.Enabled =
                        Chk_Main1_CH3_Display.Enabled =
                        Chk_Main2_CH3_Display.Enabled =
                        Chk_Main3_CH3_Display.Enabled =
                        Chk_Main4_CH3_Display.Enabled = true;
                        Chk_Main1_CH3_Display.Checked =
                        Chk_Main2_CH3_Display.Checked =
                        Chk_Main3_CH3_Display.Checked =
                        Chk_Main4_CH3_Display.Checked = true;
                        Chk_Ch3_MW1.Enabled =
                        Chk_Ch3_MW2.Enabled =
                        Chk_Ch3_MW3.Enabled =
                        Chk_Ch3_MW4.Enabled = true;
                    }
                }
                else if (comboName == "cmb_CH4_Variable")
                {
                    channelNo = 3;
                    lbl_CH4_Name.Text =
                        lbl_Main1_CH4_Var.Text =
                        lbl_Main2_CH4_Var.Text =
                        lbl_Main3_CH4_Var.Text =
                        lbl_Main4_CH4_Var.Text =
                        comboString;
                    if (comboString == string.Empty)
                    {
                        Chk_Rough_CH4_Display.Checked =
                        Chk_Main1_CH4_Display.Checked =
                        Chk_Main2_CH4_Display.Checked =
                        Chk_Main3_CH4_Display.Checked =
                        Chk_Main4_CH4_Display.Checked = false;
                        Chk_Rough_CH4_Display.Enabled =
                        Chk_Main1_CH4_Display.Enabled =
                        Chk_Main2_CH4_Display.Enabled =
                        Chk_Main3_CH4_Display.Enabled =
                        Chk_Main4_CH4_Display.Enabled = false;
                        Chk_Ch4_MW1.Enabled =
                        Chk_Ch4_MW2.Enabled =
                        Chk_Ch4_MW3.Enabled =
                        Chk_Ch4_MW4.Enabled = false;
                        Chk_Ch4_MW1.Checked =
                        Chk_Ch4_MW2.Checked =
                        Chk_Ch4_MW3.Checked =
                        Chk_Ch4_MW4.Checked = false;
                    }
                    else
                    {
                        Chk_Rough_CH4_Display.Checked =
                        Chk_Rough_CH4_Display.Enabled =
                        Chk_Main1_CH4_Display.Enabled =
                        Chk_Main2_CH4_Display.Enabled =
                        Chk_Main3_CH4_Display.Enabled =
                        Chk_Main4_CH4_Display.Enabled = true;
                        Chk_Main1_CH4_Display.Checked =
                        Chk_Main2_CH4_Display.Checked =
                        Chk_Main3_CH4_Display.Checked =
                        Chk_Main4_CH4_Display.Checked = true;
                        Chk_Ch4_MW1.Enabled =
                        Chk_Ch4_MW2.Enabled =
                        Chk_Ch4_MW3.Enabled =
                        Chk_Ch4_MW4.Enabled = true;
                    }
                }
                else if (comboName == "cmb_CH5_Variable")
                {
                    channelNo = 4;
                    lbl_CH5_Name.Text =
                        lbl_CH5_Name.Text =
                        lbl_Main1_CH5_Var.Text =
                        lbl_Main2_CH5_Var.Text =
                        lbl_Main3_CH5_Var.Text =
                        lbl_Main4_CH5_Var.Text =
                        comboString;
                    if (comboString == string.Empty)
                    {
                        Chk_Rough_CH5_Display.Checked =
                        Chk_Main1_CH5_Display.Checked =
                        Chk_Main2_CH5_Display.Checked =
                        Chk_Main3_CH5_Display.Checked =
                        Chk_Main4_CH5_Display.Checked = false;
                        Chk_Rough_CH5_Display.Enabled =
                        Chk_Main1_CH5_Display.Enabled =
                        Chk_Main2_CH5_Display.Enabled =
                        Chk_Main3_CH5_Display.Enabled =
                        Chk_Main4_CH5_Display.Enabled = false;
                        Chk_Ch5_MW1.Enabled =
                        Chk_Ch5_MW2.Enabled =
                        Chk_Ch5_MW3.Enabled =
                        Chk_Ch5_MW4.Enabled = false;
                        Chk_Ch5_MW1.Checked =
                        Chk_Ch5_MW2.Checked =
                        Chk_Ch5_MW3.Checked =
                        Chk_Ch5_MW4.Checked = false;
                    }
                    else
                    {
                        Chk_Rough_CH5_Display.Checked =
                        Chk_Rough_CH5_Display.Enabled =
                        Chk_Main1_CH5_Display.Enabled =
                        Chk_Main2_CH5_Display.Enabled =
                        Chk_Main3_CH5_Display.Enabled =
                        Chk_Main4_CH5_Display.Enabled = true;
                        Chk_Main1_CH5_Display.Checked =
                        Chk_Main2_CH5_Display.Checked =
                        Chk_Main3_CH5_Display.Checked =
                        Chk_Main4_CH5_Display.Checked = true;
                        Chk_Ch5_MW1.Enabled =
                        Chk_Ch5_MW2.Enabled =
                        Chk_Ch5_MW3.Enabled =
                        Chk_Ch5_MW4.Enabled = true;
                    }
                }
                else if (comboName == "cmb_CH6_Variable")
                {
                    channelNo = 5;
                    lbl_CH6_Name.Text =
                        lbl_Main1_CH6_Var.Text =
                        lbl_Main2_CH6_Var.Text =
                        lbl_Main3_CH6_Var.Text =
                        lbl_Main4_CH6_Var.Text =
                        comboString;
                    if (comboString == string.Empty)
                    {
                        Chk_Rough_CH6_Display.Checked =
                        Chk_Main1_CH6_Display.Checked =
                        Chk_Main2_CH6_Display.Checked =
                        Chk_Main3_CH6_Display.Checked =
                        Chk_Main4_CH6_Display.Checked = false;
                        Chk_Rough_CH6_Display.Enabled =
                        Chk_Main1_CH6_Display.Enabled =
                        Chk_Main2_CH6_Display.Enabled =
                        Chk_Main3_CH6_Display.Enabled =
                        Chk_Main4_CH6_Display.Enabled = false;
                        Chk_Ch6_MW1.Enabled =
                        Chk_Ch6_MW2.Enabled =
                        Chk_Ch6_MW3.Enabled =
                        Chk_Ch6_MW4.Enabled = false;
                        Chk_Ch6_MW1.Checked =
                        Chk_Ch6_MW2.Checked =
                        Chk_Ch6_MW3.Checked =
                        Chk_Ch6_MW4.Checked = false;
                    }
                    else
                    {
                        Chk_Rough_CH6_Display.Enabled =
                        Chk_Main1_CH6_Display.Enabled =
                        Chk_Main2_CH6_Display.Enabled =
                        Chk_Main3_CH6_Display.Enabled =
                        Chk_Main4_CH6_Display.Enabled = true;
                        Chk_Rough_CH6_Display.Checked =
                        Chk_Main1_CH6_Display.Checked =
                        Chk_Main2_CH6_Display.Checked =
                        Chk_Main3_CH6_Display.Checked =
                        Chk_Main4_CH6_Display.Checked = true;
                        Chk_Ch6_MW1.Enabled =
                        Chk_Ch6_MW2.Enabled =
                        Chk_Ch6_MW3.Enabled =
                        Chk_Ch6_MW4.Enabled = true;
                    }
                }
                else if (comboName == "cmb_CH7_Variable")
                {
                    channelNo = 6;
                    lbl_CH7_Name.Text =
                        lbl_Main1_CH7_Var.Text =
                        lbl_Main2_CH7_Var.Text =
                        lbl_Main3_CH7_Var.Text =
                        lbl_Main4_CH7_Var.Text =
                        comboString;
                    if (comboString == string.Empty)
                    {
                        Chk_Rough_CH7_Display.Checked =
                        Chk_Main1_CH7_Display.Checked =
                        Chk_Main2_CH7_Display.Checked =
                        Chk_Main3_CH7_Display.Checked =
                        Chk_Main4_CH7_Display.Checked = false;
                        Chk_Rough_CH7_Display.Enabled =
                        Chk_Main1_CH7_Display.Enabled =
                        Chk_Main2_CH7_Display.Enabled =
                        Chk_Main3_CH7_Display.Enabled =
                        Chk_Main4_CH7_Display.Enabled = false;
                        Chk_Ch7_MW1.Enabled =
                        Chk_Ch7_MW2.Enabled =
                        Chk_Ch7_MW3.Enabled =
                        Chk_Ch7_MW4.Enabled = false;
                        Chk_Ch7_MW1.Checked =
                        Chk_Ch7_MW2.Checked =
                        Chk_Ch7_MW3.Checked =
                        Chk_Ch7_MW4.Checked = false;
                    }
                    else
                    {
                        Chk_Rough_CH7_Display.Enabled =
                        Chk_Main1_CH7_Display.Enabled =
                        Chk_Main2_CH7_Display.Enabled =
                        Chk_Main3_CH7_Display.Enabled =
                        Chk_Main4_CH7_Display.Enabled = true;
                        Chk_Rough_CH7_Display.Checked =
                        Chk_Main1_CH7_Display.Checked =
                        Chk_Main2_CH7_Display.Checked =
                        Chk_Main3_CH7_Display.Checked =
                        Chk_Main4_CH7_Display.Checked = true;
                        Chk_Ch7_MW1.Enabled =
                        Chk_Ch7_MW2.Enabled =
                        Chk_Ch7_MW3.Enabled =
                        Chk_Ch7_MW4.Enabled = true;
                    }
                }
                else if (comboName == "cmb_CH8_Variable")
                {
                    channelNo = 7;
                    lbl_CH8_Name.Text =
                        lbl_Main1_CH8_Var.Text =
                        lbl_Main2_CH8_Var.Text =
                        lbl_Main3_CH8_Var.Text =
                        lbl_Main4_CH8_Var.Text =
                        comboString;
                    if (comboString == string.Empty)
                    {
                        Chk_Rough_CH8_Display.Checked =
                        Chk_Main1_CH8_Display.Checked =
                        Chk_Main2_CH8_Display.Checked =
                        Chk_Main3_CH8_Display.Checked =
                        Chk_Main4_CH8_Display.Checked = false;
                        Chk_Rough_CH8_Display.Enabled =
                        Chk_Main1_CH8_Display.Enabled =
                        Chk_Main2_CH8_Display.Enabled =
                        Chk_Main3_CH8_Display.Enabled =
                        Chk_Main4_CH8_Display.Enabled = false;
                        Chk_Ch8_MW1.Enabled =
                        Chk_Ch8_MW2.Enabled =
                        Chk_Ch8_MW3.Enabled =
                        Chk_Ch8_MW4.Enabled = false;
                        Chk_Ch8_MW1.Checked =
                        Chk_Ch8_MW2.Checked =
                        Chk_Ch8_MW3.Checked =
                        Chk_Ch8_MW4.Checked = false;
                    }
                    else
                    {
                        Chk_Rough_CH8_Display.Enabled =
                        Chk_Main1_CH8_Display.Enabled =
                        Chk_Main2_CH8_Display.Enabled =
                        Chk_Main3_CH8_Display.Enabled =
                        Chk_Main4_CH8_Display.Enabled = true;
                        Chk_Rough_CH8_Display.Checked =
                        Chk_Main1_CH8_Display.Checked =
                        Chk_Main2_CH8_Display.Checked =
                        Chk_Main3_CH8_Display.Checked =
                        Chk_Main4_CH8_Display.Checked = true;
                        Chk_Ch8_MW1.Enabled =
                        Chk_Ch8_MW2.Enabled =
                        Chk_Ch8_MW3.Enabled =
                        Chk_Ch8_MW4.Enabled = true;
                    }
                }
                // Main windows 0 to 3 are addressed directly, so _MainScopeWindow must hold at
                // least four windows or the index throws and the catch shows it.
                _RoughScopeWindow.Oscilloscope.Channels[channelNo].VariableName = comboString;
                _MainScopeWindow[0].Oscilloscope.Channels[channelNo].VariableName = comboString;
                _MainScopeWindow[1].Oscilloscope.Channels[channelNo].VariableName = comboString;
                _MainScopeWindow[2].Oscilloscope.Channels[channelNo].VariableName = comboString;
                _MainScopeWindow[3].Oscilloscope.Channels[channelNo].VariableName = comboString;

                // Repaints once, after all five windows hold the new name.
                InvalidateOscilloscope();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Loads only a file whose extension is .env. The extension is lower-cased first, so a name
        /// ending in .ENV passes. Any other file, which the All Files filter lets the user pick,
        /// shows a message and leaves the current project in place.
        /// </summary>
        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog tmpOpenFileDialog = new OpenFileDialog();
            tmpOpenFileDialog.Filter = "Env Files (*.env)|*.env|All Files (*.*)|*.*";
            if (tmpOpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                if (Path.GetExtension(tmpOpenFileDialog.FileName).ToLower() == ".env")
                {
                    // Runs before LoadProject, so loading always starts from a cleared project.
                    ClearExistingPreject();
                    // The channel data types come back as saved (LoadApplicationSettings), not
                    // as the variables' own types. Errors from LoadProject are not caught here.
                    LoadProject(tmpOpenFileDialog.FileName);
                }
                else
                    MessageBox.Show("Invalid File Extension", Application.ProductName);
            }
        }

        /// <summary>
        /// Saves to the path already held in AppSettings.ProjectFile; Save As below is one place
        /// that sets it.
        /// </summary>
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProject(AWatcherPlusSettings.Settings.AppSettings.ProjectFile);
        }

        private void saveProjectAsToolStripMeniItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog tmpSaveFileDialog = new SaveFileDialog();
            tmpSaveFileDialog.Filter = "Env Files (*.env)|*.env|All Files (*.*)|*.*";
            if (tmpSaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The chosen path is stored before saving, so later plain Save clicks write to the
                // same file. Cancelling the dialog keeps the previous path.
                AWatcherPlusSettings.Settings.AppSettings.ProjectFile = tmpSaveFileDialog.FileName;
                SaveProject(tmpSaveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Rebuilds the port list each time the drop-down opens. The existing connection is dropped
        /// first so that the port it was using can also be opened and probed.
        /// </summary>
        private void tsComboSerialPorts_DropDown(object sender, EventArgs e)
        {
            _CommunicationHandler.DisConnect();
            tsComboSerialPorts.Items.Clear();
            // GetPortNames lists the ports known to the system. They are probed one after another
            // on the UI thread, and each port that opens adds the 50 ms wait to the time the
            // drop-down takes to appear.
            string[] ports = SerialPort.GetPortNames();
            foreach (string portname in ports)
            {
                try
                {
                    // Each port is probed at the baud rate from the settings. A WriteTimeout of
                    // 500 ms bounds a blocked write. An open failure or write timeout lands in the
                    // inner catch, which closes the port and moves on. A failure in the
                    // constructor itself is swallowed by the outer catch.
                    SerialPort sport = new SerialPort(portname, AWatcherPlusSettings.Settings.PortSettings.BaudRate);
                    sport.WriteTimeout = 500;
                    try
                    {
                        sport.Open(); //Here the exception will be thrown.
                        if (sport.IsOpen)
                        {
                            // The same fixed 12-byte request is sent to every port. The code only
                            // counts the reply bytes; it never reads their contents.
                            byte[] getIdent = new byte[12] { 0xa0, 0x5e, 0x01, 0x00, 0x00, 0x00, 0x00, 0, 0, 0, 0, 0 };
                            sport.Write(getIdent, 0, getIdent.Length);
                            // A fixed 50 ms wait before checking the input buffer, so a device
                            // that answers more slowly is not listed.
                            Thread.Sleep(50);

                            // Exactly 18 bytes must be waiting; any other count leaves the port
                            // out. Example: with COM1 and COM3 present and only COM3 returning 18
                            // bytes, the list holds just COM3.
                            if (sport.BytesToRead == 18)
                            {
                                tsComboSerialPorts.Items.Add(portname);
                                // Keeping SelectedIndex at -1 means probing selects no port, so no
                                // selection change occurs until the user picks an entry.
                                tsComboSerialPorts.SelectedIndex = -1;
                            }
                        }
                        // Closed after every probe, whether or not the port answered.
                        sport.Close();
                    }
                    catch
                    {
                        sport.Close();
                    }
                }
                catch
                {
                };
            }
        }

        /// <summary>
        /// Calls Connect on every selection change, including the one LoadSerialPortData makes when
        /// it assigns its final SelectedIndex.
        /// </summary>
        private void tsComboSerialPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            Connect();
        }

        /// <summary>
        /// Fills the port combo with the same probe as the drop-down handler, then selects the port
        /// named in PortSettings.PortName if it answered, and otherwise the first listed port.
        /// Unlike the drop-down handler, it neither disconnects nor clears existing items first.
        /// </summary>
        private void LoadSerialPortData()
        {
            // Defaults to 0, so when the saved port is not listed, the first responding port is
            // selected. Example: COM1 and COM4 answer, COM3 does not, and the saved name is COM4;
            // the list becomes COM1, COM4 and selIndex becomes 1.
            int selIndex = 0;
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                string portname = ports[i];
                try
                {
                    // Same probe as in the drop-down handler: configured baud rate, 500 ms write
                    // timeout, the 12-byte request, a 50 ms wait, and a check for exactly 18
                    // bytes.
                    SerialPort sport = new SerialPort(portname, AWatcherPlusSettings.Settings.PortSettings.BaudRate);
                    sport.WriteTimeout = 500;
                    try
                    {
                        sport.Open(); //Here the exception will be thrown.
                        if (sport.IsOpen)
                        {
                            byte[] getIdent = new byte[12] { 0xa0, 0x5e, 0x01, 0x00, 0x00, 0x00, 0x00, 0, 0, 0, 0, 0 };
                            sport.Write(getIdent, 0, getIdent.Length);
                            Thread.Sleep(50);

                            if (sport.BytesToRead == 18)
                            {
                                tsComboSerialPorts.Items.Add(portname);
                                tsComboSerialPorts.SelectedIndex = -1;
                            }
                        }
                        // Checked right after probing the same port, so the saved port counts only
                        // if it was just added. A port whose open or write throws skips this check
                        // through the catch.
                        if (portname == AWatcherPlusSettings.Settings.PortSettings.PortName &&
                            tsComboSerialPorts.Items.Contains(portname))
                            selIndex = tsComboSerialPorts.Items.IndexOf(portname);
                        sport.Close();
                    }
                    catch
                    {
                        sport.Close();
                    }
                }
                catch
                {
                };
            }
            // With an empty list nothing is selected, so SelectedIndex stays -1 and the combo
            // makes no connection attempt.
            if (tsComboSerialPorts.Items.Count > 0)
                tsComboSerialPorts.SelectedIndex = selIndex;
        }

        /// <summary>
        /// Copies the configured port name and baud rate into the communication handler before
        /// validating, so the check uses the settings rather than the handler's earlier values. The
        /// wait cursor covers the whole synchronous call, and the returned bool is not used here.
        /// </summary>
        private void tsButtonCheckConnection_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _CommunicationHandler.PortName = AWatcherPlusSettings.Settings.PortSettings.PortName;
            _CommunicationHandler.BaudRate = AWatcherPlusSettings.Settings.PortSettings.BaudRate;
            _CommunicationHandler.ValidateConnection();
            this.Cursor = Cursors.Arrow;
        }

        private void toolStripButtonReadData_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is queued unless ValidateConnection returns true.
                if (_CommunicationHandler.ValidateConnection())
                {
                    UInt32 vAddress = 0;
                    VariableList.VariableData vdata = null;
                    ICommandInput cmdInput = null;
                    // All row reads go into one composite command, so every selected variable is
                    // requested through a single Execute call.
                    ICompositeCommand readAllCmd = DeviceCommunication.DeviceCommunication.GetCompositeCommand();
                    for (int rIndex = 0; rIndex < datagridControlVariable.Rows.Count; rIndex++)
                    {
                        cmdInput = null;
                        // A row is read only if its address cell holds a value (neither DBNull nor
                        // null) and its ReadIs cell is ticked. The (bool) cast throws if ReadIs is
                        // null or DBNull; the catch below then shows the message, and no reads are
                        // queued for any row.
                        if (DBNull.Value != datagridControlVariable.Rows[rIndex].Cells[DataGridColumns.VariableAddress].Value &&
                             datagridControlVariable.Rows[rIndex].Cells[DataGridColumns.VariableAddress].Value != null &&
                            (bool)datagridControlVariable.Rows[rIndex].Cells[DataGridColumns.ReadIs].Value)
                        {
                            vAddress = Convert.ToUInt32(datagridControlVariable.Rows[rIndex].Cells[DataGridColumns.VariableAddress].Value);
                            // The address must be known to _VariableList, and unknown addresses
                            // are skipped without notice. The read width comes from the grid's
                            // DataTypeValue column, not from vdata.
                            vdata = _VariableList.GetVariableData(vAddress);
                            if (null != vdata)
                            {
                                // Read size by data type: INT8, BOOL, UINT8 and LOGIC use Read8;
                                // INT16 and UINT16 use Read16; FLOAT, INT32 and UINT32 use Read32.
                                // Example: a row typed UINT16 at address 4096 yields a Read16
                                // command whose Address is 4096.
                                switch ((EDataTypes)Convert.ToByte(datagridControlVariable.Rows[rIndex].Cells[DataGridColumns.DataTypeValue].Value))
                                {
                                    //8 bit
                                    case EDataTypes.INT8:
                                    case EDataTypes.BOOL:
                                    case EDataTypes.UINT8:
                                    case EDataTypes.LOGIC:
                                        {
                                            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.Read8);
                                            // The factory's input is cast to CmdInputRead so the
                                            // address can be set; the cast throws if
                                            // GetCommandInputData returns another type for this
                                            // command kind.
                                            CmdInputRead ReadCmdInput = (CmdInputRead)cmdInput;
                                            ReadCmdInput.Address = vAddress;
                                        }
                                        break;
                                    //16 bit
                                    case EDataTypes.INT16:
                                    case EDataTypes.UINT16:
                                        {
                                            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.Read16);
                                            CmdInputRead ReadCmdInput = (CmdInputRead)cmdInput;
                                            ReadCmdInput.Address = vAddress;
                                        }
                                        break;
                                    //32 bit
                                    case EDataTypes.FLOAT:
                                    case EDataTypes.INT32:
                                    case EDataTypes.UINT32:
                                        {
                                            cmdInput = CommandInputFactory.GetCommandInputData(ECommandType.Read32);
                                            CmdInputRead ReadCmdInput = (CmdInputRead)cmdInput;
                                            ReadCmdInput.Address = vAddress;
                                        }
                                        break;
                                    // Any other data type skips the row; continue moves on to the
                                    // next row of the for loop rather than just leaving the
                                    // switch.
                                    default:
                                        continue;
                                }
                                if (null != cmdInput)
                                {
                                    ICommand cmd = CommandFactory.GetCommand(cmdInput);
                                    // The tag records the grid row index and the address so the
                                    // finish handler can match each reply to its row. Rows are
                                    // visited in grid order, so RowID values ascend within the
                                    // list.
                                    cmd.Tag = new RowData { RowID = rIndex, Address = vAddress };
                                    readAllCmd.CommandList.Add(cmd);
                                }
                            }
                        }
                    }
                    //Read All Variables --> Composite command - Read commands
                    if (readAllCmd.CommandList.Count > 0)
                    {
                        // The finish handler is attached only when at least one read was added, so
                        // an empty composite is never executed. A new composite is built on each
                        // click, so each subscription belongs to one command.
                        readAllCmd.CommandExecutionFinished_Event += VariableDataRead_CommandExecutionFinished_Event;
                        // Queued at low priority. When it finishes,
                        // VariableDataRead_CommandExecutionFinished_Event is raised for this
                        // composite.
                        _CommunicationHandler.Execute(readAllCmd, EPriority.Low);
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception message, unlike the channel handlers, which show the
                // full exception text.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Expects CommandArgs whose RootCommand is a composite command; any other argument type
        /// makes the casts throw. The composite's ResponseType is read into a local.
        /// </summary>
        private void VariableDataWrite_CommandExecutionFinished_Event(object sender, EventArgs e)
        {
            CommandArgs args = (CommandArgs)e;
            ICompositeCommand data = (ICompositeCommand)args.RootCommand;
            EResponse resType = data.ResponseType;
        }
    }
}
