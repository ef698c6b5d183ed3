using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a centralised crew request; the key is its code.
    /// </summary>
    public enum CrewCentralisedRequestStatus
    {
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Partial", KeyValue = "Partial")]
        Partial
    }
}
