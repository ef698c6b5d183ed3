using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The unplanned berth hierarchy item type
    /// </summary>
    public enum UnplannedBerthHierarchyItemType
    {
        /// <summary>
        /// All
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "1")]
        All = 0,
        /// <summary>
        /// Office
        /// </summary>
        [EnumValueData(Name = "Office", KeyValue = "2")]
        Office = 1,
        /// <summary>
        /// Planning Cell
        /// </summary>
        [EnumValueData(Name = "Planning Cell", KeyValue = "3")]
        PlanningCell = 2,
        /// <summary>
        /// Vessel
        /// </summary>
        [EnumValueData(Name = "Vessel", KeyValue = "4")]
        Vessel = 3,
        /// <summary>
        /// Rank
        /// </summary>
        [EnumValueData(Name = "Rank", KeyValue = "5")]
        Rank = 4
    }
}
