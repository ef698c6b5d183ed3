using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The specifications a budget option is built from.
    /// The key is the numeric id; the value is the same number.
    /// </summary>
    public enum BudgetOptionSpecification
    {
        [EnumValueData(Name = "Vessel", KeyValue = "1")]
        Vessel = 1,

        [EnumValueData(Name = "Ops", KeyValue = "2")]
        Ops = 2
    }
}
