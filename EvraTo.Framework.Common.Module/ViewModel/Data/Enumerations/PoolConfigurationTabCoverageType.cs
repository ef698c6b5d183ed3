using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// What a vessel pool planning rule covers: the whole vessel, or one department, rank
    /// category or rank of it. The key is the numeric coverage type the rule stores.
    /// </summary>
    public enum PoolConfigurationTabCoverageType
    {
        [EnumValueData(Name = "Vessel", KeyValue = "1")]
        Vessel = 1,

        [EnumValueData(Name = "Department", KeyValue = "2")]
        Department = 2,

        [EnumValueData(Name = "Rank Category", KeyValue = "3")]
        RankCategory = 3,

        [EnumValueData(Name = "Rank", KeyValue = "4")]
        Rank = 4
    }
}
