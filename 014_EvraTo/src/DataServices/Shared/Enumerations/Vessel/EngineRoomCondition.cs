/*
 * Holds the single engine room condition Unmanned, value 0, keyed SYST00000014.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EngineRoomCondition
    {
        [EnumValueData(Name = "Unmanned", KeyValue = "SYST00000014")]
        Unmanned
    }
}
