using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// The texts that WDataParse gives a value: SI prefixes (as the channels' value/div lists show
    /// them) and hex.
    /// </summary>
    public class ValueTextTests
    {
        static string SI(double value, string format)
        {
            WDataParse parse = new WDataParse();
            parse.Format = format;
            parse.Showmode = ShowMode.SI;
            parse.ValueDouble = value;
            return parse.ToString();
        }

        [Fact]
        public void SIPrefixesWithinAndPastTheTableAndWithAUnit()
        {
            Assert.Equal("5G", SI(5e9, "##0"));
            Assert.Equal("20m", SI(0.02, "##0"));
            // past the p and T ends: the value as formatted
            Assert.Equal(1e15.ToString("0.000E0"), SI(1e15, "0.000"));
            Assert.Equal(1e-15.ToString("0.000E0"), SI(1e-15, "0.000"));
            Assert.Equal("4.700Vk", SI(4700, "0.000V"));
        }

        [Fact]
        public void HexOfANegative32BitValueHasEightDigits()
        {
            WDataParse parse = new WDataParse();
            parse.ValueDouble = -1;
            Assert.Equal("0xFFFFFFFF", parse.ToString(Wtype.s4));
            Assert.Equal("0xFFFFFFFF", parse.ValueStringHex("s4"));
        }
    }
}
