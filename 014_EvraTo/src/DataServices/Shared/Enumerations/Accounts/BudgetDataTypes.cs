using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The kinds of data of a budget; the key is its code.
    /// </summary>
    public enum BudgetDataTypes
    {
        [EnumValueData(Name = "Integer", KeyValue = "Integer")]
        Integer,

        [EnumValueData(Name = "Decimal", KeyValue = "Decimal")]
        Decimal,

        [EnumValueData(Name = "Grid", KeyValue = "Grid")]
        Grid
    }
}
