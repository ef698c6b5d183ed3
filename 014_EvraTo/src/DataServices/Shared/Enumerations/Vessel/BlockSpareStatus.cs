/*
 * Gives the three states of a blocked spare (open, reported and rejected) at integers 0 to 2, each
 * with an opaque code key.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum BlockSpareStatus
    {
        [EnumValueData(Name = "Open", KeyValue = "SYST00000175")]
        Open,

        [EnumValueData(Name = "Reported", KeyValue = "SYST00000176")]
        Reported,

        [EnumValueData(Name = "Rejected", KeyValue = "SYST00000177")]
        Rejected
    }
}
