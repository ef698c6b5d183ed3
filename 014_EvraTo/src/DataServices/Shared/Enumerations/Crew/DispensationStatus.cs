using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a crew dispensation request.
    /// The key is the numeric id; the value is the same number.
    /// </summary>
    public enum DispensationStatus
    {
        [EnumValueData(Name = "Closed", KeyValue = "1")]
        Closed = 1,

        [EnumValueData(Name = "Rejected", KeyValue = "2")]
        Rejected = 2,

        [EnumValueData(Name = "Approved", KeyValue = "3")]
        Approved = 3,

        [EnumValueData(Name = "Cancelled", KeyValue = "4")]
        Cancelled = 4,

        [EnumValueData(Name = "Pending", KeyValue = "5")]
        Pending = 5
    }
}
