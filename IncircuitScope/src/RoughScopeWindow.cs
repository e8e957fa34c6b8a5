/*
 * Hosts an oscilloscope control wired to a channel-data panel and a zooming panel, and saves the
 * captured channel points to .csv or .csv1 files or loads .csv1 files back. Work outside the
 * window is handed off through delegate properties the owner assigns: SaveFile_Event,
 * LoadCsv1File_Event, RefreshWindow_Event, ResetZoomSkipControls, UpdateDataAcquisitionTakeSample
 * and ProcessKeyStroke. Saving builds a DataSet with PointsSaveIntable and writes it with
 * CreateCSVFile. A .csv1 save also merges the wave table and zoom states into the file written by
 * ApplicationConfigurations.WriteFileForGraph. The sample combo box sets Oscilloscope.Skip, which
 * thins the rows of a CSV export, and closing only hides the window unless CloseForm is true.
 */
using System;
using System.Windows.Forms;
using OscilloscopeControl;
using System.IO;
using System.Data;


namespace IncircuitScope
{
    public partial class RoughScopeWindow : Form
    {
        /// <summary>
        /// SetSkip maps each of these texts to Oscilloscope.Skip, so the two lists must stay in
        /// step; for example "1/3" gives Skip = 2, and a CSV export then keeps rows 0, 3, 6 and so
        /// on.
        /// </summary>
        private string[] samples = new string[] { "All", "1/2", "1/3", "1/4", "1/5" };
        public RoughScopeWindow()
        {            
            InitializeComponent();
            Text = "Main Scope Window";

            // The designer leaves both links null; they are set here, before any handler can use
            // the panels.
            this.oscilloscopeMain.OscilloscopeChannelData = this.oscilloscopeChannelData1;
            this.oscilloscopeMain.OscilloscopeZoomingPanel = this.oscilloscopeZoomingPanel1;

            for (int i = 0; i < samples.Length; i++)
            {
                this.toolStripCmbSample.Items.Add(samples[i]);
            }
            // Setting the index raises SelectedIndexChanged, which runs SetSkip;
            // UpdateDataAcquisitionTakeSample is still null at this point, so the callback and
            // refresh are skipped.
            this.toolStripCmbSample.SelectedIndex = 0;
        }

        /// <summary>
        /// The owner assigns this callback; the load handler calls it before reading a .csv1 file,
        /// and only when it is set.
        /// </summary>
        public delegate void DelResetZoomSkipControls();
        private DelResetZoomSkipControls _ResetZoomSkipControls;
        public DelResetZoomSkipControls ResetZoomSkipControls
        {
            get { return _ResetZoomSkipControls; }
            set { _ResetZoomSkipControls = value; }
        }

        /// <summary>
        /// Unless CloseForm is true, a close request hides the window and is cancelled, so the same
        /// instance can be shown again; setting CloseForm to true first lets the close go through.
        /// </summary>
        private void MainWatcherWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CloseForm == false)
            {
                Hide();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Keeps the toolbar button passed through TsbChannelMain checked exactly while the window
        /// is visible; nothing happens until that button is assigned.
        /// </summary>
        private void MainWatcherWindow_VisibleChanged(object sender, EventArgs e)
        {
            if (tsbChannelMain != null)
                tsbChannelMain.Checked = Visible;
        }

        public ToolStripButton TsbChannelMain
        {
            set { tsbChannelMain = value; }
        }

        private void RoughScopeWindow_Resize(object sender, EventArgs e)
        {

        }

        private bool _CloseForm = false;
        public bool CloseForm
        {
            get { return _CloseForm; }
            set { _CloseForm = value; }
        }

        public Oscilloscope Oscilloscope
        {
            get { return this.oscilloscopeMain; }
        }
        public OscilloscopeChannelData OscilloscopeChannelDate
        {
            get { return this.oscilloscopeChannelData1; }
        }
        public OscilloscopeZoomingPanel OscilloscopeZoomingPanel
        {
            get { return this.oscilloscopeZoomingPanel1; }
        }

        /// <summary>
        /// Any zoom check box change only needs the scope redrawn.
        /// </summary>
        public void oscilloscopeZoomingPanel1_CheckBoxChanged(object sender, EventArgs e)
        {
            Oscilloscope.Invalidate();
        }

        /// <summary>
        /// Sets all four zoom check boxes to the same state in one call.
        /// </summary>
        public void ZoomingCheckBox(bool chk)
        {
            oscilloscopeZoomingPanel1.Chk_Zoom1.Checked = chk;
            oscilloscopeZoomingPanel1.Chk_Zoom2.Checked = chk;
            oscilloscopeZoomingPanel1.Chk_Zoom3.Checked = chk;
            oscilloscopeZoomingPanel1.Chk_Zoom4.Checked = chk;
        }
        /// <summary>
        /// A .csv name writes one table of formatted, Skip-thinned values. A .csv1 name raises
        /// SaveFile_Event, has WriteFileForGraph write the file, merges the wave and zoom tables
        /// into it, then writes a companion .csv. Any other extension writes nothing.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "ICS_Wave Data File(*.csv1)|*.csv1|Comma Separated File(*.csv)|*.csv";

            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                if (".csv" == Path.GetExtension(sfd.FileName).ToLower())
                {
                    CreateCSVFile(PointsSaveIntable(Path.GetExtension(sfd.FileName).ToLower()), sfd.FileName);
                    return;
                }
                else if (".csv1" == Path.GetExtension(sfd.FileName).ToLower())
                {
                    DataSet saveWaveFormes;
                    saveWaveFormes = PointsSaveIntable(Path.GetExtension(sfd.FileName).ToLower());
                    SaveFile_Event(null, new SaveFile());

                    ApplicationConfigurations.WriteFileForGraph(sfd.FileName);
                    
                    // Five rows: rows 0 to 3 hold the four zoom check states in column "Zoom", and
                    // row 4 holds true in column "LoadCsv".
                    DataTable zoomStatus = new DataTable();
                    zoomStatus.Columns.Add("Zoom", Type.GetType("System.Boolean"));
                    zoomStatus.Columns.Add("LoadCsv", Type.GetType("System.Boolean"));

                    bool[] zoomarr = new bool[4];
                    zoomarr[0] = oscilloscopeZoomingPanel1.Chk_Zoom1.Checked;
                    zoomarr[1] = oscilloscopeZoomingPanel1.Chk_Zoom2.Checked;
                    zoomarr[2] = oscilloscopeZoomingPanel1.Chk_Zoom3.Checked;
                    zoomarr[3] = oscilloscopeZoomingPanel1.Chk_Zoom4.Checked;

                    for (int i = 0; i < 4; i++)
                    {
                        DataRow newzoomRow = zoomStatus.NewRow();
                        zoomStatus.Rows.Add(newzoomRow);
                        // The table starts empty, so Rows[i] is the row just added.
                        zoomStatus.Rows[i][0] = zoomarr[i];
                    }

                    DataRow newRow = zoomStatus.NewRow();
                    zoomStatus.Rows.Add(newRow);
                    zoomStatus.Rows[4][1] = true;

                    // The file written by WriteFileForGraph is read back as a DataSet, the two
                    // tables are merged in, and the result is written over it; if no file exists,
                    // only the companion CSV is produced.
                    if (File.Exists(sfd.FileName) == true)
                    {
                        DataSet prevDataSet = new DataSet();

                        prevDataSet.ReadXml(sfd.FileName);
                        prevDataSet.Merge(saveWaveFormes);
                        prevDataSet.Merge(zoomStatus);

                        prevDataSet.WriteXml(sfd.FileName);
                    }


                    // The table is rebuilt as ".csv", so it holds formatted strings thinned by
                    // Skip, while the .csv1 table above keeps unformatted values and every row.
                    saveWaveFormes = PointsSaveIntable(".csv");



                    CreateCSVFile(saveWaveFormes, Path.ChangeExtension(sfd.FileName, "csv"));
                }
            }
        }

        /// <summary>
        /// Set on each pass of the channel loop in PointsSaveIntable and used only there.
        /// </summary>
        private int endPixelNumber;
        private int startPixelNumber;

        /// <summary>
        /// Builds one table: column 0 is time and columns 1 to 8 are the channels. The window is
        /// the last ActiveRecords points up to the active channel's CurrentPixelNumber, clipped for
        /// each channel, and each channel's first point lands in row 0.
        /// </summary>
        DataSet PointsSaveIntable(String Extention)
        {
            DataSet ds = new DataSet();
            DataTable datatable = new DataTable();
            ds.Tables.Add(datatable);
            uint time = 0;
            datatable.Columns.Add("Time[usec]", Type.GetType("System.String"));
            uint ts = AWatcherPlusSettings.Settings.DataAquisitionSettings.SamplingTime;
            // The channel count is fixed at eight, so Oscilloscope.Channels must hold at least
            // eight entries.
            for (int ch = 0; ch < 8; ch++)
            {
                Channel channel = Oscilloscope.Channels[ch];
                datatable.Columns.Add("CH" + (ch + 1).ToString() + "(" + channel.VariableName + ")", Type.GetType("System.String"));
                startPixelNumber = 0;
                endPixelNumber = Oscilloscope.ActiveChannel.CurrentPixelNumber;
                if (Oscilloscope.ActiveChannel.CurrentPixelNumber > Oscilloscope.ActiveRecords)
                    startPixelNumber = (int)(Oscilloscope.ActiveChannel.CurrentPixelNumber - Oscilloscope.ActiveRecords);

                // Keeps end from falling below start when the active channel has fewer points than
                // ActiveRecords.
                if (startPixelNumber >= endPixelNumber) endPixelNumber = startPixelNumber;
                // Example: active CurrentPixelNumber 3000 and ActiveRecords 2048 give start 952
                // and end 3001. For that channel, end is cut to 3000, giving 2048 rows; a channel
                // with only 500 points gets start = end = 500 and no values.
                int start = startPixelNumber;
                int end = endPixelNumber + 1;
                // A channel's own point count caps both bounds, so Points is never read past
                // CurrentPixelNumber.
                if (channel.CurrentPixelNumber < start)
                    start = channel.CurrentPixelNumber;
                if (channel.CurrentPixelNumber < end)
                    end = channel.CurrentPixelNumber;
                // Rows, with their time, are added while a channel has more points than there are
                // rows. Time starts at one sampling period, not zero: with ts = 10 the rows read 10,
                // 20, 30 and so on.
                for (int x = datatable.Rows.Count; x < end - start; x++)
                {
                    DataRow newRow = datatable.NewRow();
                    time += ts;
                    datatable.Rows.Add(newRow);
                    datatable.Rows[x][0] = time;
                }
                for (int x = start; x < end; x++)
                {
                    // A disabled channel writes 0 for each point in the range rather than leaving
                    // the cell empty.
                    if (channel.Enabled)
                    {
                        float val = channel.Points[x];
                        if (Extention == ".csv")
                        {
                            // Default "E" precision gives six decimals with a point whatever the
                            // culture, for example 1234.5 becomes "1.234500E+003".
                            string valString = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:E}", val);
                            datatable.Rows[x - start][ch + 1] = valString;
                        }
                        else if (Extention == ".csv1")
                        {
                            // The .csv1 table takes the float as it is, without the E format.
                            datatable.Rows[x - start][ch + 1] = val;
                        }
                    }
                    else
                    {
                        datatable.Rows[x - start][ch + 1] = 0;
                    }
                }
            }
            // Walks from the last row down to row 1, removing rows whose index is not a multiple
            // of Skip + 1. Going backwards keeps the indices still to be visited valid, and row 0
            // always stays. With Skip = 1 and 5 rows, rows 0, 2 and 4 remain; with Skip = 0
            // nothing is removed.
            if (Extention == ".csv")
            {
                for (int x = datatable.Rows.Count - 1; x > 0; x--)
                {
                    if (x % (Oscilloscope.Skip + 1) > 0)
                    {
                        datatable.Rows.RemoveAt(x);
                    }
                }
            }
            return ds;
        }

       
        /// <summary>
        /// Writes only the first table of the set: a header line of column names joined by commas,
        /// then one line per row. DBNull cells become empty fields, and values are written without
        /// quoting. Any exception is shown in a message box instead of being thrown.
        /// </summary>
        public void CreateCSVFile(DataSet ds, string strFilePath)
        {
            try
            {
                // Create the CSV file to which the data will be exported.
                StreamWriter sw = new StreamWriter(strFilePath, false);
                // First we will write the headers.
                DataTable dt = ds.Tables[0];
                int iColCount = dt.Columns.Count;
                for (int i = 0; i < iColCount; i++)
                {
                    // Writing a DataColumn writes its column name.
                    sw.Write(dt.Columns[i]);
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);
                // Now write all the rows.
                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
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
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Carries the chosen path to LoadCsv1File_Event handlers.
        /// </summary>
        public class LoadFile : EventArgs
        {
            private string _FilePath = string.Empty;

            public LoadFile(string LoadFilePath)
            {
                _FilePath = LoadFilePath;
            }

            public string FilePath
            {
                get { return _FilePath; }
                set { _FilePath = value; }
            }
        }

        /// <summary>
        /// Exposed as a plain delegate property, so the owner replaces the handler by assignment
        /// rather than adding to it.
        /// </summary>
        private event EventHandler _LoadCsv1File_Event;
        public EventHandler LoadCsv1File_Event
        {
            get { return _LoadCsv1File_Event; }
            set { _LoadCsv1File_Event = value; }
        }

        /// <summary>
        /// Carries no data; it only marks a save for SaveFile_Event handlers.
        /// </summary>
        public class SaveFile : EventArgs
        {

        }

        private event EventHandler _SaveFile_Event;
        public EventHandler SaveFile_Event
        {
            get { return _SaveFile_Event; }
            set { _SaveFile_Event = value; }
        }

        /// <summary>
        /// Only a .csv1 file is loaded: the zoom and skip controls are reset through the callback
        /// if set, ReadFileForGraph reads the file, then LoadCsv1File_Event gets the path. With a
        /// single selection, FileNames[0] and FileName name the same file.
        /// </summary>
        private void toolStripButtonLoad_Click(object sender, EventArgs e)
        {           
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = "csv1 Files (*.csv1)|*.csv1|All Files (*.*)|*.*";

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    if (".csv1" == Path.GetExtension(fileDialog.FileName).ToLower())
                    {                        
                        if (ResetZoomSkipControls != null)
                            ResetZoomSkipControls();

                        ApplicationConfigurations.ReadFileForGraph(fileDialog.FileNames[0]);
                        LoadCsv1File_Event(null, new LoadFile(fileDialog.FileName));
                    }
                    else
                    {
                        MessageBox.Show("Invalid File Extension",Application.ProductName);
                    }
                }
                       
        }

        /// <summary>
        /// Each cursor check box change redraws the scope and asks the owner to refresh through
        /// RefreshWindow_Event.
        /// </summary>
        private void oscilloscopeZoomingPanel1_CurSorACheckBoxChanged(object sender, EventArgs e)
        {
            Oscilloscope.Invalidate();
            RefreshWindow_Event(null, new RefreshRoughWindow());
        }

        private void oscilloscopeZoomingPanel1_CurSorBCheckBoxChanged(object sender, EventArgs e)
        {
            Oscilloscope.Invalidate();
            RefreshWindow_Event(null, new RefreshRoughWindow());
        }

        private void oscilloscopeZoomingPanel1_CurSorCCheckBoxChanged(object sender, EventArgs e)
        {
            Oscilloscope.Invalidate();
            RefreshWindow_Event(null, new RefreshRoughWindow());
        }

        private void oscilloscopeZoomingPanel1_CurSorDCheckBoxChanged(object sender, EventArgs e)
        {
            Oscilloscope.Invalidate();
            RefreshWindow_Event(null, new RefreshRoughWindow());
        }

        public class RefreshRoughWindow : EventArgs
        {
            
        }

        /// <summary>
        /// Assigned by the owner; raised after cursor check box changes and after a sample change
        /// once the owner's sample callback is set.
        /// </summary>
        private event EventHandler _RefreshWindow_Event;
        public EventHandler RefreshWindow_Event
        {
            get { return _RefreshWindow_Event; }
            set { _RefreshWindow_Event = value; }
        }

        /// <summary>
        /// Text not in the list falls to the default case, which is the same as "All": Skip = 0.
        /// </summary>
        private void SetSkip(String takeSampleSelection)
        {
            switch(takeSampleSelection)
            {
                case "All":
                default:
                    Oscilloscope.Skip = 0;
                    break;
                case "1/2":
                    Oscilloscope.Skip = 1;
                    break;
                case "1/3":
                    Oscilloscope.Skip = 2;
                    break;
                case "1/4":
                    Oscilloscope.Skip = 3;
                    break;
                case "1/5":
                    Oscilloscope.Skip = 4;
                    break;

            }
        }

        /// <summary>
        /// Ignores -1 and any index beyond the list; a valid new index raises SelectedIndexChanged,
        /// so Skip and the owner's callback follow.
        /// </summary>
        public void SetTakeSampleControl(int index)
        {
            if (index != -1)
            {
                if (toolStripCmbSample.Items.Count > index)
                    toolStripCmbSample.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Skip is always updated from the text; the owner's callback, the redraw and the refresh
        /// run only once UpdateDataAcquisitionTakeSample is set.
        /// </summary>
        private void toolStripCmbSample_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSkip(((ToolStripComboBox)sender).Text);
            if (UpdateDataAcquisitionTakeSample != null)
            {
                UpdateDataAcquisitionTakeSample(toolStripCmbSample.SelectedIndex);

                Oscilloscope.Invalidate();
                RefreshWindow_Event(null, new RefreshRoughWindow());
            }
        }

        /// <summary>
        /// Receives the new combo box index so the owner can apply the same sample choice.
        /// </summary>
        public delegate void TakeSample_Changed(int i);
        private TakeSample_Changed _UpdateDataAcquisitionTakeSample = null;
        public TakeSample_Changed UpdateDataAcquisitionTakeSample
        {
            get { return _UpdateDataAcquisitionTakeSample; }
            set { _UpdateDataAcquisitionTakeSample = value; }
        }

        /// <summary>
        /// Toggles one zoom window: if it is already active and checked it is unchecked, leaving
        /// ActiveZoomWindow as it was; otherwise it is checked, made active and redrawn. For
        /// example, with window 2 active and checked, CheckZoomWindow2 unchecks it and
        /// CheckZoomWindow3 makes window 3 active.
        /// </summary>
        private void HandleZoomCheckBoxEvents(int zoomWindowNo, CheckBox chk)
        {
            if ((OscilloscopeZoomingPanel.ActiveZoomWindow == zoomWindowNo) && (chk.Checked == true))
                chk.Checked = false;
            else
            {
                chk.Checked = true;
                OscilloscopeZoomingPanel.ActiveZoomWindow = zoomWindowNo;
                Oscilloscope.Invalidate();
            }
        }
        public void CheckZoomWindow1()
        {
            HandleZoomCheckBoxEvents(1, oscilloscopeZoomingPanel1.Chk_Zoom1);
        }

        public void CheckZoomWindow2()
        {
            HandleZoomCheckBoxEvents(2, oscilloscopeZoomingPanel1.Chk_Zoom2);
        }

        public void CheckZoomWindow3()
        {
            HandleZoomCheckBoxEvents(3, oscilloscopeZoomingPanel1.Chk_Zoom3);
        }

        public void CheckZoomWindow4()
        {
            HandleZoomCheckBoxEvents(4, oscilloscopeZoomingPanel1.Chk_Zoom4);
        }

        /// <summary>
        /// Lets the owner handle command keys for this window.
        /// </summary>
        internal DelProcessKeyStroke ProcessKeyStroke
        {
            get { return _processKeyStroke; }
            set { _processKeyStroke = value; }
        }

        private DelProcessKeyStroke _processKeyStroke = null;
        /// <summary>
        /// When the hook is set, a true result marks the key handled and a false one passes it to
        /// the base form. With no hook, oResult stays true, so every command key is reported
        /// handled and the base processing never runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool oResult = true;
            if (ProcessKeyStroke != null)
                oResult = ProcessKeyStroke(keyData);

            if (!oResult)
                oResult = base.ProcessCmdKey(ref msg, keyData);
            return oResult;
        }

        /// <summary>
        /// ZoomOut passes 1 and ZoomIn passes -1 to ZoomSelectedWindow, and only while
        /// ActiveZoomWindow is above 0.
        /// </summary>
        public void ZoomOut()
        {
            if (OscilloscopeZoomingPanel.ActiveZoomWindow > 0)
            {
                Oscilloscope.ZoomSelectedWindow(1);
            }
        }
        public void ZoomIn()
        {
            if (OscilloscopeZoomingPanel.ActiveZoomWindow > 0)
            {

                Oscilloscope.ZoomSelectedWindow(-1);
            }
        }

        /// <summary>
        /// The move calls pass 1 for right and -1 for left, and do nothing while ActiveZoomWindow
        /// is 0.
        /// </summary>
        public void MoveSelectedZoomWindowRight()
        {
            if (OscilloscopeZoomingPanel.ActiveZoomWindow > 0)
                Oscilloscope.MoveSelectedZoomWindow(1);
        }
        public void MoveSelectedZoomWindowLeft()
        {
            if (OscilloscopeZoomingPanel.ActiveZoomWindow > 0)
                Oscilloscope.MoveSelectedZoomWindow(-1);
        }
    }
}
