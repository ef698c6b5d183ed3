using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The rank categories of a budget's crew costs; the key is its code.
    /// </summary>
    public enum BudgetCrewRankCategory
    {
        [EnumValueData(Name = "Master", KeyValue = "Master")]
        Master,

        [EnumValueData(Name = "Junior Officer", KeyValue = "JuniorOfficer")]
        JuniorOfficer,

        [EnumValueData(Name = "Crew Rating", KeyValue = "CrewRating")]
        CrewRating
    }
}
