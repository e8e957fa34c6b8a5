using System;
using System.Globalization;

namespace UpDownControl
{
    /// <summary>
    /// Number box whose buttons step Value by Increment. Text that is no number keeps the old
    /// Value.
    /// </summary>
    public class DUDControl : SpinBoxBase
    {
        private double _increment = 1;

        public double Increment
        {
            get { return _increment; }
            set { _increment = value; }
        }

        protected override string FormatValue(double value)
        {
            // Ten significant digits hide the rounding left by repeated steps, e.g. 0.1 + 0.2.
            return value.ToString("G10", CultureInfo.CurrentCulture);
        }

        protected override double ParseText(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return Value;
        }

        protected override double NextValue(double value, bool up)
        {
            return up ? value + _increment : value - _increment;
        }
    }
}
