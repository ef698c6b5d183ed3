using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations
{
    /// <summary>
    /// The service status of a crew member (SasId); Onboard is 1, as the crew screens read it.
    /// </summary>
    public enum SYLANIXCrewStatus
    {
        [EnumValueData(Name = "Onboard", KeyValue = "Onboard")]
        Onboard = 1
    }
}
