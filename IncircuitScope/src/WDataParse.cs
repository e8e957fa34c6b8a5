/*
 * Holds one number as a double and converts it to and from text and integer widths. Each integer
 * getter truncates the double and casts it, and the Wtype set through Type or SetType picks the
 * width that ValueDoubleAsFormat and the hex output use. Text assigned to ValueString passes
 * through GetDouble, then GetDoubleNormal, then GetDoubleSI. Along that path it tries a plain
 * number, a leading '/', '*' or 'q', hex, and finally a metric suffix. ToString turns the value
 * back into text in the Showmode style: plain, hex at the type's width, or scaled with a metric
 * prefix by ValueStringSI.
 */
using System;

namespace IncircuitScope
{
    /// <summary>
    /// In ValueDoubleAsFormat and ToString(string) these map to sbyte, byte, short, ushort, int and
    /// uint; the hex output uses 2 digits for s1 and u1, 4 for s2 and u2, and 8 otherwise.
    /// </summary>
    public enum Wtype
    { 
        s1=0,
        u1=1,
        s2=2,
        u2=3,
        s4=4,
        u4=5
    }
    public enum ShowMode
    {
        Normal,
        Hex,
        SI
    }
    public class WDataParse
    {
        private double iValueDouble;
        private Wtype iType;
        private string iFormat;
        private ShowMode iShowMode;
        public WDataParse()
        {
            // Format stays null, so ToString() uses the default double text, or "000.000" in SI
            // mode, until it is set.
            iValueDouble = 0;
            iShowMode = ShowMode.Normal;
            iType = Wtype.s4;
        }
        public double ValueDouble
        {
            get { return iValueDouble; }
            set { iValueDouble = value; }
        }
        public int ValueInt
        {
            get 
            {
                // Every integer getter truncates toward zero into a long and then casts, so values
                // wrap: 300.7 read as ValueByte gives 44, and -1 read as ValueUint gives
                // 4294967295.
                long v = (long)iValueDouble; 
                return (int)v; 
            }
            set { iValueDouble = value; }
        }
        public uint ValueUint
        {
            get
            {
                long v = (long)iValueDouble;
                return (uint)v;
            }
            set { iValueDouble = value; }
        }
        public short ValueShort
        {
            get
            {
                long v = (long)iValueDouble;
                return (short)v;
            }
            set { iValueDouble = value; }
        }
        public ushort ValueUshort
        {
            get
            {
                long v = (long)iValueDouble;
                return (ushort)v;
            }
            set { iValueDouble = value; }
        }
        public sbyte ValueSbyte
        {
            get
            {
                long v = (long)iValueDouble;
                return (sbyte)v;
            }
            set { iValueDouble = value; }
        }

        public byte ValueByte
        {
            get
            {
                long v = (long)iValueDouble;
                return (byte)v;
            }
            set { iValueDouble = value; }
        }
        public string ValueString
        {
            get
            {
                // Always decimal at int width, whatever Type is, so 3000000000 reads back as
                // -1294967296.
                long v = (long)iValueDouble;
                return ((int)v).ToString();
            }
            set { iValueDouble = GetDouble(value); }
        }
        /// <summary>
        /// Reads the value at the width chosen by Type: with s1, 200 gives -56; with u1, 256 gives
        /// 0.
        /// </summary>
        public double ValueDoubleAsFormat
        {
            get
            {
                switch (iType)
                {
                    case Wtype.u1 :
                        return this.ValueByte;
                    case Wtype.u2 :
                        return this.ValueUshort;
                    case Wtype.u4 :
                        return this.ValueUint;
                    case Wtype.s1 :
                        return this.ValueSbyte;
                    case Wtype.s2 :
                        return this.ValueShort;
                    default :
                        return this.ValueInt;
                }
            }
        }
        public Wtype Type
        {
            get { return iType; }
            set { iType = value; }
        }
        /// <summary>
        /// Matching is case-sensitive, and any other name, including "s4" and null, sets s4.
        /// </summary>
        public void SetType(string typ)
        {
            switch (typ)
            { 
                case "s1" :
                    iType = Wtype.s1;
                    break;
                case "s2" :
                    iType = Wtype.s2;
                    break;
                case "u1" :
                    iType = Wtype.u1;
                    break;
                case "u2" :
                    iType = Wtype.u2;
                    break;
                case "u4" :
                    iType = Wtype.u4;
                    break;
                default :
                    iType = Wtype.s4;
                    break;
            }
        }
        public string Format
        {
            get { return iFormat; }
            set { iFormat = value; }
        }
        public ShowMode Showmode
        {
            get { return iShowMode; }
            set { iShowMode = value; }
        }
        /// <summary>
        /// Hex takes its width from Type and ignores Format.
        /// </summary>
        public override string ToString()
        {
            switch (iShowMode)
            {
                case ShowMode.Hex:
                    return ValueStringHex(iType);
                case ShowMode.SI:
                    if (iFormat == null)
                    {
                        return ValueStringSI("000.000");
                    }
                    else
                    {
                        return ValueStringSI(iFormat);
                    }
                default :
                    if (iFormat == null)
                    {
                        return iValueDouble.ToString();
                    }
                    else
                    {
                        return iValueDouble.ToString(iFormat);
                    }
            }
        }
        //根据ShowMode和format显示值，
        public string ToString(ShowMode mode,string format)
        {
            // Here format does double duty: in Hex mode it is a type name such as "u2" that picks
            // the width, and an unknown name gives eight digits.
            switch (mode)
            {
                case ShowMode.Hex :
                    return ValueStringHex(format);
                case ShowMode.SI :
                    return ValueStringSI(format);
                default :
                    return iValueDouble.ToString(format);
            }
        }
        //根据typ显示值，与iType无关
        public string ToString(Wtype typ)
        {
            // Always hex; Format and Showmode play no part.
            return ValueStringHex(typ);
        }
        /// <summary>
        /// Decimal text at the named width; an unknown name, including null, gives the int reading.
        /// </summary>
        public string ToString(string typ)
        {
            switch (typ)
            { 
                case "s1": return ValueSbyte.ToString();
                case "s2": return ValueShort.ToString();
                case "u1": return ValueByte.ToString();
                case "u2": return ValueUshort.ToString();
                case "u4": return ValueUint.ToString();
                default: return ValueInt.ToString();
            }
        }
        /// <summary>
        /// Tries a number in any NumberStyles form first, then hex with an optional 0x or 0X
        /// prefix, then a metric suffix. Hex goes into an int, so "0x80000000" gives -2147483648,
        /// and more than eight hex digits fall through to GetDoubleSI.
        /// </summary>
        private double GetDoubleNormal(string svalue) //GetDouble()调用
        {
            double v; 
            if (!double.TryParse(svalue,System.Globalization.NumberStyles.Any,null, out v))
            {                
                if (svalue.StartsWith("0x") || svalue.StartsWith("0X"))
                {
                    svalue = svalue.Substring(2);
                }
                int intvalue;
                if (int.TryParse(svalue,System.Globalization.NumberStyles.HexNumber,null, out intvalue))
                {
                    v = intvalue;
                }
                else
                {
                    v = GetDoubleSI(svalue);
                }
            }
            return v;
        }
        /// <summary>
        /// Takes the first table entry found anywhere in the text, so "1.5k" gives 1500 and "2m"
        /// gives 0.002, but "1 k" gives 0 because the blank is found before k. Only trailing copies
        /// of that character are trimmed. Text that then fails to parse gives 0, and text with no
        /// entry uses a multiplier of 1.
        /// </summary>
        internal static double GetDoubleSI(string svalue) //GetDoubleNormal()调用。
        {
            char[] si = new char[]{'p','n','u','m',' ','k','M','G','T'};
            double[] multipliers = new double[] { 1e-12, 1e-9, 1e-6, 1e-3, 1, 1e3, 1e6, 1e9, 1e12};
            double m = 1;
            char spchar = ' ';
            for(int i=0;i<si.Length;i++)
            {
                if (svalue.Contains(si[i].ToString()))
                {
                    spchar = si[i];                    
                    m = multipliers[i];
                    break;
                }
            }
            svalue = svalue.TrimEnd(spchar);
            double value;
            if (double.TryParse(svalue, System.Globalization.NumberStyles.Any, null, out value))
            {
                value *= m;
            }
            else
            {
                value = 0.0;
            }
            return value;
        }
        /// <summary>
        /// Blank text gives 0, and a plain number is used as is. Otherwise the first character
        /// picks a mode. A '/' gives the reciprocal of the rest, with any extra slashes skipped, so
        /// "/4" gives 0.25. A '*' just drops the star. A 'q' or 'Q' gives 1/2^n, so "q3" gives
        /// 0.125. Any other start is parsed whole by GetDoubleNormal.
        /// </summary>
        private double GetDouble(string svalue)
        {            
            svalue = svalue.Trim();
            if (svalue.Length == 0)
            {
                return 0;
            }
            double v;
            if (double.TryParse(svalue,out v))
            {
                return v;
            }
            string spchar = svalue.Substring(0, 1);
            string realvalue = svalue.Substring(1);
            switch (spchar)
            { 
                case "/":
                    realvalue = realvalue.TrimStart('/');
                    double v1 = GetDoubleNormal(realvalue);
                    // A zero divisor, including text that fails to parse, gives 0 rather than
                    // infinity.
                    return v1 == 0 ? 0 : 1 / v1;
                case "*":
                    return GetDoubleNormal(realvalue);
                case "q":
                case "Q":
                    {
                        int n = (int)GetDoubleNormal(realvalue);
                        n=1<<n;
                        return 1.0/n;
                    }
                default : 
                    return GetDoubleNormal(svalue);
            }
        }
        #region ValueStringForCommand
        /// <summary>
        /// Only the low bits of the truncated value print: -1 with "u1" shows 0xFF, and 300 with
        /// "s1" shows 0x2C.
        /// </summary>
        public string ValueStringHex(string type) 
        {
            long intvalue = (long)iValueDouble;            
            switch (type)
            { 
                case "s1":
                case "u1" :
                    return "0x" + ((byte)intvalue).ToString("X2");
                case "s2":
                case "u2" :
                    return "0x" + ((ushort)intvalue).ToString("X4");
                default :
                    // Casting to uint keeps the low 32 bits: 31 prints as 0x0000001F, and -1 as
                    // 0xFFFFFFFF.
                    return "0x" + ((uint)intvalue).ToString("X8");
            }
        }
        /// <summary>
        /// Same widths as the string overload, so s4 and u4 both print eight digits.
        /// </summary>
        public string ValueStringHex(Wtype type)
        {
            long intvalue = (long)iValueDouble;
            switch (type)
            {
                case Wtype.s1:
                case Wtype.u1:
                    return "0x" + ((byte)intvalue).ToString("X2");
                case Wtype.s2:
                case Wtype.u2:
                    return "0x" + ((ushort)intvalue).ToString("X4");
                default:
                    return "0x" + ((uint)intvalue).ToString("X8");
            }
        }
        /// <summary>
        /// Formats in scientific form with format as the mantissa, then turns the exponent into a
        /// prefix: 1500 with "0.000" becomes 1.500E3, exponent 3, index 5, and prints "1.500k".
        /// </summary>
        public string ValueStringSI(string format) //format :"00.000V","0.000"
        {
            char[] si = new char[] { 'p', 'n', 'u', 'm', ' ', 'k', 'M', 'G', 'T' };
            string tmpvalue = iValueDouble.ToString(format+"E0");
            string[] splitvalue = tmpvalue.Split(new char[] { 'E' });
            if (splitvalue.Length == 2)
            { 
                // A unit of the format, such as the V of "00.000V", is not part of the number.
                string valuemain = splitvalue[0].TrimEnd(Array.FindAll(splitvalue[0].ToCharArray(), char.IsLetter));
                int exponent = int.Parse(splitvalue[1]);
                // C# % keeps the dividend's sign, so remain is -2 to 2 and sicharseq rounds toward
                // zero: exponent -4 gives remain -1 and sicharseq -1.
                int remain = exponent % 3;
                int sicharseq = exponent / 3;
                // Index 4 is the blank entry for no prefix; a positive remainder moves up one.
                // A value past the p or T end of the table is returned as formatted.
                int siindex = 4 + sicharseq + (remain > 0 ? 1 : 0);
                if (siindex < 0 || siindex >= si.Length)
                    return tmpvalue;
                string sichar;
                double user_value; 
                switch (remain)
                { 
                    // Zero formats as 0.000E0 and so lands here with the blank prefix, printing
                    // "0.000 ".
                    case 0:
                        sichar = si[siindex].ToString();
                        user_value = double.Parse(valuemain);
                        return user_value.ToString(format) + sichar;                        
                    // A positive remainder moves up one prefix and shrinks the mantissa: 15 with
                    // "0.000" is 1.500E1 and prints "0.015k".
                    case 1:
                        sichar = si[siindex].ToString();
                        user_value = double.Parse(valuemain);
                        user_value /= Math.Pow(10,3-remain);
                        return user_value.ToString(format) + sichar;
                    case 2:
                        sichar = si[siindex].ToString();
                        user_value = double.Parse(valuemain);
                        user_value /= Math.Pow(10, 3-remain);
                        return user_value.ToString(format) + sichar;
                    // A negative remainder keeps the prefix of sicharseq and divides by
                    // 10^-remain: 0.00015 is 1.500E-4 and prints "0.150m".
                    case -1:
                        sichar = si[siindex].ToString();
                        user_value = double.Parse(valuemain);
                        user_value /= Math.Pow(10, -remain);
                        return user_value.ToString(format) + sichar;
                    case -2:
                        sichar = si[siindex].ToString();
                        user_value = double.Parse(valuemain);
                        user_value /= Math.Pow(10, -remain);
                        return user_value.ToString(format) + sichar;
                    default:
                        return "";
                }
            }

            // Reached when the text has no exponent part, as for NaN or infinity.
            return splitvalue[0];
        }
        #endregion
    }
}
