namespace IncircuitScope
{
    partial class MainScopeWindow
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
            this.toolStripZoomWindow = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCmbSample = new System.Windows.Forms.ToolStripComboBox();
            this.oscilloscopeMain = new OscilloscopeControl.Oscilloscope();
            this.oscilloscopeChannelData1 = new OscilloscopeControl.OscilloscopeChannelData();
            this.toolStripZoomWindow.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripZoomWindow
            // 
            this.toolStripZoomWindow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStripZoomWindow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSave,
            this.toolStripSeparator1,
            this.toolStripButtonLoad,
            this.toolStripSeparator2,
            this.toolStripCmbSample});
            this.toolStripZoomWindow.Location = new System.Drawing.Point(0, 0);
            this.toolStripZoomWindow.Name = "toolStripZoomWindow";
            this.toolStripZoomWindow.Size = new System.Drawing.Size(819, 26);
            this.toolStripZoomWindow.TabIndex = 2;
            this.toolStripZoomWindow.Text = "toolStripZoomWindow";
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSave.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(35, 23);
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButtonLoad
            // 
            this.toolStripButtonLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLoad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonLoad.Name = "toolStripButtonLoad";
            this.toolStripButtonLoad.Size = new System.Drawing.Size(37, 23);
            this.toolStripButtonLoad.Text = "Load";
            this.toolStripButtonLoad.Click += new System.EventHandler(this.toolStripButtonLoad_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripCmbSample
            // 
            this.toolStripCmbSample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripCmbSample.Name = "toolStripCmbSample";
            this.toolStripCmbSample.Size = new System.Drawing.Size(75, 26);
            this.toolStripCmbSample.SelectedIndexChanged += new System.EventHandler(this.toolStripCmbSample_SelectedIndexChanged);
            // 
            // oscilloscopeMain
            // 
            this.oscilloscopeMain.ActiveRecords = 2048D;
            this.oscilloscopeMain.BackColor = System.Drawing.Color.Transparent;
            this.oscilloscopeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oscilloscopeMain.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oscilloscopeMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oscilloscopeMain.GridlineColor = System.Drawing.Color.LimeGreen;
            this.oscilloscopeMain.Name = "oscilloscopeMain";
            this.oscilloscopeMain.OscilloscopeAreaColor = System.Drawing.Color.White;
            this.oscilloscopeMain.TabIndex = 0;
            this.oscilloscopeMain.XAxisColor = System.Drawing.Color.LimeGreen;
            this.oscilloscopeMain.YAxisColor = System.Drawing.Color.Green;
            // 
            // oscilloscopeChannelData1
            // 
            this.oscilloscopeChannelData1.AutoScroll = true;
            this.oscilloscopeChannelData1.BackColor = System.Drawing.Color.Transparent;
            this.oscilloscopeChannelData1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oscilloscopeChannelData1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oscilloscopeChannelData1.Name = "oscilloscopeChannelData1";
            this.oscilloscopeChannelData1.Size = new System.Drawing.Size(819, 205);
            this.oscilloscopeChannelData1.TabIndex = 1;
            // 
            // MainScopeWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(12, 12, 12);
            this.ClientSize = new System.Drawing.Size(819, 468);
            // The plot is added first so that it fills what the tool strip and the channel data
            // panel leave free.
            this.Controls.Add(this.oscilloscopeMain);
            this.Controls.Add(this.toolStripZoomWindow);
            this.Controls.Add(this.oscilloscopeChannelData1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MainScopeWindow";
            this.Text = "Zoom Window";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainScopeWindow_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.MainScopeWindow_VisibleChanged);
            this.toolStripZoomWindow.ResumeLayout(false);
            this.toolStripZoomWindow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private OscilloscopeControl.OscilloscopeChannelData oscilloscopeChannelData1;
        private OscilloscopeControl.Oscilloscope oscilloscopeMain;
        private System.Windows.Forms.ToolStrip toolStripZoomWindow;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox toolStripCmbSample;
        private System.Windows.Forms.ToolStripButton tsbChannelMain;
    }
}
