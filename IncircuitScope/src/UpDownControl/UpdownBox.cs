using System;
using System.Windows.Forms;
using IncircuitScope;
using OscilloscopeControl;

namespace UpDownControl
{
    /// <summary>
    /// Time box in seconds, shown and typed in SI form such as "500u" or "20m". The buttons step
    /// through the 1-2-5 series (..., 10u, 20u, 50u, 100u, ...), the values the TimeDiv dialog
    /// offers; the optional select button runs btnSelect_Click.
    /// </summary>
    public class UpdownBox : SpinBoxBase
    {
        private static readonly double[] Mantissas = new double[] { 1, 2, 5 };

        /// <summary>
        /// Run by the select button (after this control's Click) with this control as sender.
        /// </summary>
        public EventHandler btnSelect_Click;

        /// <summary>
        /// Raised for every key pressed in the text box, after Enter has taken the text.
        /// </summary>
        public event KeyEventHandler KeyDownPress;

        private readonly Button btnSelect = new Button();
        private bool _selectVisible = true;

        public UpdownBox()
        {
            btnSelect.Text = "...";
            btnSelect.Dock = DockStyle.Right;
            btnSelect.Width = 24;
            btnSelect.TabStop = false;
            btnSelect.Click += new EventHandler(btnSelect_Clicked);
            Controls.Add(btnSelect);
            // Docked after the arrows, so it sits between the text and the arrows.
            Controls.SetChildIndex(btnSelect, 1);
            textBox.KeyDown += new KeyEventHandler(textBox_KeyDownPress);
        }

        public bool SelectVisible
        {
            get { return _selectVisible; }
            set
            {
                _selectVisible = value;
                btnSelect.Visible = value;
            }
        }

        /// <summary>
        /// The value as shown, e.g. "500.00u". Setting it takes SI text as Value.
        /// </summary>
        public override string Text
        {
            get { return textBox.Text; }
            set { Value = ParseText(value); }
        }

        protected override string FormatValue(double value)
        {
            return TimeDataScale.GetTimeStringFromDouble(value);
        }

        /// <summary>
        /// A trailing unit "s" is allowed ("500us"); text that is no number gives 0, which Value
        /// raises to Minimum.
        /// </summary>
        protected override double ParseText(string text)
        {
            return WDataParse.GetDoubleSI((text ?? string.Empty).Trim().TrimEnd('s'));
        }

        /// <summary>
        /// The next 1-2-5 value above (or below) value. A value off the series goes to its nearer
        /// neighbour in that direction, e.g. 0.00012 up gives 0.0002 and down gives 0.0001; zero or
        /// less goes to Minimum.
        /// </summary>
        protected override double NextValue(double value, bool up)
        {
            if (value <= 0)
            {
                return Minimum;
            }
            int decade = (int)Math.Floor(Math.Log10(value));
            if (up)
            {
                for (int d = decade - 1; ; d++)
                {
                    foreach (double m in Mantissas)
                    {
                        double candidate = SeriesValue(m, d);
                        if (candidate > value * (1 + 1e-9))
                        {
                            return candidate;
                        }
                    }
                }
            }
            for (int d = decade + 1; ; d--)
            {
                for (int i = Mantissas.Length - 1; i >= 0; i--)
                {
                    double candidate = SeriesValue(Mantissas[i], d);
                    if (candidate < value * (1 - 1e-9))
                    {
                        return candidate;
                    }
                }
            }
        }

        /// <summary>
        /// m * 10^decade, divided for negative decades so that e.g. 2e-5 comes out exact.
        /// </summary>
        private static double SeriesValue(double m, int decade)
        {
            return (decade >= 0) ? m * Math.Pow(10, decade) : m / Math.Pow(10, -decade);
        }

        private void btnSelect_Clicked(object sender, EventArgs e)
        {
            OnClick(e);
            if (btnSelect_Click != null)
            {
                btnSelect_Click(this, e);
            }
        }

        private void textBox_KeyDownPress(object sender, KeyEventArgs e)
        {
            if (KeyDownPress != null)
            {
                KeyDownPress(this, e);
            }
        }
    }
}
