using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DeviceCommunication;
using OscilloscopeControl;

namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {

        /// <summary>
        /// Clears the channel's variable when its combobox text is emptied.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_CH1_Variable_TextChanged(object sender, EventArgs e)
        {
            // The handler works through sender, so any channel combobox can use it. Only an
            // emptied text is handled; other text is ignored.
            if (((ComboBox)sender).Text == string.Empty)
            {
                try
                {
                    // The combobox's Name tells FillChannelVariable which channel to clear.
                    FillChannelVariable(((ComboBox)sender).Name.Trim(), "");
                    // The trigger source is checked again because its channel may just have lost
                    // its variable.
                    CheckChannelVarriable(cmb_R_Source.SelectedIndex);
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user and not rethrown.
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Rough Window 's triggerposition  changed to UD_Key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DUDTriggerPosition_SelectedItemChanged(object sender, EventArgs e)
        {
            {
                // All trigger-position handlers read spinTriggerPosition.Value, not the sender's
                // value.
                TriggerPositionChanged(spinTriggerPosition.Value);
            }
        }

        /// <summary>
        /// Rough Window 's triggerposition  changed to UD_buttondown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DUD_Triger_Position_DownButtonclick(object sender, EventArgs e)
        {
            TriggerPositionChanged(spinTriggerPosition.Value);
        }

        /// <summary>
        /// Rough Window 's triggerposition  changed to UD_buttonup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DUD_Triger_Position_UpButtonclick(object sender, EventArgs e)
        {
            TriggerPositionChanged(spinTriggerPosition.Value);
        }


        /// <summary>
        /// Rough Window 's triggerposition  changed to UD_TextBoxTextLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DUD_Triger_Position_TextBoxTextLeave(object sender, EventArgs e)
        {

            TriggerPositionChanged(spinTriggerPosition.Value);
        }


        /// <summary>
        /// Main Window 1 's position  changed to UD_buttondown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DUD_Main1_Position_DownButtonclick(object sender, EventArgs e)
        {
            // Index 0 selects the first main window.
            MainPositionChanged(0, DUD_Main1_Position.Value);
        }
        /// <summary>
        /// Main Window 1 's position  changed to UD_buttonup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DUD_Main1_Position_UpButtonclick(object sender, EventArgs e)
        {
            MainPositionChanged(0, DUD_Main1_Position.Value);
        }













        private void alignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZoomWindowAlignMent();
            // With show-all checked, the aligned windows are minimised together with the main
            // form.
            if (showAllToolStripMenuItem.Checked)
            {
                _RoughScopeWindow.WindowState = FormWindowState.Minimized;
                this.WindowState = FormWindowState.Minimized;
                ControlWindowsForm.WindowState = FormWindowState.Minimized;
                SettingWindowsForm.WindowState = FormWindowState.Minimized;
            }

        }









    }
}
