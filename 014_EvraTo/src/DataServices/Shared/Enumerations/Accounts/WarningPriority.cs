using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The priority of an invoice comparator warning.
    /// </summary>
    public enum WarningPriority
    {
        [EnumValueData(Name = "Low", KeyValue = "Low")]
        Low,

        [EnumValueData(Name = "Medium", KeyValue = "Medium")]
        Medium,

        [EnumValueData(Name = "High", KeyValue = "High")]
        High
    }
}
