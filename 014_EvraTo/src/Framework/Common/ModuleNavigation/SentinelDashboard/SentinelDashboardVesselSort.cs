/*
 * Sort orders for the Sentinel vessel list: four distinct members, each with a display name and
 * key, followed by aliases that reuse their integers.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public enum SentinelDashboardVesselSort
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Vessel Name (A-Z)", KeyValue = "AlphabeticalAscending")]
        AlphabeticalAscending,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Lowest Score", KeyValue = "LowestScore")]
        LowestScore,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Highest Score", KeyValue = "HighestScore")]
        HighestScore,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Fleet Name", KeyValue = "FleetName")]
        FleetName,

        // The names other screens give the same sorts.
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Lowest Score", KeyValue = "LowestScore")]
        ASC = LowestScore,
        /// <summary>
        /// Each alias repeats its target's attribute exactly, so the attribute read for a value
        /// gives the same display name and key whichever field is found.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Highest Score", KeyValue = "HighestScore")]
        DESC = HighestScore,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Vessel Name (A-Z)", KeyValue = "AlphabeticalAscending")]
        AtoZ = AlphabeticalAscending,
        /// <summary>
        /// Because aliases share integers, AtoZ and Name both equal AlphabeticalAscending (0) and
        /// ASC equals LowestScore (1). A stored value cannot tell which name produced it, and
        /// ToString may print either.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Vessel Name (A-Z)", KeyValue = "AlphabeticalAscending")]
        Name = AlphabeticalAscending,

    }
}
