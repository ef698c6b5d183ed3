using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// Whether, and how, a wage scale is required for a crew service.
    /// The key is the numeric id; the value is the same number.
    /// </summary>
    public enum CrewWageScaleRequiredType
    {
        [EnumValueData(Name = "Open", KeyValue = "1")]
        Open = 1,

        [EnumValueData(Name = "Total", KeyValue = "2")]
        Total = 2,

        [EnumValueData(Name = "Mandatory", KeyValue = "3")]
        Mandatory = 3,

        [EnumValueData(Name = "Warning", KeyValue = "4")]
        Warning = 4,

        [EnumValueData(Name = "Optional", KeyValue = "5")]
        Optional = 5,

        [EnumValueData(Name = "Disabled", KeyValue = "6")]
        Disabled = 6,

        [EnumValueData(Name = "Individual", KeyValue = "7")]
        Individual = 7,

        [EnumValueData(Name = "Group", KeyValue = "8")]
        Group = 8,

        [EnumValueData(Name = "Not Required", KeyValue = "9")]
        NotRequired = 9
    }
}
