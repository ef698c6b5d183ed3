/*
 * Checks DisplayFormat, which holds the amount and date rules used by the display converters.
 * Amount groups thousands and shows the number of decimals given by Decimals. Decimals reads a
 * number, a Dectype or text, and falls back to 2. Amount formats number-like text, passes other
 * text through, and turns null into an empty string. ParseAmount reads a shown amount back, Date
 * formats dates, and UtcDateInZone first moves a UTC value into a given time zone.
 */
using System;
using System.Globalization;
using EvraTo.Framework.Resource.Converters;
using EvraTo.Framework.Resource.Helpers;
using Xunit;

namespace EvraTo.Tests.Resource
{
    /// <summary>
    /// The amount and date rules behind CurrencyFormatConverter, DateTimeFormatConverter and
    /// UtcToLocalDateTimeFormatConverter (the converters themselves need WPF at run time).
    /// </summary>
    public class DisplayFormatTests
    {
        /// <summary>
        /// The invariant culture fixes the separators to "," for groups and "." for decimals.
        /// </summary>
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        [Fact]
        public void Amount_GroupsThousandsWithTwoDecimalsByDefault()
        {
            // Decimals(null) gives 2, so 1234.5 shows as "1,234.50".
            Assert.Equal("1,234.50", DisplayFormat.Amount(1234.5m, DisplayFormat.Decimals(null), Invariant));
            Assert.Equal("-1,000,000.00", DisplayFormat.Amount(-1000000, DisplayFormat.Decimals(null), Invariant));
        }

        [Fact]
        public void Amount_DecimalsComeFromANumberADectypeOrText()
        {
            // 0 decimals rounds 1234.4 to "1,234", Twodec gives 2 decimals, and the text "3" gives
            // 3.
            Assert.Equal("1,234", DisplayFormat.Amount(1234.4d, DisplayFormat.Decimals(0), Invariant));
            Assert.Equal("1,234.40", DisplayFormat.Amount(1234.4d, DisplayFormat.Decimals(Dectype.Twodec), Invariant));
            Assert.Equal("1,234.400", DisplayFormat.Amount(1234.4d, DisplayFormat.Decimals("3"), Invariant));
            // Text that is not a number falls back to 2, and -4 is raised to 0.
            Assert.Equal(2, DisplayFormat.Decimals("two"));
            Assert.Equal(0, DisplayFormat.Decimals(-4));
        }

        [Fact]
        public void Amount_ReadsNumbersGivenAsTextAndLeavesOtherValuesAsText()
        {
            // "12500" is read as a number and formatted. "n/a" is returned unchanged. NaN comes
            // out as its own ToString, and null becomes an empty string.
            Assert.Equal("12,500.00", DisplayFormat.Amount("12500", 2, Invariant));
            Assert.Equal("n/a", DisplayFormat.Amount("n/a", 2, Invariant));
            Assert.Equal(double.NaN.ToString(), DisplayFormat.Amount(double.NaN, 2, Invariant));
            Assert.Equal(string.Empty, DisplayFormat.Amount(null, 2, Invariant));
        }

        [Fact]
        public void Amount_FollowsTheCultureGiven()
        {
            // de-DE swaps the separators, giving "1.234,50".
            Assert.Equal("1.234,50", DisplayFormat.Amount(1234.5m, 2, CultureInfo.GetCultureInfo("de-DE")));
        }

        [Fact]
        public void ParseAmount_ReadsTheShownAmountBackAsTheTargetType()
        {
            // A double? target gives a double, and object gives a decimal. Whitespace gives null,
            // and text that cannot be read comes back unchanged.
            Assert.Equal(1234.5d, DisplayFormat.ParseAmount("1,234.50", typeof(double?), Invariant));
            Assert.Equal(1234.5m, DisplayFormat.ParseAmount("1,234.50", typeof(object), Invariant));
            Assert.Null(DisplayFormat.ParseAmount("  ", typeof(decimal), Invariant));
            Assert.Equal("abc", DisplayFormat.ParseAmount("abc", typeof(decimal), Invariant));
        }

        [Fact]
        public void Date_UsesTheApplicationFormatUnlessOneIsGiven()
        {
            DateTime date = new DateTime(2024, 3, 5, 14, 30, 0);

            // With no format given, the date and time are shown; ApplicationDateFormat drops the
            // time. Null, or a value that is not a date, gives an empty string.
            Assert.Equal("05 Mar 2024 14:30", DisplayFormat.Date(date, null, Invariant));
            Assert.Equal("05 Mar 2024", DisplayFormat.Date(date, Constants.ApplicationDateFormat, Invariant));
            Assert.Equal(string.Empty, DisplayFormat.Date(null, null, Invariant));
            Assert.Equal(string.Empty, DisplayFormat.Date("2024-03-05", null, Invariant));
        }

        [Fact]
        public void UtcDateInZone_ShowsAUtcTimeInTheZone()
        {
            // A fixed +2 hour zone with no daylight saving.
            TimeZoneInfo plusTwo = TimeZoneInfo.CreateCustomTimeZone("Test+2", TimeSpan.FromHours(2), "Test+2", "Test+2");

            // 14:30 UTC becomes 16:30, an Unspecified kind is treated as UTC, and 23:15 at offset
            // zero becomes 01:15 on the next day.
            Assert.Equal("05 Mar 2024 16:30", DisplayFormat.UtcDateInZone(new DateTime(2024, 3, 5, 14, 30, 0, DateTimeKind.Utc), null, plusTwo, Invariant));
            Assert.Equal("05 Mar 2024 16:30", DisplayFormat.UtcDateInZone(new DateTime(2024, 3, 5, 14, 30, 0, DateTimeKind.Unspecified), null, plusTwo, Invariant));
            Assert.Equal("06 Mar 2024 01:15", DisplayFormat.UtcDateInZone(new DateTimeOffset(2024, 3, 5, 23, 15, 0, TimeSpan.Zero), null, plusTwo, Invariant));
            Assert.Equal(string.Empty, DisplayFormat.UtcDateInZone(null, null, plusTwo, Invariant));
        }
    }
}
