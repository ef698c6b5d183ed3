/*
 * Filter choices for the budgeted crew list, each with a display name and a text key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Budgeted Crew List Filter.
    /// </summary>
    public enum BudgetedCrewListFilter
    {
        [EnumValueData(Name = "Show Only Budgeted Berths", KeyValue = "ShowOnlyBudgetedBerths")]
        ShowOnlyBudgetedBerths,

        /// <summary>
        /// The key keeps its underscores while the display name uses spaces.
        /// </summary>
        [EnumValueData(Name = "Available For Joining", KeyValue = "Available_For_Joining")]
        Available_For_Joining,

        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired
    }
}
