/*
 * Provides a strip of four colour-coded zoom check boxes and four cursor check boxes (vertical A/B
 * and horizontal A/B), and turns their clicks into shared state and events for the rest of the
 * oscilloscope. Each box has two CheckedChanged handlers. The one wired in InitializeComponent
 * runs first and updates the active zoom window or the static CurSorStatus flags. The one wired in
 * the constructor then raises this control's public events. Subscribers can therefore read
 * ActiveZoomWindow or CurSorStatus inside their handlers and see the new value.
 */
namespace OscilloscopeControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class OscilloscopeZoomingPanel : UserControl
    {
        public delegate void ChekBoxChanged(object sender, EventArgs e);

        public delegate void CursorAChekBoxChanged(object sender, EventArgs e);

        public delegate void CursorBChekBoxChanged(object sender, EventArgs e);

        public delegate void CursorBtnChange(object sender, EventArgs e);

        public delegate void CursorCChekBoxChanged(object sender, EventArgs e);

        public delegate void CursorDChekBoxChanged(object sender, EventArgs e);

        /// <summary>
        /// Number of the zoom window most recently checked, 1 to 4, or 0 when none is active;
        /// maintained by SetActiveWindow.
        /// </summary>
        private int activeZoomWindow;
        private IContainer components = null;
        /// <summary>
        /// Cursor boxes in the order A, B, C, D, where C and D are the boxes captioned A and B
        /// under Hor.
        /// </summary>
        private CheckBox[] CurSorChkBox;
        private CheckBox Chk_CurSorA;
        private CheckBox Chk_CurSorB;
        private CheckBox Chk_CurSorC;
        private CheckBox Chk_CurSorD;
        public CheckBox Chk_Zoom1;
        public CheckBox Chk_Zoom2;
        public CheckBox Chk_Zoom3;
        public CheckBox Chk_Zoom4;
        /// <summary>
        /// Zoom boxes in the order Zoom1 to Zoom4, so array slot i holds window i+1.
        /// </summary>
        private CheckBox[] ZoomChkBox;
        /// <summary>
        /// Backing multicast lists for the events below; each raising method checks for null before
        /// invoking.
        /// </summary>
        private ChekBoxChanged CheckBoxChangedEvent;
        private CursorAChekBoxChanged CurSorACheckBoxChangedEvent;
        private CursorBChekBoxChanged CurSorBCheckBoxChangedEvent;
        private CursorCChekBoxChanged CurSorCCheckBoxChangedEvent;
        private CursorDChekBoxChanged CurSorDCheckBoxChangedEvent;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;

        /// <summary>
        /// The accessors combine into and remove from the private field that Check_Changed invokes.
        /// </summary>
        public event ChekBoxChanged CheckBoxChanged
        {
            add
            {
                this.CheckBoxChangedEvent = (ChekBoxChanged)Delegate.Combine(this.CheckBoxChangedEvent, value);
            }
            remove
            {
                this.CheckBoxChangedEvent = (ChekBoxChanged)Delegate.Remove(this.CheckBoxChangedEvent, value);
            }
        }

        public event CursorAChekBoxChanged CurSorACheckBoxChanged
        {
            add
            {
                this.CurSorACheckBoxChangedEvent = (CursorAChekBoxChanged)Delegate.Combine(this.CurSorACheckBoxChangedEvent, value);
            }
            remove
            {
                this.CurSorACheckBoxChangedEvent = (CursorAChekBoxChanged)Delegate.Remove(this.CurSorACheckBoxChangedEvent, value);
            }
        }

        public event CursorBChekBoxChanged CurSorBCheckBoxChanged
        {
            add
            {
                this.CurSorBCheckBoxChangedEvent = (CursorBChekBoxChanged)Delegate.Combine(this.CurSorBCheckBoxChangedEvent, value);
            }
            remove
            {
                this.CurSorBCheckBoxChangedEvent = (CursorBChekBoxChanged)Delegate.Remove(this.CurSorBCheckBoxChangedEvent, value);
            }
        }

        public event CursorCChekBoxChanged CurSorCCheckBoxChanged
        {
            add
            {
                this.CurSorCCheckBoxChangedEvent = (CursorCChekBoxChanged)Delegate.Combine(this.CurSorCCheckBoxChangedEvent, value);
            }
            remove
            {
                this.CurSorCCheckBoxChangedEvent = (CursorCChekBoxChanged)Delegate.Remove(this.CurSorCCheckBoxChangedEvent, value);
            }
        }

        public event CursorDChekBoxChanged CurSorDCheckBoxChanged
        {
            add
            {
                this.CurSorDCheckBoxChangedEvent = (CursorDChekBoxChanged)Delegate.Combine(this.CurSorDCheckBoxChangedEvent, value);
            }
            remove
            {
                this.CurSorDCheckBoxChangedEvent = (CursorDChekBoxChanged)Delegate.Remove(this.CurSorDCheckBoxChangedEvent, value);
            }
        }

        public int ActiveZoomWindow
        {
            get
            {
                return this.activeZoomWindow;
            }
            set
            {
                // Accepts any value without touching the check boxes; the next zoom click
                // overwrites or clears it through SetActiveWindow.
                this.activeZoomWindow = value;
            }
        }

        public OscilloscopeZoomingPanel()
        {
            // This must run first, because the arrays below reference controls created there, and
            // handlers added here fire after the ones wired inside it.
            this.InitializeComponent();
            this.ZoomChkBox = new CheckBox[] { this.Chk_Zoom1, this.Chk_Zoom2, this.Chk_Zoom3, this.Chk_Zoom4 };
            this.CurSorChkBox = new CheckBox[] { this.Chk_CurSorA, this.Chk_CurSorB, this.Chk_CurSorC, this.Chk_CurSorD };
            this.Chk_CurSorA.CheckedChanged += new EventHandler(this.CurSorACheck_BoxChanged);
            this.Chk_CurSorB.CheckedChanged += new EventHandler(this.CurSorBCheck_BoxChanged);
            this.Chk_CurSorC.CheckedChanged += new EventHandler(this.CurSorCCheck_BoxChanged);
            this.Chk_CurSorD.CheckedChanged += new EventHandler(this.CurSorDCheck_BoxChanged);
            // Every zoom box shares Check_Changed, so a click on any of them raises the same
            // CheckBoxChanged event.
            for (int index = 0; index < 4; index++)
            {
                this.ZoomChkBox[index].CheckedChanged += new EventHandler(this.Check_Changed);
            }
        }

        /// <summary>
        /// The index is 1-based: 1 to 4 map to A, B, C, D, and 0 or anything above 4 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool CurSorChangeStatus(int index)
        {
            return this.CurSorChkBox[index - 1].Checked;
        }

        /// <summary>
        /// The index is 1-based: 1 maps to Zoom1 and 4 to Zoom4, and anything outside 1 to 4 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool CheckBoxStatus(int index)
        {
            return this.ZoomChkBox[index - 1].Checked;
        }

        private void Check_Changed(object sender, EventArgs e)
        {
            if (this.CheckBoxChangedEvent != null)
            {
                // Reports all four zoom boxes, one call each with the box as sender and null args.
                // A subscriber thus sees every box's state whichever one changed, and a single
                // click yields four calls.
                for (int index = 0; index < 4; index++)
                {
                    this.CheckBoxChangedEvent(this.ZoomChkBox[index], null);
                }
            }
        }

        /// <summary>
        /// Raises the event with the box itself as sender and null args. CurSorStatus already holds
        /// the new value because Chk_CurSorA_CheckedChanged was subscribed earlier.
        /// </summary>
        private void CurSorACheck_BoxChanged(object sender, EventArgs e)
        {
            if (this.CurSorACheckBoxChangedEvent != null)
            {
                this.CurSorACheckBoxChangedEvent(this.Chk_CurSorA, null);
            }
        }

        private void CurSorBCheck_BoxChanged(object sender, EventArgs e)
        {
            if (this.CurSorBCheckBoxChangedEvent != null)
            {
                this.CurSorBCheckBoxChangedEvent(this.Chk_CurSorB, null);
            }
        }

        private void CurSorCCheck_BoxChanged(object sender, EventArgs e)
        {
            if (this.CurSorCCheckBoxChangedEvent != null)
            {
                this.CurSorCCheckBoxChangedEvent(this.Chk_CurSorC, null);
            }
        }

        private void CurSorDCheck_BoxChanged(object sender, EventArgs e)
        {
            if (this.CurSorDCheckBoxChangedEvent != null)
            {
                this.CurSorDCheckBoxChangedEvent(this.Chk_CurSorD, null);
            }
        }

        /// <summary>
        /// Checking a box makes it active, while unchecking clears the active window only if that
        /// box was the active one. For example, checking 2 gives 2 and checking 3 gives 3;
        /// unchecking 2 then leaves 3, and unchecking 3 gives 0.
        /// </summary>
        private void SetActiveWindow(CheckBox chk, int windowNo)
        {
            if (chk.Checked)
            {
                this.activeZoomWindow = windowNo;
            }
            else if (this.activeZoomWindow == windowNo)
            {
                this.activeZoomWindow = 0;
            }
        }

        private void Chk_Zoom1_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckBoxStatus(1);
            this.SetActiveWindow(this.Chk_Zoom1, 1);
        }

        private void Chk_Zoom2_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckBoxStatus(2);
            this.SetActiveWindow(this.Chk_Zoom2, 2);
        }

        private void Chk_Zoom3_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckBoxStatus(3);
            this.SetActiveWindow(this.Chk_Zoom3, 3);
        }

        private void Chk_Zoom4_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckBoxStatus(4);
            this.SetActiveWindow(this.Chk_Zoom4, 4);
        }

        /// <summary>
        /// Only boxes whose state actually changes fire their handlers. Checking all four from none
        /// raises CheckBoxChanged 16 times and leaves ActiveZoomWindow at 4. Unchecking all from
        /// that state ends at 0 once Zoom4 clears.
        /// </summary>
        public void CheckAllCheckBox(bool Chkstatus)
        {
            this.Chk_Zoom1.Checked = Chkstatus;
            this.Chk_Zoom2.Checked = Chkstatus;
            this.Chk_Zoom3.Checked = Chkstatus;
            this.Chk_Zoom4.Checked = Chkstatus;
        }

        public void SetColor(Color BackColor)
        {
            // Changes only the panel background; the check boxes keep the colours set explicitly
            // in InitializeComponent.
            this.BackColor = BackColor;
        }

        private void Chk_CurSorA_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the shared static flag; this runs before CurSorACheck_BoxChanged raises the
            // public event.
            CurSorStatus.CurSorASelect = this.Chk_CurSorA.Checked;
        }

        private void Chk_CurSorB_CheckedChanged(object sender, EventArgs e)
        {
            CurSorStatus.CurSorBSelect = this.Chk_CurSorB.Checked;
        }

        private void Chk_CurSorC_CheckedChanged(object sender, EventArgs e)
        {
            // Box C is captioned A under Hor, so this flag tracks the horizontal A cursor, and box
            // D's flag tracks horizontal B.
            CurSorStatus.CurSorCSelect = this.Chk_CurSorC.Checked;
        }

        private void Chk_CurSorD_CheckedChanged(object sender, EventArgs e)
        {
            CurSorStatus.CurSorDSelect = this.Chk_CurSorD.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the state-updating handlers. Layout is
        /// suspended while children are added and resumed at the end, so the panel is laid out once
        /// rather than after every addition.
        /// </summary>
        private void InitializeComponent()
        {
            this.Chk_Zoom4 = new CheckBox();
            this.Chk_Zoom3 = new CheckBox();
            this.Chk_Zoom2 = new CheckBox();
            this.Chk_Zoom1 = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.Chk_CurSorD = new CheckBox();
            this.Chk_CurSorC = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.Chk_CurSorB = new CheckBox();
            this.Chk_CurSorA = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.Chk_Zoom4.AutoSize = true;
            this.Chk_Zoom4.BackColor = Color.Yellow;
            this.Chk_Zoom4.ForeColor = Color.Black;
            this.Chk_Zoom4.Location = new Point(0xcd, 20);
            this.Chk_Zoom4.Name = "Chk_Zoom4";
            this.Chk_Zoom4.Size = new Size(0x3a, 0x11);
            this.Chk_Zoom4.TabIndex = 0x11;
            this.Chk_Zoom4.Text = "Zoom4";
            this.Chk_Zoom4.UseVisualStyleBackColor = false;
            this.Chk_Zoom4.CheckedChanged += new EventHandler(this.Chk_Zoom4_CheckedChanged);
            this.Chk_Zoom3.AutoSize = true;
            this.Chk_Zoom3.BackColor = Color.Lime;
            this.Chk_Zoom3.ForeColor = Color.Black;
            this.Chk_Zoom3.Location = new Point(0x8b, 20);
            this.Chk_Zoom3.Name = "Chk_Zoom3";
            this.Chk_Zoom3.Size = new Size(0x3a, 0x11);
            this.Chk_Zoom3.TabIndex = 0x10;
            this.Chk_Zoom3.Text = "Zoom3";
            this.Chk_Zoom3.UseVisualStyleBackColor = false;
            this.Chk_Zoom3.CheckedChanged += new EventHandler(this.Chk_Zoom3_CheckedChanged);
            this.Chk_Zoom2.AutoSize = true;
            this.Chk_Zoom2.BackColor = Color.Cyan;
            this.Chk_Zoom2.ForeColor = Color.Black;
            this.Chk_Zoom2.Location = new Point(0x49, 20);
            this.Chk_Zoom2.Name = "Chk_Zoom2";
            this.Chk_Zoom2.Size = new Size(0x3a, 0x11);
            this.Chk_Zoom2.TabIndex = 15;
            this.Chk_Zoom2.Text = "Zoom2";
            this.Chk_Zoom2.UseVisualStyleBackColor = false;
            this.Chk_Zoom2.CheckedChanged += new EventHandler(this.Chk_Zoom2_CheckedChanged);
            this.Chk_Zoom1.AutoSize = true;
            this.Chk_Zoom1.BackColor = Color.Red;
            this.Chk_Zoom1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Chk_Zoom1.ForeColor = Color.Black;
            this.Chk_Zoom1.Location = new Point(7, 20);
            this.Chk_Zoom1.Name = "Chk_Zoom1";
            this.Chk_Zoom1.Size = new Size(0x3a, 0x11);
            this.Chk_Zoom1.TabIndex = 14;
            this.Chk_Zoom1.Text = "Zoom1";
            this.Chk_Zoom1.UseVisualStyleBackColor = false;
            this.Chk_Zoom1.CheckedChanged += new EventHandler(this.Chk_Zoom1_CheckedChanged);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.ForeColor = Color.Orange;
            this.groupBox1.Location = new Point(0x120, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xf7, 0x3b);
            this.groupBox1.TabIndex = 0x12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cursors";
            this.groupBox3.Controls.Add(this.Chk_CurSorD);
            this.groupBox3.Controls.Add(this.Chk_CurSorC);
            this.groupBox3.ForeColor = Color.Orange;
            this.groupBox3.Location = new Point(0x8d, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x49, 0x2e);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hor";
            this.Chk_CurSorD.AutoSize = true;
            this.Chk_CurSorD.BackColor = Color.Black;
            this.Chk_CurSorD.Location = new Point(0x22, 0x19);
            this.Chk_CurSorD.Name = "Chk_CurSorD";
            this.Chk_CurSorD.Size = new Size(0x20, 0x11);
            this.Chk_CurSorD.TabIndex = 5;
            this.Chk_CurSorD.Text = "B";
            this.Chk_CurSorD.UseVisualStyleBackColor = false;
            this.Chk_CurSorD.CheckedChanged += new EventHandler(this.Chk_CurSorD_CheckedChanged);
            this.Chk_CurSorC.AutoSize = true;
            this.Chk_CurSorC.BackColor = Color.Black;
            this.Chk_CurSorC.Location = new Point(0x22, 10);
            this.Chk_CurSorC.Name = "Chk_CurSorC";
            this.Chk_CurSorC.Size = new Size(0x20, 0x11);
            this.Chk_CurSorC.TabIndex = 4;
            this.Chk_CurSorC.Text = "A";
            this.Chk_CurSorC.UseVisualStyleBackColor = false;
            this.Chk_CurSorC.CheckedChanged += new EventHandler(this.Chk_CurSorC_CheckedChanged);
            this.groupBox2.Controls.Add(this.Chk_CurSorB);
            this.groupBox2.Controls.Add(this.Chk_CurSorA);
            this.groupBox2.ForeColor = Color.Orange;
            this.groupBox2.Location = new Point(0x31, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x49, 0x2e);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ver";
            this.Chk_CurSorB.AutoSize = true;
            this.Chk_CurSorB.BackColor = Color.Black;
            this.Chk_CurSorB.Location = new Point(0x22, 0x19);
            this.Chk_CurSorB.Name = "Chk_CurSorB";
            this.Chk_CurSorB.Size = new Size(0x20, 0x11);
            this.Chk_CurSorB.TabIndex = 3;
            this.Chk_CurSorB.Text = "B";
            this.Chk_CurSorB.UseVisualStyleBackColor = false;
            this.Chk_CurSorB.CheckedChanged += new EventHandler(this.Chk_CurSorB_CheckedChanged);
            this.Chk_CurSorA.AutoSize = true;
            this.Chk_CurSorA.BackColor = Color.Black;
            this.Chk_CurSorA.Location = new Point(0x22, 10);
            this.Chk_CurSorA.Name = "Chk_CurSorA";
            this.Chk_CurSorA.Size = new Size(0x20, 0x11);
            this.Chk_CurSorA.TabIndex = 2;
            this.Chk_CurSorA.Text = "A";
            this.Chk_CurSorA.UseVisualStyleBackColor = false;
            this.Chk_CurSorA.CheckedChanged += new EventHandler(this.Chk_CurSorA_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.Chk_Zoom4);
            base.Controls.Add(this.Chk_Zoom3);
            base.Controls.Add(this.Chk_Zoom2);
            base.Controls.Add(this.Chk_Zoom1);
            this.Font = new Font("Calibri", 8.25f);
            base.Name = "OscilloscopeZoomingPanel";
            base.Size = new Size(0x225, 0x3a);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
