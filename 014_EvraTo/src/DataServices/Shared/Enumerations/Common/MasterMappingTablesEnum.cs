/*
 * Defines thirteen master mapping table members, numbered 0 to 12 in declaration order, each given
 * a Name and a KeyValue through EnumValueData. Every KeyValue equals its identifier, underscores
 * included, while the Name uses spaces.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Master Mapping Tables Enum.
    /// </summary>
    public enum MasterMappingTablesEnum
    {
        [EnumValueData(Name = "Wage Scale Groups", KeyValue = "WageScaleGroups")]
        WageScaleGroups,

        [EnumValueData(Name = "Rank", KeyValue = "Rank")]
        Rank,

        /// <summary>
        /// RankCategorySequence (2), RankCategory (5) and CrewCategoryRank (8) share words but are
        /// separate values with separate keys.
        /// </summary>
        [EnumValueData(Name = "Rank Category Sequence", KeyValue = "RankCategorySequence")]
        RankCategorySequence,

        [EnumValueData(Name = "Budget Master Rank Category Mapping", KeyValue = "BudgetMasterRankCategoryMapping")]
        BudgetMasterRankCategoryMapping,

        [EnumValueData(Name = "Nationality", KeyValue = "Nationality")]
        Nationality,

        [EnumValueData(Name = "Rank Category", KeyValue = "RankCategory")]
        RankCategory,

        [EnumValueData(Name = "Sub Vessel", KeyValue = "SubVessel")]
        SubVessel,

        [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
        VesselType,

        [EnumValueData(Name = "Crew Category Rank", KeyValue = "CrewCategoryRank")]
        CrewCategoryRank,

        [EnumValueData(Name = "BREAK DOWN MASTER COST CENTER", KeyValue = "BREAK_DOWN_MASTER_COST_CENTER")]
        BREAK_DOWN_MASTER_COST_CENTER,

        [EnumValueData(Name = "BUDGET VESSEL", KeyValue = "BUDGET_VESSEL")]
        BUDGET_VESSEL,

        /// <summary>
        /// The Name Budget Crew Rank also splits CrewRank, so it cannot be rebuilt from the
        /// KeyValue just by swapping the underscore for a space.
        /// </summary>
        [EnumValueData(Name = "Budget Crew Rank", KeyValue = "Budget_CrewRank")]
        Budget_CrewRank,

        [EnumValueData(Name = "CBA", KeyValue = "CBA")]
        CBA
    }
}
