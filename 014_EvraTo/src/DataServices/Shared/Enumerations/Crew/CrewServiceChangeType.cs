/*
 * Defines four crew service change kinds, numbered implicitly 0 to 3. EnumValueData gives each a
 * spaced display name and uses the member name as the key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Service Change Type.
    /// </summary>
    public enum CrewServiceChangeType
    {
        [EnumValueData(Name = "Transfer Off", KeyValue = "TransferOff")]
        TransferOff,

        [EnumValueData(Name = "Transfer On", KeyValue = "TransferOn")]
        TransferOn,

        [EnumValueData(Name = "Sign On Crew", KeyValue = "SignOnCrew")]
        SignOnCrew,

        [EnumValueData(Name = "Onboard Sign Off", KeyValue = "OnboardSignOff")]
        OnboardSignOff
    }
}
