/*
 * Formats a number as text with two decimals and a prefix letter chosen from a table of powers of
 * a thousand. One method handles plain values and the other also handles a sign.
 */
using System;

namespace OscilloscopeControl
{
    public class TimeDataScale
    {
        /// <summary>
        /// Each band runs from one table entry up to, but not including, the next. A value in a
        /// band gets that band's letter and is divided by the band's base, while 1 to below 1000
        /// prints unscaled. For example, 0.0025 gives 2.50m and 1500 gives 1.50K, with separators
        /// from the current culture.
        /// </summary>
        public static String GetTimeStringFromDouble(double dvalue)
        {
            char[] scale = { 'p', 'n', 'u', 'm', ' ', 'K', 'M', 'G', 'T' };
            double[] dscale = { 1E-12, 1E-9, 1E-6, 1E-3, 1, 1E3, 1E6, 1E9, 1E12, 1E15 };
            double dnorm = 1;
            char scalechar = ' ';
            String Value = string.Empty;
            // j always equals i here, because the loop breaks before incrementing it.
            for (int i = 0, j = 0; i < scale.Length; i++)
            {
                if (dscale[i] <= dvalue && dvalue < dscale[j + 1])
                {
                    scalechar = scale[i];
                    dnorm = dscale[i];
                    break;
                }
                j++;
            }
            if (dnorm != 1)
            {
                dvalue = dvalue / dnorm;
                Value = dvalue.ToString("N2") + scalechar.ToString();
            }
            else if (scalechar == ' ')
            {
                // This branch also covers values that match no band: zero, negatives, values below
                // 1E-12 and values of 1E15 or more. Only values above 1E15 print 0; the others
                // print with N2, so 1E-13 shows as 0.00.
                if (dvalue > 1E15)
                    Value = "0";
                else
                    Value = dvalue.ToString("N2");
            }
            else
            {
                Value = "0";
            }
            return Value;
        }

        public static String GetMetricStringFromDouble(double dvalue)
        {
            char[] scale = { 'p', 'n', 'u', 'm', ' ', 'K', 'M', 'G', 'T' };
            double[] dscale = { 1E-12, 1E-9, 1E-6, 1E-3, 1, 1E3, 1E6, 1E9, 1E12, 1E15 };
            double dnorm = 1;
            char scalechar = ' ';
            String Value = string.Empty;
            char chNegSign = ' ';
            // The magnitude is found by stripping the minus from the text form and parsing it back
            // with the current culture, and the sign is restored at the end, so -0.0025 gives
            // -2.50m.
            if (dvalue < 0)
            {
                String stTemp = dvalue.ToString();
                stTemp = stTemp.TrimStart('-');
                chNegSign = '-';
                dvalue = Convert.ToDouble(stTemp);
            }

            // As in the time formatter, dscale[j + 1] is the upper bound of band i.
            for (int i = 0, j = 0; i < scale.Length; i++)
            {
                if (dscale[i] <= dvalue && dvalue < dscale[j + 1])
                {
                    scalechar = scale[i];
                    dnorm = dscale[i];
                    break;
                }
                j++;
            }
            if (dnorm != 1)
            {
                dvalue = dvalue / dnorm;
                Value = dvalue.ToString("N2") + scalechar.ToString();
            }
            else if (scalechar == ' ')
            {
                if (dvalue > 1E15)
                    Value = "0";
                else
                    Value = dvalue.ToString("N2");
            }
            else
            {
                Value = "0";
            }
            if(chNegSign == '-')
                Value = chNegSign + Value;

            return Value;
        }
    }
}
