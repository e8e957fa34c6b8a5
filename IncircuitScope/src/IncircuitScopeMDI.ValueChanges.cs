/*
 * Reacts to changed trigger, channel, timebase, color and layout values in the MDI form. Most
 * handlers store the new value in form fields or the shared settings, copy it to the rough scope
 * window and to each main (zoom) window's oscilloscope, and then redraw. Trigger level and
 * pre-trigger count changes are also sent to the device: each builds a composite command from a
 * command input and hands it to the communication handler. The remaining handlers toggle graph
 * smoothing, apply one picked color to all windows, and place the zoom windows in a default
 * cascade or, on F11, tile them in screen quarters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices; // for Marshal class


//Spin Button control
using UpDownControl;

using DeviceCommunication;
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests.Inputs;

using System.Resources;
using IncircuitScope.Properties;
using IncircuitScope.Settings;
using System.Drawing;

using OscilloscopeControl;



using SerializableColor = OscilloscopeControl.Oscilloscope.SerializableColor;
namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        /// <summary>
        /// The settings level is written before TrigerlevelValueChange is called, because that
        /// method reads the level from the settings and not from the spin box. Validation runs
        /// before the spin box value is read.
        /// </summary>
        private void TriggerLevelChanged()
        {

            if (cmb_R_Source.SelectedIndex != 8)
            {//not digial                  
                TriggerLevelValidation();
                double newLevel = DUD_Rough_Level.Value;
                AWatcherPlusSettings.Settings.TriggerSettings.TriggerLevel = newLevel;
                // When _Changelevel is false, nothing is sent to the device, but the new level is
                // still shown in every window.
                if (_Changelevel == true)
                {
                    TrigerlevelValueChange();
                }
                _RoughScopeWindow.Oscilloscope.TriggerLevel = newLevel;
                for (int mWindIndex = 0; mWindIndex < MainWindowCount; mWindIndex++)
                {
                    _MainScopeWindow[mWindIndex].Oscilloscope.TriggerLevel = newLevel;
                }
                this.InvalidateOscilloscope();
            }
        }

        /// <summary>
        /// channelNo indexes g_ChannelOffset and the channel list of the rough window and of each
        /// main window, so it must be valid for all of them.
        /// </summary>
        private void ChannelOffsetValueChanged(uint channelNo, double newValue)
        {
            g_ChannelOffset[channelNo] = newValue;

            _RoughScopeWindow.Oscilloscope.Channels[channelNo].Offset = (newValue);

            for (int mWindIndex = 0; mWindIndex < MainWindowCount; mWindIndex++)
            {
                _MainScopeWindow[mWindIndex].Oscilloscope.Channels[channelNo].Offset = (newValue);
            }

            this.InvalidateOscilloscope();
        }

        private void ChannelValuePerDivisionChanged(uint channelNo, double newValue)
        {
            g_ChannelValPerDiv[channelNo] = newValue;
            // The offset spin box moves a tenth of a division per step. For example, 0.5 per
            // division gives a step of 0.05.
            spinChannelOffset[channelNo].Increment = g_ChannelValPerDiv[channelNo] / 10.0;
            
            // Trigger validation is redone only when the selected trigger source index matches
            // this channel number, since the level limits depend on that channel's scale.
            if(cmb_R_Source.SelectedIndex == channelNo)
            {
               TriggerLevelValidation();
            }                                     
            _RoughScopeWindow.Oscilloscope.Channels[channelNo].ValuePerDivision = (float)(newValue);

            for (int mWindIndex = 0; mWindIndex < MainWindowCount; mWindIndex++)
            {
                _MainScopeWindow[mWindIndex].Oscilloscope.Channels[channelNo].ValuePerDivision = (float)(newValue);
            }
            this.InvalidateOscilloscope();
       }
        
        /// <summary>
        /// Keeps the start of zoom window WindoID within the captured record, snaps it to whole
        /// samples, and stores it as a sample index.
        /// </summary>
        private void MainPositionChanged(int WindoID, double newValue)
        {
            double sampleTime = UD_Rough_Sample.Value;
            // The record spans g_Length samples. For example, 1000 samples at 0.001 s give
            // dispTime 1 s, an increment of 1 / min(1000, 100) = 0.01 s, and, at 0.05 s per
            // division over ten divisions, a maximum of 1 - 0.5 = 0.5 s.
            double dispTime = g_Length * sampleTime;
            spinMainPosition[WindoID].Minimum = 0;
            spinMainPosition[WindoID].Increment = dispTime / (Math.Min(g_Length, 100));
            // Math.Max stops the maximum from going negative when the zoom span is longer than the
            // record.
            spinMainPosition[WindoID].Maximum = Math.Max(dispTime - (spinMainSecPerDiv[WindoID].Value * 10.0), 0.0);
            // Snap the requested start time to a whole number of samples. Example: sampleTime
            // 0.001 and newValue 0.12345 give 123 * 0.001 = 0.123.
            spinMainPosition[WindoID].Value = (Math.Round(newValue / sampleTime) * sampleTime);
            // The position is read back from the spin box, not taken from the computed value.
            double pos = spinMainPosition[WindoID].Value;
            //Adjust zoom window 
            int correctValidTimepos = (int)Math.Round(pos / sampleTime);
            // The stored position is a sample index, not a time. For example, 0.123 / 0.001 gives
            // 123, and the same index goes to the main window and to that window's slot in the
            // rough window.
            g_MainPosition[WindoID] = correctValidTimepos;
            _MainScopeWindow[WindoID].Oscilloscope.Position = correctValidTimepos;
            _RoughScopeWindow.Oscilloscope.PositionMainWindows[WindoID] = correctValidTimepos;
            this.InvalidateOscilloscope();
        }

        /// <summary>
        /// Leaving the text box and clicking the up button both apply the current sample time
        /// through SampleChanged with the same flag.
        /// </summary>
        private void UD_Rough_Sample_TextBoxTextLeave(object sender, EventArgs e)
        {
            
            this.SampleChanged(UD_Rough_Sample.Value,true);
        }

        private void ComboScale_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void UD_Rough_Sample_UpButtonclick(object sender, EventArgs e)
        {
            this.SampleChanged(UD_Rough_Sample.Value, true);
        }

        /// <summary>
        /// Reapplies each main window's current time per division through MainSecPerDivChanged, so
        /// their limits are recomputed after a shared value has changed.
        /// </summary>
        private void AdjustZoomWindowTimePerDiv()
        {
            for (int mWindIndex = 0; mWindIndex < MainWindowCount; mWindIndex++)
            {
                MainSecPerDivChanged(mWindIndex, spinMainSecPerDiv[mWindIndex].Value,true);
            }
        }

        private void UD_Rough_TimeDiv_UpButtonclick(object sender, EventArgs e)
        {
            this.TimeDivChanged(UD_Rough_TimeDiv.Value,true);
        }

        private void UD_Rough_TimeDiv_KeyDownPress(object sender, KeyEventArgs e)
        {
            // Any key pressed in the time/div control reuses the up-button path, with null sender
            // and arguments, and applies the value currently shown.
            UD_Rough_TimeDiv_UpButtonclick(null,null);
        }

        private void UD_Rough_Sample_KeyDownPress(object sender, KeyEventArgs e)
        {
            
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu check state is kept in two places, the saved settings and the global
            // GraphSmoothing switch.
            if (optionsToolStripMenuItem.Checked == true)
                AWatcherPlusSettings.Settings.AppSettings.GraphSmoothing = true;
            else
                AWatcherPlusSettings.Settings.AppSettings.GraphSmoothing = false;
            OscilloscopeControl.GraphSmoothing.Enabled = optionsToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Builds a TriggerSet command from the trigger settings. Channel, edge and mode come from
        /// the settings, and the level is encoded in the numeric type returned by
        /// TriggerLevelValidationForGraph.
        /// </summary>
        private void TrigerlevelValueChange()
        {
            
            ICompositeCommand command = DeviceCommunication.DeviceCommunication.GetCompositeCommand();
            ICommandInput input = this.CommandInputFactory.GetCommandInputData(ECommandType.TriggerSet);
            
            if (input is CmdInputTriggerSet)
            {
                CmdInputTriggerSet setinput = input as CmdInputTriggerSet;
                setinput.CHNumber = (byte)AWatcherPlusSettings.Settings.TriggerSettings.TriggerSource;
                setinput.Edge = Convert.ToByte(AWatcherPlusSettings.Settings.TriggerSettings.TriggerEdge);
                setinput.Mode = Convert.ToByte(AWatcherPlusSettings.Settings.TriggerSettings.TriggerMode);
                double triggerlevel = AWatcherPlusSettings.Settings.TriggerSettings.TriggerLevel;
                switch (TriggerLevelValidationForGraph())
                {
                    // The casts truncate toward zero. For example, 2.7 gives 2 as UINT32, and -2.7
                    // gives -2 as INT32, while FLOAT keeps 2.7. Any other type is encoded as
                    // INT32.
                    case EDataTypes.UINT32:
                        setinput.TriggerLevel.UInt32 = (uint)(triggerlevel);
                        break;
                    case EDataTypes.FLOAT:
                        setinput.TriggerLevel.Single = (float)(triggerlevel);
                        break;
                    case EDataTypes.INT32:
                    default:
                        setinput.TriggerLevel.Int32 = (int)(triggerlevel);
                        break;
                }
                ICommand triggerpramcmd = CommandFactory.GetCommand(setinput);
                command.CommandList.Add(triggerpramcmd);
          } 
            // The list is empty when the factory input is not a CmdInputTriggerSet, and then
            // nothing is executed.
            if (command.CommandList.Count > 0)
            {
                _CommunicationHandler.Execute(command, EPriority.Normal);
            }
        }

        /// <summary>
        /// Sends g_TrgPosition to the device as the pre-trigger count. Like TriggerLevelChanged, it
        /// does nothing when source index 8 is selected.
        /// </summary>
        private void TrigerPositionValueChange()
        {

            if (cmb_R_Source.SelectedIndex != 8)
            {
                ICommandInput commandInput = null;

                ICompositeCommand command = DeviceCommunication.DeviceCommunication.GetCompositeCommand();
                commandInput = this.CommandInputFactory.GetCommandInputData(ECommandType.TriggerPreCountSet);

                if (commandInput != null)
                {
                    CmdInputTriggerPreCountSet precount = (CmdInputTriggerPreCountSet)commandInput;
                    precount.PreTriggerCount = g_TrgPosition;
                    ICommand cmdPreCount = CommandFactory.GetCommand(commandInput);
                    command.CommandList.Add(cmdPreCount);
                }
                if (command.CommandList.Count > 0)
                {
                    _CommunicationHandler.Execute(command, EPriority.Normal);

                  }
            }
        }

        /// <summary>
        /// The picker opens on the stored background color. A confirmed color becomes both channel
        /// 0's color and the background color, and it is then applied to the rough window and to
        /// main windows 0 to 3, addressed by fixed index.
        /// </summary>
        private void colorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clrPicker.FullOpen = true;
            clrPicker.Color = AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor();
            if (clrPicker.ShowDialog() == DialogResult.OK)
            {
                AWatcherPlusSettings.Settings.ChannelSettings[0].ChannelColor = SerializableColor.FromColor(clrPicker.Color);
                AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor = SerializableColor.FromColor(clrPicker.Color);
                _RoughScopeWindow.Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[0].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[1].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[2].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[3].Oscilloscope.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[0].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[1].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[2].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[3].OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _RoughScopeWindow.OscilloscopeChannelDate.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _RoughScopeWindow.OscilloscopeZoomingPanel.SetColor(AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                // The rough window's area color is taken straight from the picker, and the main
                // windows get the same color read back from the settings.
                _RoughScopeWindow.Oscilloscope.OscilloscopeAreaColor = (clrPicker.Color);
                _MainScopeWindow[0].Oscilloscope.OscilloscopeAreaColor = ( AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[1].Oscilloscope.OscilloscopeAreaColor = ( AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[2].Oscilloscope.OscilloscopeAreaColor = ( AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
                _MainScopeWindow[3].Oscilloscope.OscilloscopeAreaColor = ( AWatcherPlusSettings.Settings.DataAquisitionSettings.BackColor.ToColor());
             
            }
        }
        private void IncircuitScopeMDI_KeyDown(object sender, KeyEventArgs e)
        {
            // F11 tiles the zoom windows with ZoomWindowAlignMent.
            if (e.KeyCode == Keys.F11)
            {
                ZoomWindowAlignMent();
            }
        }
        /// <summary>
        /// Uses a fixed 825 x 507 size, placed at a quarter of the primary screen's width and
        /// height, with each later index 50 px lower. For example, on 1920 x 1080 the windows start
        /// at x 480 with y 270, 320, 370 and 420.
        /// </summary>
        private void ZoomWindowDefultSetting(int index)
        {
            Size screenSize = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;
            int xPos = screenSize.Width / 4;
            int yPos = screenSize.Height / 4;
            _MainScopeWindow[index].StartPosition = FormStartPosition.Manual;
            _MainScopeWindow[index].Width = 825;
            _MainScopeWindow[index].Height = 507;
            _MainScopeWindow[index].Location = new Point(xPos, yPos+(index*50));
        }

        /// <summary>
        /// Makes each zoom window half the primary screen in each direction and places it in a 2 x
        /// 2 grid by index: 0 top left, 1 top right, 2 bottom left, 3 bottom right.
        /// </summary>
        private void ZoomWindowAlignMent()
        {     
            Size screenSize = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;
            int xPos = 0;
            int yPos = 0;
            for (int i = 0; i<MainWindowCount ; i++)
            {
                _MainScopeWindow[i].StartPosition = FormStartPosition.Manual;
                _MainScopeWindow[i].Width = screenSize.Width/2;
                _MainScopeWindow[i].Height = screenSize.Height / 2;
                // xPos and yPos carry over from one iteration to the next, and the cases rely on
                // that. On 1920 x 1080 the windows are 960 x 540 at (0,0), (960,0), (0,540) and
                // (960,540). An index above 3 matches no case and keeps the previous window's
                // position.
                switch (i)
                {
                    case 0:
                        xPos = 0; yPos = 0;
                        break;

                    case 1:
                        xPos = xPos + _MainScopeWindow[i].Width;
                        yPos = 0;
                        break;
                    case 2:
                        xPos = 0;
                        yPos = yPos+_MainScopeWindow[i].Height;
                        break;
                    case 3:
                        xPos = _MainScopeWindow[i].Width;
                        yPos = _MainScopeWindow[i].Height;
                        break;                   
                }        
                _MainScopeWindow[i].Location = new Point(xPos, yPos);
            }
        }
    }
}
