using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a company policy assigned to a crew member; the key is its code.
    /// </summary>
    public enum CrewPolicyStatus
    {
        [EnumValueData(Name = "Complete Signed Off", KeyValue = "CompleteSignedOff")]
        CompleteSignedOff,

        [EnumValueData(Name = "Read", KeyValue = "Read")]
        Read,

        [EnumValueData(Name = "Unsigned", KeyValue = "Unsigned")]
        Unsigned,

        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,

        [EnumValueData(Name = "Complete Service", KeyValue = "CompleteService")]
        CompleteService,

        [EnumValueData(Name = "New Policy", KeyValue = "NewPolicy")]
        NewPolicy,

        [EnumValueData(Name = "Signed", KeyValue = "Signed")]
        Signed
    }
}
