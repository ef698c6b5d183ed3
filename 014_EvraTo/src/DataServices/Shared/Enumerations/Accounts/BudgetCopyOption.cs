/*
 * Five budget copy options tagged with Name and KeyValue, valued 0 to 4 in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Copy Option.
    /// </summary>
    public enum BudgetCopyOption
    {
        /// <summary>
        /// The enum has no Flags attribute, so options cannot be combined by OR. For example,
        /// OnlyUpToOwnerLevelIncluded (1) | WithBudgetedFigures (2) gives 3, which is CrewNumbers.
        /// </summary>
        [EnumValueData(Name = "With Assumptions Included", KeyValue = "WithAssumptionsIncluded")]
        WithAssumptionsIncluded,

        [EnumValueData(Name = "Only Up To Owner Level Included", KeyValue = "OnlyUpToOwnerLevelIncluded")]
        OnlyUpToOwnerLevelIncluded,

        [EnumValueData(Name = "With Budgeted Figures", KeyValue = "WithBudgetedFigures")]
        WithBudgetedFigures,

        [EnumValueData(Name = "Crew Numbers", KeyValue = "CrewNumbers")]
        CrewNumbers,

        [EnumValueData(Name = "Copy Assumptions", KeyValue = "CopyAssumptions")]
        CopyAssumptions
    }
}
