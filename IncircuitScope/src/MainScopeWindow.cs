using System;
using System.IO;
using System.Windows.Forms;
using OscilloscopeControl;

namespace IncircuitScope
{
    /// <summary>
    /// One of the four zoom windows. It is built like the rough window, but its plot shows the
    /// part of the record that the owner selects, and saving, loading and applying the sample
    /// thinning are left to the owner through the delegates below.
    /// </summary>
    public partial class MainScopeWindow : Form
    {
        /// <summary>
        /// Entry n shows every (n+1)th sample, so the selected index is the skip value itself
        /// (the order of ETakeSample).
        /// </summary>
        private string[] samples = new string[] { "All", "1/2", "1/3", "1/4", "1/5" };

        public MainScopeWindow()
        {
            InitializeComponent();

            // The plot writes its min/max and cursor values into this panel.
            this.oscilloscopeMain.OscilloscopeChannelData = this.oscilloscopeChannelData1;

            this.toolStripCmbSample.Items.AddRange(samples);
            // NotifySkipChanged is still null here, so this only selects "All".
            this.toolStripCmbSample.SelectedIndex = 0;
        }

        public class SkipValue : EventArgs
        {
            public SkipValue(byte windowNumber, int skip)
            {
                WindowNumber = windowNumber;
                Skip = skip;
            }

            public byte WindowNumber { get; private set; }
            public int Skip { get; private set; }
        }

        public delegate void DelSaveZoomProject(Oscilloscope oscilloscope, string fileName);
        public delegate void DelLoadCSV1(string fileName);

        private DelSaveZoomProject _SaveZoomProject;
        public DelSaveZoomProject SaveZoomProject
        {
            get { return _SaveZoomProject; }
            set { _SaveZoomProject = value; }
        }

        private DelLoadCSV1 _LoadCSV1;
        public DelLoadCSV1 LoadCSV1
        {
            get { return _LoadCSV1; }
            set { _LoadCSV1 = value; }
        }

        private EventHandler _NotifySkipChanged;
        public EventHandler NotifySkipChanged
        {
            get { return _NotifySkipChanged; }
            set { _NotifySkipChanged = value; }
        }

        private byte _WindowNumber;
        /// <summary>
        /// 0 to 3. It names the window in SkipValue and in the title ("Zoom Window 1" for 0).
        /// </summary>
        public byte WindowNumber
        {
            get { return _WindowNumber; }
            set
            {
                _WindowNumber = value;
                Text = "Zoom Window " + (value + 1).ToString();
            }
        }

        private bool _CloseForm = false;
        public bool CloseForm
        {
            get { return _CloseForm; }
            set { _CloseForm = value; }
        }

        public ToolStripButton TsbChannelMain
        {
            set { tsbChannelMain = value; }
        }

        public Oscilloscope Oscilloscope
        {
            get { return this.oscilloscopeMain; }
        }
        public OscilloscopeChannelData OscilloscopeChannelDate
        {
            get { return this.oscilloscopeChannelData1; }
        }
        public ToolStrip ToolStripZoomWindow
        {
            get { return this.toolStripZoomWindow; }
        }

        private void MainScopeWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the window, as for the rough window, until the owner sets
            // CloseForm.
            if (CloseForm == false)
            {
                Hide();
                e.Cancel = true;
            }
        }

        private void MainScopeWindow_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the owner's toolbar button in step with the window's visibility.
            if (tsbChannelMain != null)
                tsbChannelMain.Checked = Visible;
        }

        public void SetTakeSampleControl(int index)
        {
            // Ignores -1 (no selection) and any index past the end of the list.
            if (index != -1)
            {
                if (toolStripCmbSample.Items.Count > index)
                    toolStripCmbSample.SelectedIndex = index;
            }
        }

        private void toolStripCmbSample_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The owner sets the plot's Skip and repaints it.
            if (NotifySkipChanged != null)
                NotifySkipChanged(this, new SkipValue(WindowNumber, toolStripCmbSample.SelectedIndex));
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "ICS_Wave Data File(*.csv1)|*.csv1|Comma Separated File(*.csv)|*.csv";

            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                string extension = Path.GetExtension(sfd.FileName).ToLower();
                // The owner writes the .csv1 file (settings, raw points, zoom states) under the
                // given name and then this window's visible range as CSV under the same name with
                // the extension .csv. For a .csv name the CSV replaces the first file, so only
                // the CSV is left.
                if (".csv1" == extension || ".csv" == extension)
                    SaveZoomProject(Oscilloscope, sfd.FileName);
            }
        }

        private void toolStripButtonLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "csv1 Files (*.csv1)|*.csv1|All Files (*.*)|*.*";

            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only ".csv1" files can be loaded back. Plain CSV output cannot be reloaded.
                if (".csv1" == Path.GetExtension(fileDialog.FileName).ToLower())
                    LoadCSV1(fileDialog.FileName);
                else
                    MessageBox.Show("Invalid File Extension", Application.ProductName);
            }
        }
    }
}
