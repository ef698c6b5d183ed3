/*
 * Five status filters, each with a display Name and a KeyValue equal to its identifier. Values are
 * implicit in declaration order: All 0, Active 1, Historical 2, ActiveLineup 3, InactiveLineup 4.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Status Filter.
    /// </summary>
    public enum StatusFilter
    {
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Historical", KeyValue = "Historical")]
        Historical,

        [EnumValueData(Name = "Active Lineup", KeyValue = "ActiveLineup")]
        ActiveLineup,

        [EnumValueData(Name = "Inactive Lineup", KeyValue = "InactiveLineup")]
        InactiveLineup
    }
}
