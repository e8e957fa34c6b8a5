/*
 * Lets the user pick a time per division as a scale digit (1, 2 or 5) combined with a decade and
 * unit (1, 10 or 100 µs or ms). The constructor presets the radio buttons from a string such as
 * "20m". It then builds three tables, one per scale, mapping each valid string to the time button
 * that yields it. On Load and on every scale change, each entry of the current scale's table goes
 * through the VerifyValue delegate, and rejected buttons are disabled. GetTimePerDiv turns the
 * checked buttons back into the same string form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IncircuitScope
{
    public partial class TimeDiv : Form
    {
        #region Data member

        private UInt32 timePerDiv;
        private DelVerifyValue _verifyValue;
        /// <summary>
        /// Each table maps the strings valid for one scale digit to the time button that produces
        /// them; keys match GetTimePerDiv output, e.g. scale 2 with rdbTime10us gives "20u".
        /// </summary>
        Dictionary<string, RadioButton> validValuesScale1 = new Dictionary<string, RadioButton>();
        Dictionary<string, RadioButton> validValuesScale2 = new Dictionary<string, RadioButton>();
        Dictionary<string, RadioButton> validValuesScale5 = new Dictionary<string, RadioButton>();

        #endregion

        #region Constructor

   
        public TimeDiv(string timeDiv)
        {
            InitializeComponent();
            if (timeDiv != null)
                timeDiv = timeDiv.Trim();

            bool valid = true;

            if (timeDiv != null)
            {

                if (timeDiv.Length > 0)
                {
                    // Only the first character picks the scale, so "50u" checks rdbScale5; any
                    // other first character clears every scale button and, below, every time
                    // button.
                    switch (timeDiv[0])
                    {
                        case '1':
                            rdbScale1.Checked = true;
                            break;

                        case '2':
                            rdbScale2.Checked = true;
                            break;

                        case '5':
                            rdbScale5.Checked = true;
                            break;

                        default:
                            rdbScale1.Checked = rdbScale2.Checked = rdbScale5.Checked = false;
                            valid = false;
                            break;
                    }

                    // Trailing unit letters are stripped before parsing; if parsing fails,
                    // TryParse leaves num at 0.
                    string valueWithoutUnit = timeDiv.TrimEnd(new char[] { 'u', 'm' });
                    double num = 0;
                    double.TryParse(valueWithoutUnit, out num);

                    if (valid)
                    {
                        // The decade comes from divisibility: "200u" gives 200 % 100 == 0 and
                        // selects rdbTime100us, "20u" selects rdbTime10us, and "2u" selects
                        // rdbTime1us. A string with neither 'u' nor 'm' keeps the designer
                        // default, rdbTime1us.
                        if (timeDiv.Contains("u"))
                        {
                            if (num % 100 == 0)
                            {
                                rdbTime100us.Checked = true;
                            }
                            else if (num % 10 == 0)
                            {
                                rdbTime10us.Checked = true;
                            }
                            else
                            {
                                rdbTime1us.Checked = true;
                            }
                        }
                        else if (timeDiv.Contains("m"))
                        {
                            if (num % 100 == 0)
                            {
                                rdbTime100ms.Checked = true;
                            }
                            else if (num % 10 == 0)
                            {
                                rdbTime10ms.Checked = true;
                            }
                            else
                            {
                                rdbTime1ms.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        rdbTime100ms.Checked = rdbTime100us.Checked = rdbTime10ms.Checked = rdbTime10us.Checked = rdbTime1ms.Checked = rdbTime1us.Checked = false;
                    }
                }
            }

            // Checking a scale button above already raised rdbScale_CheckedChanged, but these
            // tables were still empty then, so that call changed nothing.
            validValuesScale1.Add("1u", rdbTime1us); 
            validValuesScale1.Add("10u", rdbTime10us);
            validValuesScale1.Add("100u", rdbTime100us);
            validValuesScale2.Add("2u", rdbTime1us);
            validValuesScale2.Add("20u", rdbTime10us);
            validValuesScale2.Add("200u", rdbTime100us);
            validValuesScale5.Add("5u", rdbTime1us);
            validValuesScale5.Add("50u", rdbTime10us);
            validValuesScale5.Add("500u", rdbTime100us);

            validValuesScale1.Add("1m", rdbTime1ms); 
            validValuesScale1.Add("10m", rdbTime10ms);
            validValuesScale1.Add("100m", rdbTime100ms);
            validValuesScale2.Add("2m", rdbTime1ms);
            validValuesScale2.Add("20m", rdbTime10ms);
            validValuesScale2.Add("200m", rdbTime100ms);
            validValuesScale5.Add("5m", rdbTime1ms);
            validValuesScale5.Add("50m", rdbTime10ms);
            validValuesScale5.Add("500m", rdbTime100ms);
        }

        #endregion

        /// <summary>
        /// Rejected buttons are both unchecked and disabled. Accepted ones are re-enabled, so
        /// switching scale restores buttons that were disabled under another scale. With no
        /// delegate set, nothing changes.
        /// </summary>
        private void DisableInvalidOptions(Dictionary<string, RadioButton> values)
        {
            if (VerifyValue != null)
            {
                foreach (string key in values.Keys)
                {
                    if (VerifyValue(key) == false)
                    {
                        values[key].Checked = values[key].Enabled = false;
                    }
                    else
                    {
                        values[key].Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// When no scale is checked, which happens after an unrecognised preset string, no button
        /// state is touched.
        /// </summary>
        private void DisableInvalidOptions()
        {
            if (rdbScale1.Checked)
            {
                DisableInvalidOptions(this.validValuesScale1);
            }
            else if (rdbScale2.Checked)
            {
                DisableInvalidOptions(this.validValuesScale2);
            }
            else if (rdbScale5.Checked)
            {
                DisableInvalidOptions(this.validValuesScale5);
            }
        }

        /// <summary>
        /// Multiplies the scale by the decade and appends the unit, e.g. scale 5 with rdbTime10ms
        /// gives 5 * 10 = 50 and "50m". Returns an empty string if either group has no checked
        /// button.
        /// </summary>
        public string GetTimePerDiv()
        {
            UInt32 scale = 1;
            UInt32 time = 1;
            string unit = "u";

            bool scaleOK = true;
            bool timeOK = true;

            if (rdbScale1.Checked)
                scale = 1;
            else if (rdbScale2.Checked)
                scale = 2;
            else if (rdbScale5.Checked)
                scale = 5;
             else
                scaleOK = false;

            if (rdbTime1us.Checked)
            { unit = "u"; time = 1; }
            else if (rdbTime10us.Checked)
            { unit = "u"; time = 10; }
            else if (rdbTime100us.Checked)
            { unit = "u"; time = 100; }
            else if (rdbTime1ms.Checked)
            { unit = "m"; time = 1; }
            else if (rdbTime10ms.Checked)
            { unit = "m"; time = 10; }
            else if (rdbTime100ms.Checked)
            { unit = "m"; time = 100; }
            else
                timeOK = false;

            if (scaleOK && timeOK)
            {
                return (scale * time).ToString() + unit;
            }
            else
            {
                return string.Empty;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Properties

        public UInt32 TimePerDiv
        {
            get { return timePerDiv; }
        }

        /// <summary>
        /// Receives a candidate string such as "200u" and returns false to reject it; only
        /// DisableInvalidOptions calls it.
        /// </summary>
        internal DelVerifyValue VerifyValue
        {
            get
            {
                return _verifyValue;
            }

            set
            {
                _verifyValue = value;
            }
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Applies filtering for the preset scale when the form loads.
        /// </summary>
        private void TimeDiv_Load(object sender, EventArgs e)
        {
            DisableInvalidOptions();
        }

        /// <summary>
        /// All three scale buttons share this handler, so it can run for both the button losing its
        /// check and the one gaining it; each run filters for whichever scale is checked at that
        /// moment.
        /// </summary>
        private void rdbScale_CheckedChanged(object sender, EventArgs e)
        {
            DisableInvalidOptions();
        }

        #endregion
    }
}
