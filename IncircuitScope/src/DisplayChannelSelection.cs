using System;
using System.Windows.Forms;

namespace IncircuitScope
{
    /// <summary>
    /// The dialog of the D key: one check box per channel that switches the channel's display in
    /// the rough window. Its boxes start from the owner's boxes (SetCheckBoxes) and each change
    /// is reported to the owner's handler (SetCheckBoxEvents) with the channel index in Tag.
    /// </summary>
    public class DisplayChannelSelection : Form
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox[] chkChannels;
        private Button btnOK;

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
            this.chkChannels = new System.Windows.Forms.CheckBox[8];
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkCH1 .. chkCH8
            // 
            for (int i = 0; i < 8; i++)
            {
                this.chkChannels[i] = new System.Windows.Forms.CheckBox();
                this.chkChannels[i].AutoSize = true;
                this.chkChannels[i].Location = new System.Drawing.Point(16 + (i % 4) * 64, 16 + (i / 4) * 28);
                this.chkChannels[i].Name = "chkCH" + (i + 1).ToString();
                this.chkChannels[i].TabIndex = i;
                this.chkChannels[i].Tag = i;
                this.chkChannels[i].Text = "CH " + (i + 1).ToString();
                this.chkChannels[i].UseVisualStyleBackColor = true;
                this.Controls.Add(this.chkChannels[i]);
            }
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(189, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // DisplayChannelSelection
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(276, 115);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplayChannelSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Display Channels";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DisplayChannelSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the state of the owner's boxes (index = channel) into this form's boxes. It is
        /// called before SetCheckBoxEvents, so the copy reports nothing.
        /// </summary>
        public void SetCheckBoxes(CheckBox[] checkBoxes)
        {
            for (int i = 0; i < chkChannels.Length && i < checkBoxes.Length; i++)
            {
                chkChannels[i].Checked = checkBoxes[i].Checked;
                chkChannels[i].Enabled = checkBoxes[i].Enabled;
            }
        }

        public void SetCheckBoxEvents(EventHandler checkedChanged)
        {
            foreach (CheckBox chk in chkChannels)
                chk.CheckedChanged += checkedChanged;
        }
    }
}
