/*
 * History entry types for a landing item: Adjusted (0) or Received (1). Received's code differs
 * from Received's code in LandingItemStatus.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LandingItemHistoryType
    {
        [EnumValueData(KeyValue = "SYST00000224", Name = "Adjusted")]
        Adjusted = 0,

        [EnumValueData(KeyValue = "SYST00000225", Name = "Received")]
        Received = 1
    }
}
