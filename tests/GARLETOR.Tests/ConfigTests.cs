/*
 * Checks the static text and number converters of Config. The constructor installs settings with
 * two price decimals and three weight decimals, which FormatDecimal reads to choose its rounding.
 * xUnit builds a new instance for each fact, so each fact starts from these settings.
 */
using System;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class ConfigTests
    {
        public ConfigTests()
        {
            var settings = new MemorySettings();
            settings["priceDecimal"] = 2;
            settings["weightDecimal"] = 3;
            Config.GARLETORSettingsBase = settings;
        }

        [Fact]
        public void FormatDecimal_RoundsByKindAndWritesMantissaExponent()
        {
            // The output is the unscaled digits, a comma, then the scale: 12.34 gives 1234,2 and a
            // whole 5 gives 5,0.
            Assert.Equal("1234,2", Config.FormatDecimal(12.34m, Config.DecimalFormat.None));
            Assert.Equal("5,0", Config.FormatDecimal(5m, Config.DecimalFormat.None));
            // Price rounds to the two decimals set in the constructor, so 12.3456 becomes 12.35,
            // written 1235,2. Weight keeps three decimals, so 12.346 is written 12346,3.
            Assert.Equal("1235,2", Config.FormatDecimal(12.3456m, Config.DecimalFormat.Price));
            Assert.Equal("12346,3", Config.FormatDecimal(12.3456m, Config.DecimalFormat.Weight));
            Assert.Equal("0,0", Config.FormatDecimal(10000000m, Config.DecimalFormat.None));
        }

        [Fact]
        public void ParseDecimal_InvertsFormatAndGivesZeroForBadInput()
        {
            Assert.Equal(12.34m, Config.ParseDecimal("1234,2"));
            Assert.Equal(7m, Config.ParseDecimal("7"));
            Assert.Equal(0m, Config.ParseDecimal("x,2"));
            Assert.Equal(0m, Config.ParseDecimal(null));
        }

        [Fact]
        public void PLUDay_FormatAndParseAreInverse()
        {
            // Each day is one bit, with the first argument as the lowest bit: bits 0, 2 and 6 give
            // 1 + 4 + 64 = 69.
            int value = Config.FormatPLUDay(true, false, true, false, false, false, true);
            Assert.Equal(69, value);
            Assert.Equal(new[] { true, false, true, false, false, false, true }, Config.ParsePLUDay(value.ToString()));
            Assert.Equal(new bool[7], Config.ParsePLUDay("monday"));
            // Only the low seven bits count: 5 + 128 sets bits 0, 2 and 7, and bit 7 is dropped.
            Assert.Equal(new[] { true, false, true, false, false, false, false }, Config.ParsePLUDay_value(5 + 128));
        }

        [Fact]
        public void ParseIP_PadsSegmentsAndPort()
        {
            // Each of the four parts is zero-padded to three digits and the port to five: 127,
            // 000, 000, 001, 04001.
            Assert.Equal("12700000000104001", Config.ParseIP("127.0.0.1:4001"));
            // A wrong number of parts yields the string 0, while a missing port throws.
            Assert.Equal("0", Config.ParseIP("127.0.1:4001"));
            Assert.Throws<IndexOutOfRangeException>(() => Config.ParseIP("127.0.0.1"));
        }

        [Fact]
        public void ParseString_TurnsVerticalTabIntoNewLine()
        {
            Assert.Equal("a" + Environment.NewLine + "b", Config.ParseString("a\vb"));
        }

        [Fact]
        public void ParseIntAndBool_FallBackToDefaults()
        {
            Assert.Equal(42, Config.ParseInt("42"));
            // Text that does not parse gives the default, which is 0 unless one is passed.
            Assert.Equal(0, Config.ParseInt("4x"));
            Assert.Equal(-1, Config.ParseInt("", -1));
            Assert.True(Config.ParseBool("3"));
            Assert.False(Config.ParseBool("no"));
        }
    }
}
