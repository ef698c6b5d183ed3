using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The kinds of wage scale; the key is its code.
    /// </summary>
    public enum WageScaleType
    {
        [EnumValueData(Name = "Budget Assumption", KeyValue = "BudgetAssumption")]
        BudgetAssumption,

        [EnumValueData(Name = "Published", KeyValue = "Published")]
        Published
    }
}
