using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The flag lookup of a budget's vessel (Italian or not), which picks the vessel's flag icon; the
    /// key is its code, as BudgetCrewRankCategory's.
    /// </summary>
    public enum BudgetVesselFlag
    {
        [EnumValueData(Name = "Italian", KeyValue = "Italian")]
        Italian,

        [EnumValueData(Name = "Non Italian", KeyValue = "NonItalian")]
        NonItalian
    }
}
