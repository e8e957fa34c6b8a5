namespace IncircuitScope
{
    partial class RoughScopeWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoughScopeWindow));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTriggerStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripCmbSample = new System.Windows.Forms.ToolStripComboBox();
            this.oscilloscopeMain = new OscilloscopeControl.Oscilloscope();
            this.oscilloscopeZoomingPanel1 = new OscilloscopeControl.OscilloscopeZoomingPanel();
            this.oscilloscopeChannelData1 = new OscilloscopeControl.OscilloscopeChannelData();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSave,
            this.toolStripSeparator2,
            this.toolStripButtonLoad,
            this.toolStripProgressBar,
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.toolStripTriggerStatus,
            this.toolStripCmbSample});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(819, 26);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.CheckOnClick = true;
            this.toolStripButtonSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(41, 23);
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButtonLoad
            // 
            this.toolStripButtonLoad.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripButtonLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLoad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLoad.Name = "toolStripButtonLoad";
            this.toolStripButtonLoad.Size = new System.Drawing.Size(37, 23);
            this.toolStripButtonLoad.Text = "Load";
            this.toolStripButtonLoad.Click += new System.EventHandler(this.toolStripButtonLoad_Click);
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.toolStripProgressBar.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 23);
            this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar.ToolTipText = "Status";
            this.toolStripProgressBar.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripLabel1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(89, 23);
            this.toolStripLabel1.Text = "Acquiring Data";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripTriggerStatus
            // 
            this.toolStripTriggerStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTriggerStatus.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripTriggerStatus.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTriggerStatus.Name = "toolStripTriggerStatus";
            this.toolStripTriggerStatus.Size = new System.Drawing.Size(81, 23);
            this.toolStripTriggerStatus.Text = "Trigger Status";
            // 
            // toolStripCmbSample
            // 
            this.toolStripCmbSample.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.toolStripCmbSample.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.toolStripCmbSample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripCmbSample.Name = "toolStripCmbSample";
            this.toolStripCmbSample.Size = new System.Drawing.Size(75, 26);
            this.toolStripCmbSample.SelectedIndexChanged += new System.EventHandler(this.toolStripCmbSample_SelectedIndexChanged);
            // 
            // oscilloscopeMain
            // 
            this.oscilloscopeMain.ActiveChannelIndex = 0;
            this.oscilloscopeMain.ActiveRecords = 2048D;
            this.oscilloscopeMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oscilloscopeMain.AutoScroll = true;
            this.oscilloscopeMain.BackColor = System.Drawing.Color.Transparent;
            this.oscilloscopeMain.CursorARecordIndex = 0;
            this.oscilloscopeMain.CursorBRecordIndex = 0;
            this.oscilloscopeMain.CursorCRecordIndex = 0D;
            this.oscilloscopeMain.CursorDRecordIndex = 0D;
            this.oscilloscopeMain.CursorMove = new bool[4];
            this.oscilloscopeMain.EXTTrigger = false;
            this.oscilloscopeMain.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oscilloscopeMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oscilloscopeMain.GridlineColor = System.Drawing.Color.LimeGreen;
            this.oscilloscopeMain.IsSubWindow = false;
            this.oscilloscopeMain.Location = new System.Drawing.Point(0, 25);
            this.oscilloscopeMain.MoveTrigerLevel = false;
            this.oscilloscopeMain.MoveTrigerPosition = false;
            this.oscilloscopeMain.MoveZoomWindow = null;
            this.oscilloscopeMain.Name = "oscilloscopeMain";
            this.oscilloscopeMain.NumberOfXDivisions = 10;
            this.oscilloscopeMain.NumberOfYDivisions = 10;
            this.oscilloscopeMain.OscilloscopeArea = new System.Drawing.Rectangle(50, 50, 719, 268);
            this.oscilloscopeMain.OscilloscopeAreaColor = System.Drawing.Color.White;
            this.oscilloscopeMain.OscilloscopeChannelData = null;
            this.oscilloscopeMain.OscilloscopeZoomingPanel = null;
            this.oscilloscopeMain.Position = 0D;
            this.oscilloscopeMain.RecordLength = ((uint)(2048u));
            this.oscilloscopeMain.RecordStart = ((uint)(0u));
            this.oscilloscopeMain.ResizeZoom = null;
            this.oscilloscopeMain.Sample = ((uint)(0u));
            this.oscilloscopeMain.SamplingTime = 1F;
            this.oscilloscopeMain.Size = new System.Drawing.Size(819, 348);
            this.oscilloscopeMain.Skip = 0;
            this.oscilloscopeMain.TabIndex = 4;
            this.oscilloscopeMain.TimePerDiv = "";
            this.oscilloscopeMain.TriggerChannelNumber = ((byte)(0));
            this.oscilloscopeMain.TriggerEdge = ((byte)(0));
            this.oscilloscopeMain.TriggerLevel = 0D;
            this.oscilloscopeMain.TriggerLevelChanged_Event = null;
            this.oscilloscopeMain.TriggerMode = ((byte)(0));
            this.oscilloscopeMain.TriggerPosition = "0.00";
            this.oscilloscopeMain.TriggerPositionChange = false;
            this.oscilloscopeMain.TriggerPositionChanged_Event = null;
            this.oscilloscopeMain.TriggerPositionRecordIndex = ((uint)(0u));
            this.oscilloscopeMain.TriggerSource = ((byte)(0));
            this.oscilloscopeMain.TriggerType = "";
            this.oscilloscopeMain.XAxisColor = System.Drawing.Color.LimeGreen;
            this.oscilloscopeMain.YAxisColor = System.Drawing.Color.Green;
            this.oscilloscopeMain.Zoom1MouseUpPosition = ((uint)(0u));
            this.oscilloscopeMain.Zoom1PositionChanged_Event = null;
            this.oscilloscopeMain.Zoom1PositionRecord = ((uint)(0u));
            this.oscilloscopeMain.Zoom1RPositionChanged_Event = null;
            this.oscilloscopeMain.Zoom1RPositionRecord = ((uint)(0u));
            this.oscilloscopeMain.Zoom1RStatus = false;
            this.oscilloscopeMain.Zoom2MouseUpPosition = ((uint)(0u));
            this.oscilloscopeMain.Zoom2PositionChanged_Event = null;
            this.oscilloscopeMain.Zoom2PositionRecord = ((uint)(0u));
            this.oscilloscopeMain.Zoom2RPositionChanged_Event = null;
            this.oscilloscopeMain.Zoom2RPositionRecord = ((uint)(0u));
            this.oscilloscopeMain.Zoom2RStatus = false;
            this.oscilloscopeMain.Zoom3MouseUpPosition = ((uint)(0u));
            this.oscilloscopeMain.Zoom3PositionChanged_Event = null;
            this.oscilloscopeMain.Zoom3PositionRecord = ((uint)(0u));
            this.oscilloscopeMain.Zoom3RPositionChanged_Event = null;
            this.oscilloscopeMain.Zoom3RPositionRecord = ((uint)(0u));
            this.oscilloscopeMain.Zoom3RStatus = false;
            this.oscilloscopeMain.Zoom4MouseUpPosition = ((uint)(0u));
            this.oscilloscopeMain.Zoom4PositionChanged_Event = null;
            this.oscilloscopeMain.Zoom4PositionRecord = ((uint)(0u));
            this.oscilloscopeMain.Zoom4RPositionChanged_Event = null;
            this.oscilloscopeMain.Zoom4RPositionRecord = ((uint)(0u));
            this.oscilloscopeMain.Zoom4RStatus = false;
            this.oscilloscopeMain.ZoomWindowMove = new bool[4];
            // 
            // oscilloscopeZoomingPanel1
            // 
            this.oscilloscopeZoomingPanel1.ActiveZoomWindow = 0;
            this.oscilloscopeZoomingPanel1.BackColor = System.Drawing.Color.Transparent;
            this.oscilloscopeZoomingPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oscilloscopeZoomingPanel1.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.oscilloscopeZoomingPanel1.Location = new System.Drawing.Point(0, 373);
            this.oscilloscopeZoomingPanel1.Name = "oscilloscopeZoomingPanel1";
            this.oscilloscopeZoomingPanel1.Size = new System.Drawing.Size(819, 60);
            this.oscilloscopeZoomingPanel1.TabIndex = 2;
            this.oscilloscopeZoomingPanel1.CheckBoxChanged += new OscilloscopeControl.OscilloscopeZoomingPanel.ChekBoxChanged(this.oscilloscopeZoomingPanel1_CheckBoxChanged);
            this.oscilloscopeZoomingPanel1.CurSorACheckBoxChanged += new OscilloscopeControl.OscilloscopeZoomingPanel.CursorAChekBoxChanged(this.oscilloscopeZoomingPanel1_CurSorACheckBoxChanged);
            this.oscilloscopeZoomingPanel1.CurSorBCheckBoxChanged += new OscilloscopeControl.OscilloscopeZoomingPanel.CursorBChekBoxChanged(this.oscilloscopeZoomingPanel1_CurSorBCheckBoxChanged);
            this.oscilloscopeZoomingPanel1.CurSorCCheckBoxChanged += new OscilloscopeControl.OscilloscopeZoomingPanel.CursorCChekBoxChanged(this.oscilloscopeZoomingPanel1_CurSorCCheckBoxChanged);
            this.oscilloscopeZoomingPanel1.CurSorDCheckBoxChanged += new OscilloscopeControl.OscilloscopeZoomingPanel.CursorDChekBoxChanged(this.oscilloscopeZoomingPanel1_CurSorDCheckBoxChanged);
            // 
            // oscilloscopeChannelData1
            // 
            this.oscilloscopeChannelData1.AutoScroll = true;
            this.oscilloscopeChannelData1.BackColor = System.Drawing.Color.Transparent;
            this.oscilloscopeChannelData1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oscilloscopeChannelData1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oscilloscopeChannelData1.Location = new System.Drawing.Point(0, 433);
            this.oscilloscopeChannelData1.Name = "oscilloscopeChannelData1";
            this.oscilloscopeChannelData1.Size = new System.Drawing.Size(819, 205);
            this.oscilloscopeChannelData1.TabIndex = 1;
            // 
            // RoughScopeWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(12, 12, 12);
            this.ClientSize = new System.Drawing.Size(819, 638);
            this.Controls.Add(this.oscilloscopeMain);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.oscilloscopeZoomingPanel1);
            this.Controls.Add(this.oscilloscopeChannelData1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RoughScopeWindow";
            this.Text = "Main Scope";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWatcherWindow_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.MainWatcherWindow_VisibleChanged);
            this.Resize += new System.EventHandler(this.RoughScopeWindow_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private OscilloscopeControl.OscilloscopeChannelData oscilloscopeChannelData1;
        private OscilloscopeControl.OscilloscopeZoomingPanel oscilloscopeZoomingPanel1;
        private OscilloscopeControl.Oscilloscope oscilloscopeMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoad;
        public System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripLabel toolStripTriggerStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox toolStripCmbSample;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ToolStripButton tsbChannelMain;
    }
}
