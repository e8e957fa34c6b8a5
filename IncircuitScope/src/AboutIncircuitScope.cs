/*
 * Builds a fixed-size about dialog in code: a product and version label, a read-only scrolling
 * text box for Description, and one OK button that serves as both accept and cancel button, so
 * Enter and Escape both close the dialog with DialogResult.OK.
 */
using System.Windows.Forms;

namespace IncircuitScope
{
    /// <summary>
    /// The about box: program name and version, and the hardware information the owner puts in
    /// Description. The owner opens it with placeholder text and replaces the text from the
    /// communication thread when the board answers, so the dialog may be open at that time.
    /// </summary>
    public class AboutIncircuitScope : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblProduct;
        private TextBox txtDescription;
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
            this.lblProduct = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(12, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(100, 13);
            this.lblProduct.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 36);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(360, 150);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(297, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // AboutIncircuitScope
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 231);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutIncircuitScope";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public AboutIncircuitScope()
        {
            InitializeComponent();
            Text = "About " + Application.ProductName;
            lblProduct.Text = Application.ProductName + "  Version " + Application.ProductVersion;
        }

        private string _Description = string.Empty;
        public string Description
        {
            get { return _Description; }
            set
            {
                // The field is stored before any marshaling, so the getter returns the new text at
                // once, even while the text box still shows the old one.
                _Description = value;
                // The answer of the board arrives on the communication thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(ShowDescription));
                else
                    ShowDescription();
            }
        }

        /// <summary>
        /// Runs on the UI thread only and reads the field when it runs, so if several queued calls
        /// pile up, each one shows the latest text.
        /// </summary>
        private void ShowDescription()
        {
            txtDescription.Text = _Description;
        }
    }
}
