using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Vessel Communication Type.
    /// </summary>
    public enum VesselCommunicationType
    {
        [EnumValueData(Name = "Email", KeyValue = "Email")]
        Email
    }
}
