/*
 * Two Sentinel fleet sort orders, LowestScore (0) and HighestScore (1), each tagged with a display
 * name and a key.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public enum SentinelDashboardFleetSort
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Lowest Score", KeyValue = "LowestScore")]
        LowestScore,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Highest Score", KeyValue = "HighestScore")]
        HighestScore,
    }
}
