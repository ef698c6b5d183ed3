using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations
{
    /// <summary>
    /// The state of a project when it starts; the key is its code.
    /// </summary>
    public enum StartProjectStatus
    {
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Deactive", KeyValue = "Deactive")]
        Deactive
    }
}
