/*
 * Enumerates the 38 UTC offsets from −12:00 to +14:00, each member tagged through EnumValueData
 * with a display Name and a KeyValue string. Member values run from 0 to 37 in the same ascending
 * order as the offsets, so comparing two members numerically orders them by offset.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum UTC
    {
        /// <summary>
        /// The Name uses a typographic minus sign for negative offsets, while KeyValue uses the
        /// ASCII hyphen, so text typed with a keyboard hyphen can match a KeyValue but never a
        /// Name.
        /// </summary>
        [EnumValueData(Name = "UTC−12:00", KeyValue = "-12.00")]
        UTCMinus12 = 0,

        [EnumValueData(Name = "UTC−11:00", KeyValue = "-11.00")]
        UTCMinus11 = 1,

        [EnumValueData(Name = "UTC−10:00", KeyValue = "-10.00")]
        UTCMinus10 = 2,

        /// <summary>
        /// KeyValue writes hours and minutes separated by a dot, not a decimal fraction, and drops
        /// the leading zero that Name keeps: "-9.30" means nine hours thirty minutes, so parsing it
        /// as a number gives −9.3 hours (−9 h 18 min) instead of −9.5.
        /// </summary>
        [EnumValueData(Name = "UTC−09:30", KeyValue = "-9.30")]
        UTCMinus09_30 = 3,

        [EnumValueData(Name = "UTC−09:00", KeyValue = "-9.00")]
        UTCMinus09 = 4,

        [EnumValueData(Name = "UTC−08:00", KeyValue = "-8.00")]
        UTCMinus08 = 5,

        [EnumValueData(Name = "UTC−07:00", KeyValue = "-7.00")]
        UTCMinus07 = 6,

        [EnumValueData(Name = "UTC−06:00", KeyValue = "-6.00")]
        UTCMinus06 = 7,

        [EnumValueData(Name = "UTC−05:00", KeyValue = "-5.00")]
        UTCMinus05 = 8,

        [EnumValueData(Name = "UTC−04:00", KeyValue = "-4.00")]
        UTCMinus04 = 9,

        [EnumValueData(Name = "UTC−03:30", KeyValue = "-3.30")]
        UTCMinus03_30 = 10,

        [EnumValueData(Name = "UTC−03:00", KeyValue = "-3.00")]
        UTCMinus03 = 11,

        [EnumValueData(Name = "UTC−02:00", KeyValue = "-2.00")]
        UTCMinus02 = 12,

        [EnumValueData(Name = "UTC−01:00", KeyValue = "-1.00")]
        UTCMinus01 = 13,

        /// <summary>
        /// Zero offset: the member name says Minus, but Name shows ± and KeyValue "0.00" has no
        /// sign at all.
        /// </summary>
        [EnumValueData(Name = "UTC±00:00", KeyValue = "0.00")]
        UTCMinus00 = 14,

        [EnumValueData(Name = "UTC+01:00", KeyValue = "1.00")]
        UTCPlus01 = 15,

        [EnumValueData(Name = "UTC+02:00", KeyValue = "2.00")]
        UTCPlus02 = 16,

        [EnumValueData(Name = "UTC+03:00", KeyValue = "3.00")]
        UTCPlus03 = 17,

        [EnumValueData(Name = "UTC+03:30", KeyValue = "3.30")]
        UTCPlus03_30 = 18,

        [EnumValueData(Name = "UTC+04:00", KeyValue = "4.00")]
        UTCPlus04 = 19,

        [EnumValueData(Name = "UTC+04:30", KeyValue = "4.30")]
        UTCPlus04_30 = 20,

        [EnumValueData(Name = "UTC+05:00", KeyValue = "5.00")]
        UTCPlus05 = 21,

        [EnumValueData(Name = "UTC+05:30", KeyValue = "5.30")]
        UTCPlus05_30 = 22,

        /// <summary>
        /// Same minutes-after-dot rule: "5.45" is +05:45, which is 5.75 hours, not 5.45, and
        /// likewise for "8.45" and "12.45".
        /// </summary>
        [EnumValueData(Name = "UTC+05:45", KeyValue = "5.45")]
        UTCPlus05_45 = 23,

        [EnumValueData(Name = "UTC+06:00", KeyValue = "6.00")]
        UTCPlus06 = 24,

        [EnumValueData(Name = "UTC+06:30", KeyValue = "6.30")]
        UTCPlus06_30 = 25,

        [EnumValueData(Name = "UTC+07:00", KeyValue = "7.00")]
        UTCPlus07 = 26,

        [EnumValueData(Name = "UTC+08:00", KeyValue = "8.00")]
        UTCPlus08 = 27,

        [EnumValueData(Name = "UTC+08:45", KeyValue = "8.45")]
        UTCPlus08_45 = 28,

        [EnumValueData(Name = "UTC+09:00", KeyValue = "9.00")]
        UTCPlus09 = 29,

        [EnumValueData(Name = "UTC+09:30", KeyValue = "9.30")]
        UTCPlus09_30 = 30,

        [EnumValueData(Name = "UTC+10:00", KeyValue = "10.00")]
        UTCPlus10 = 31,

        [EnumValueData(Name = "UTC+10:30", KeyValue = "10.30")]
        UTCPlus10_30 = 32,

        [EnumValueData(Name = "UTC+11:00", KeyValue = "11.00")]
        UTCPlus11 = 33,

        [EnumValueData(Name = "UTC+12:00", KeyValue = "12.00")]
        UTCPlus12 = 34,

        [EnumValueData(Name = "UTC+12:45", KeyValue = "12.45")]
        UTCPlus12_45 = 35,

        [EnumValueData(Name = "UTC+13:00", KeyValue = "13.00")]
        UTCPlus13 = 36,

        /// <summary>
        /// Highest member, value 37; a cast such as (UTC)38 still compiles but matches no member,
        /// and Enum.IsDefined returns false for it.
        /// </summary>
        [EnumValueData(Name = "UTC+14:00", KeyValue = "14.00")]
        UTCPlus14 = 37
    }
}
