/*
 * Three single-letter codes valued 0, 1 and 2, whose EnumValueData Name and KeyValue are both just
 * the letter.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Cts Grouping Short Code.
    /// </summary>
    public enum CtsGroupingShortCode
    {
        [EnumValueData(Name = "A", KeyValue = "A")]
        A,

        [EnumValueData(Name = "B", KeyValue = "B")]
        B,

        [EnumValueData(Name = "C", KeyValue = "C")]
        C
    }
}
