/*
 * Drives the zoom windows of the rough oscilloscope view: it moves the active zoom window along
 * the record, resets per-window sample skipping, saves channel points to a settings XML file and a
 * CSV table, reloads saved settings, and maps spin-box clicks to a zoom window. SaveZoomProject
 * calls PointsSaveIntable twice, and the extension string it passes (".csv1" or ".csv") picks both
 * the pixel range and the number format. The 1-based ActiveZoomWindow on the zooming panel is
 * shared state: the click handler sets it, and MoveZoomWindow turns it into an index into the
 * spinMain arrays.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using OscilloscopeControl;
using UpDownControl;
using DeviceCommunication;
using System.Globalization;
using IncircuitScope.Properties;


namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        private void MoveZoomWindow(float time)
        {
            // The step is time × (ActiveRecords / 100) × round(sample × 1,000,000) × 0.000001. For
            // example, with ActiveRecords 1000, sample 0.5 and time 1, that is 1 × 10 × 500000 ×
            // 0.000001 = 5.
            float MoveStep = (float)(time * (_RoughScopeWindow.Oscilloscope.ActiveRecords / 100d * (uint)Math.Round((UD_Rough_Sample.Value * 1000000))) * 0.000001);
            int activeZoomWindow = _RoughScopeWindow.Oscilloscope.OscilloscopeZoomingPanel.ActiveZoomWindow - 1;
            float moveplus = (float)(spinMainPosition[activeZoomWindow].Value + MoveStep);
            // This is the window's right edge: its current position plus the ten divisions it
            // spans.
            float Maxplus = (float)(spinMainSecPerDiv[activeZoomWindow].Value * 10 + (float)spinMainPosition[activeZoomWindow].Value);
            // When moving forward and the right edge has already reached the trigger maximum, the
            // window wraps round to the start.
            if (time == 1 && Maxplus >= (float)spinTriggerPosition.Maximum)
            {
                spinMainPosition[activeZoomWindow].Value = 0;
            }
            else if (moveplus <= MoveStep * time && time == -1)
            {
                // When moving backward, MoveStep × time is the positive step size, so a new
                // position at or below it wraps to the end. The window is placed there so that its
                // ten divisions end at the maximum.
                spinMainPosition[activeZoomWindow].Value = spinTriggerPosition.Maximum - (spinMainSecPerDiv[activeZoomWindow].Value * 10);
            }
            else if (moveplus <= spinTriggerPosition.Maximum)
            {
                // In every other case the new position is taken as it is, as long as it does not
                // pass the maximum.
                spinMainPosition[activeZoomWindow].Value = moveplus;
            }
            else
            {
                spinMainPosition[activeZoomWindow].Value = 0;
            }
            // Each branch ends here, so the changed position is always passed on to the zoom
            // window whose index was computed above.
            MainPositionChanged(activeZoomWindow, spinMainPosition[activeZoomWindow].Value);
        }

        private void ResetZoomSkipControl()
        {
            // Every main window goes back to taking all samples, both in its control and in the
            // saved channel settings.
            for (int j = 0; j < MainWindowCount; j++)
            {
                _MainScopeWindow[j].SetTakeSampleControl(0);
                AWatcherPlusSettings.Settings.ChannelSettings[j].ESamplePoints = ETakeSample.All;
            }
        }

        //  save point data as a 2-D list in csv file format.
        private void SaveZoomProject(Oscilloscope oscilloscope, string fileName)
        {
            // The ".csv1" pass takes each channel from pixel 0 and keeps raw floats for the
            // settings file. The second pass changes the extension to csv and writes only the
            // visible range in exponent notation.
            DataSet ds = PointsSaveIntable(oscilloscope, ".csv1");
            SaveCSV1(oscilloscope, ds, fileName);
            fileName = Path.ChangeExtension(fileName, "csv");
            ds = PointsSaveIntable(oscilloscope, ".csv");
            CreateCSVFile(ds, fileName);
        }


        private void SaveCSV1(Oscilloscope oscilloscope, DataSet dsresult, string fileName)
        {
            // The settings are written to fileName first, so the later File.Exists check finds
            // that file and merges the data into it. If the file is not there, no points or flags
            // are added.
            SaveApplicationSettings();
            ApplicationConfigurations.WriteFileForGraph(fileName);
            DataTable flagTable = new DataTable();
            flagTable.Columns.Add("Zoom", Type.GetType("System.Boolean"));
            flagTable.Columns.Add("LoadCsv", Type.GetType("System.Boolean"));
            bool[] ZoomFlags = new bool[] { _RoughScopeWindow.OscilloscopeZoomingPanel.Chk_Zoom1.Checked, _RoughScopeWindow.OscilloscopeZoomingPanel.Chk_Zoom2.Checked, _RoughScopeWindow.OscilloscopeZoomingPanel.Chk_Zoom3.Checked, _RoughScopeWindow.OscilloscopeZoomingPanel.Chk_Zoom4.Checked };
            for (int i = 0; i < MainWindowCount; i++)
            {
                DataRow drNew = flagTable.NewRow();
                flagTable.Rows.Add(drNew);
                // There is one zoom flag row for each main window, taken in order from the four
                // zoom checkboxes.
                flagTable.Rows[i][0] = ZoomFlags[i];
            }
            DataRow drNew1 = flagTable.NewRow();
            flagTable.Rows.Add(drNew1);
            // The extra row gets the LoadCsv flag. It sits at index 4 when the loop above added
            // four rows.
            flagTable.Rows[4][1] = true;
            if (File.Exists(fileName))
            {
                DataSet DS = new DataSet();
                // The existing XML is read, then merged with the point table and the flag table,
                // and written back over the same file.
                DS.ReadXml(fileName);
                DS.Merge(dsresult);
                DS.Merge(flagTable);
                DS.WriteXml(fileName);
            }
        }
        private void CreateCSVFile(DataSet ds, string strFilePath)
        {
            try
            {
                // The file is opened with append set to false, so any existing file is
                // overwritten.
                StreamWriter sw = new StreamWriter(strFilePath, false);

                //If you need a header
                DataTable dt = ds.Tables[0];

                int iColCount = dt.Columns.Count;
                for (int i = 0; i < iColCount; i++)
                {
                    // The header line is made of the column objects, separated by commas, with no
                    // trailing comma.
                    sw.Write(dt.Columns[i]);
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);

                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        // A null cell is written as empty, but its comma is still written, so the
                        // columns stay aligned.
                        if (!Convert.IsDBNull(dr[i]))
                        {
                            sw.Write(dr[i].ToString());
                        }
                        if (i < iColCount - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);
                }
                sw.Close();
            }
            catch (Exception ex)
            {
                // Any failure while writing is only shown in a message box; nothing is thrown to
                // the caller.
                MessageBox.Show(ex.ToString());
            }
        }
        private DataSet PointsSaveIntable(Oscilloscope oscilloscope, string Extention)
        {
            DataSet ds = new DataSet();
            //Create Data Table
            DataTable table = new DataTable();
            ds.Tables.Add(table);
            uint TimeValue = 0;
            table.Columns.Add("Time[usec]", Type.GetType("System.String"));
            // The sampling time is the time step between consecutive pixels in the Time column.
            uint valueOut = AWatcherPlusSettings.Settings.DataAquisitionSettings.SamplingTime;
            for (int i = 0; i < MAX_CHANNELWINDOW_COUNT; i++)
            {
                Channel ch = oscilloscope.Channels[i];
                table.Columns.Add("CH" + (i + 1).ToString() + "(" + ch.VariableName + ")", Type.GetType("System.String"));
                int ActiveStartPix = 0;
                int ActiveEndPix = oscilloscope.ActiveChannel.CurrentPixelNumber;
                if (Extention.Equals(".csv"))
                {
                    // For ".csv" the range is the visible part of the record. For example, with
                    // 1000 pixels, RecordLength 1000, ActiveRecords 200 and Position 300, the end
                    // is 999 − (1000 − 500) = 499 and the start is 300, which gives 200 rows.
                    ActiveEndPix = (oscilloscope.ActiveChannel.CurrentPixelNumber - 1) - (int)(oscilloscope.RecordLength - (oscilloscope.ActiveRecords + oscilloscope.Position));
                    ActiveStartPix = (int)oscilloscope.Position;
                    // This keeps the range from going negative when the end falls before the
                    // start.
                    if (ActiveStartPix >= ActiveEndPix)
                    {
                        ActiveEndPix = ActiveStartPix;
                    }
                }
                int StartPixInCh = ActiveStartPix;
                int EndPixInCh = (ActiveEndPix + 1);
                // Both limits are clamped to this channel's own pixel count, so Points is never
                // read past it.
                if (ch.CurrentPixelNumber < StartPixInCh)
                {
                    StartPixInCh = ch.CurrentPixelNumber;
                }
                if ((ch.CurrentPixelNumber < EndPixInCh))
                {
                    EndPixInCh = ch.CurrentPixelNumber;
                }
                if (Extention.Equals(".csv1"))
                {
                    StartPixInCh = 0;
                }
                // Rows and time values are created only while the table is still empty, which is
                // while handling the first channel. Later channels fill cells in those same rows
                // from index 0.
                if (table.Rows.Count == 0)//To Add Time in Out File...
                {
                    TimeValue = (uint)(StartPixInCh * valueOut);
                    for (int j = 0; j < (EndPixInCh) - StartPixInCh; j++)
                    {
                        DataRow dr = table.NewRow();
                        // The time is increased before it is stored, so the first row holds (start
                        // + 1) × sampling. For example, with a start of 300 and a step of 10, the
                        // first row holds 3010.
                        TimeValue = TimeValue + valueOut;
                        table.Rows.Add(dr);
                        table.Rows[j][0] = TimeValue;
                    }
                }
                int RowCount = 0;
                for (int k = StartPixInCh; k < EndPixInCh; k++)
                {
                    if (ch.Enabled)
                    {
                        float point = ch.Points[k];
                        if (Extention == ".csv")
                        {
                            // The invariant culture keeps a dot as the decimal separator no matter
                            // what the system locale is.
                            string sCountValue = string.Format(CultureInfo.InvariantCulture, "{0:E}", point);
                            table.Rows[RowCount][i + 1] = sCountValue;
                        }
                        else if (Extention == ".csv1")
                        {
                            table.Rows[RowCount][i + 1] = point;//Write in File
                        }
                    }
                    else
                    {
                        // A disabled channel still fills its column, with zeros.
                        table.Rows[RowCount][i + 1] = 0;
                    }
                    RowCount++;
                }
            }
            return ds;
        }
        //Load CSv1 file means Loading Saved Zoom window's Rough settings.
        private void LoadCSV1File(string fileName)
        {
            // The graph configuration is read before the combo boxes are cleared and the settings
            // are applied.
            ApplicationConfigurations.ReadFileForGraph(fileName);
            try
            {
                // All eight channel variable combo boxes are unbound before the settings are
                // loaded. Any exception from this block is swallowed.
                cmb_CH1_Variable.DataSource = null;
                cmb_CH2_Variable.DataSource = null;
                cmb_CH3_Variable.DataSource = null;
                cmb_CH4_Variable.DataSource = null;
                cmb_CH5_Variable.DataSource = null;
                cmb_CH6_Variable.DataSource = null;
                cmb_CH7_Variable.DataSource = null;
                cmb_CH8_Variable.DataSource = null;
                LoadApplicationSettingsForCsv1File(fileName);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Handels the click events of the updown buttons and of the main spin boxes.
        /// Steers the view of main-windows.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DUD_Main1_Position_Click(object sender, EventArgs e)
        {
            // Only UpdownBox and DUDControl senders give a name. Any other sender matches no
            // window, yet the oscilloscope is still redrawn.
            string senderName = string.Empty;
            if (sender is UpDownControl.UpdownBox)
            {
                senderName = ((UpdownBox)sender).Name;
            }
            else if (sender is UpDownControl.DUDControl)
            {
                senderName = ((DUDControl)sender).Name;
            }
            if (senderName == DUD_Main1_Position.Name ||
                senderName == DUD_Main1_SecDiv.Name)
            {
                // Zoom window numbers here are 1-based and match the DUD_Main control numbers.
                _RoughScopeWindow.OscilloscopeZoomingPanel.ActiveZoomWindow = 1;
            }
            else if (senderName == DUD_Main2_Position.Name ||
                     senderName == DUD_Main2_SecDiv.Name)
            {
                _RoughScopeWindow.OscilloscopeZoomingPanel.ActiveZoomWindow = 2;
            }
            else if (senderName == DUD_Main3_Position.Name ||
                     senderName == DUD_Main3_SecDiv.Name)
            {
                _RoughScopeWindow.OscilloscopeZoomingPanel.ActiveZoomWindow = 3;
            }
            else if (senderName == DUD_Main4_Position.Name ||
                     senderName == DUD_Main4_SecDiv.Name)
            {
                _RoughScopeWindow.OscilloscopeZoomingPanel.ActiveZoomWindow = 4;
            }
            InvalidateOscilloscope();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
