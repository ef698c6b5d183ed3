/*
 * Lists six account types for chart details, numbered 0 to 5. BALANCESHEET and HEADER use upper
 * case in both name and key, and All (5) sits alongside the other types as a member of its own.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Chart Detail Account Type.
    /// </summary>
    public enum ChartDetailAccountType
    {
        [EnumValueData(Name = "BALANCESHEET", KeyValue = "BALANCESHEET")]
        BALANCESHEET,

        [EnumValueData(Name = "HEADER", KeyValue = "HEADER")]
        HEADER,

        [EnumValueData(Name = "Revenue", KeyValue = "Revenue")]
        Revenue,

        [EnumValueData(Name = "Revaluation", KeyValue = "Revaluation")]
        Revaluation,

        [EnumValueData(Name = "Exchange", KeyValue = "Exchange")]
        Exchange,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All
    }
}
