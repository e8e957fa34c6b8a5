using System;
using System.Drawing;
using System.Windows.Forms;

namespace UpDownControl
{
    /// <summary>
    /// Text box with an up and a down button, shared by DUDControl and UpdownBox. A button sets
    /// Value to the next step (kept within Minimum..Maximum) and then raises UpButtonclick or
    /// DownButtonclick, so handlers read the stepped Value. Leaving the text box, or Enter in it,
    /// takes the typed text as Value and raises TextBoxTextLeave. Clicks on any part raise this
    /// control's Click, and focus on any part raises its Enter.
    /// </summary>
    public abstract class SpinBoxBase : UserControl
    {
        public delegate void Upclick(object sender, EventArgs e);
        public delegate void Downclick(object sender, EventArgs e);
        public delegate void leave(object sender, EventArgs e);

        public event Upclick UpButtonclick;
        public event Downclick DownButtonclick;
        public event leave TextBoxTextLeave;

        protected readonly TextBox textBox = new TextBox();
        private readonly Panel panelButtons = new Panel();
        private readonly Button btnUp = new Button();
        private readonly Button btnDown = new Button();
        private double _value;
        private double _minimum;
        private double _maximum = 100;

        protected SpinBoxBase()
        {
            foreach (Button button in new Button[] { btnUp, btnDown })
            {
                button.TabStop = false;
                button.Paint += new PaintEventHandler(ArrowButton_Paint);
                button.Click += new EventHandler(Part_Click);
            }
            btnUp.Dock = DockStyle.Top;
            btnDown.Dock = DockStyle.Fill;
            btnUp.Click += new EventHandler(btnUp_Click);
            btnDown.Click += new EventHandler(btnDown_Click);
            panelButtons.Dock = DockStyle.Right;
            panelButtons.Width = 17;
            panelButtons.Controls.Add(btnDown);
            panelButtons.Controls.Add(btnUp);

            textBox.Dock = DockStyle.Fill;
            textBox.TextAlign = HorizontalAlignment.Right;
            textBox.Click += new EventHandler(Part_Click);
            textBox.Leave += new EventHandler(textBox_Leave);
            textBox.KeyDown += new KeyEventHandler(textBox_KeyDown);
            Controls.Add(textBox);
            Controls.Add(panelButtons);
            textBox.Text = FormatValue(_value);
        }

        /// <summary>
        /// Setting a value outside Minimum..Maximum stores the nearer bound; NaN keeps the old
        /// value. The text box shows the result.
        /// </summary>
        public double Value
        {
            get { return _value; }
            set
            {
                if (!double.IsNaN(value))
                {
                    _value = Math.Max(_minimum, Math.Min(_maximum, value));
                }
                textBox.Text = FormatValue(_value);
            }
        }

        /// <summary>
        /// Bounds apply from the next Value set; callers set them before Value.
        /// </summary>
        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; }
        }

        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; }
        }

        protected abstract string FormatValue(double value);

        protected abstract double ParseText(string text);

        protected abstract double NextValue(double value, bool up);

        /// <summary>
        /// Takes the typed text as Value, shows it as stored and raises TextBoxTextLeave.
        /// </summary>
        private void CommitText()
        {
            Value = ParseText(textBox.Text);
            if (TextBoxTextLeave != null)
            {
                TextBoxTextLeave(this, EventArgs.Empty);
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            CommitText();
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                CommitText();
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            Value = NextValue(_value, true);
            if (UpButtonclick != null)
            {
                UpButtonclick(this, EventArgs.Empty);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            Value = NextValue(_value, false);
            if (DownButtonclick != null)
            {
                DownButtonclick(this, EventArgs.Empty);
            }
        }

        private void Part_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void ArrowButton_Paint(object sender, PaintEventArgs e)
        {
            Button button = (Button)sender;
            int cx = button.Width / 2;
            int cy = button.Height / 2;
            int d = Math.Max(2, Math.Min(button.Width, button.Height) / 4);
            int h = (button == btnUp) ? -(d + 1) / 2 : (d + 1) / 2;
            Point[] arrow = new Point[] { new Point(cx - d, cy - h), new Point(cx + d, cy - h), new Point(cx, cy + h) };
            using (Brush brush = new SolidBrush(button.Enabled ? SystemColors.ControlText : SystemColors.GrayText))
            {
                e.Graphics.FillPolygon(brush, arrow);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            btnUp.Height = panelButtons.ClientSize.Height / 2;
            base.OnLayout(e);
        }
    }
}
