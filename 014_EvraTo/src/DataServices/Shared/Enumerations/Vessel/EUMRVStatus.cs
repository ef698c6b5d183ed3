/*
 * Two status kinds, Pending (0) and Complete (1), whose Names are the single letters P and C.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EUMRVStatus
    {
        [EnumValueData(Name = "P", KeyValue = "GLAS00000246")]
        Pending = 0,

        [EnumValueData(Name = "C", KeyValue = "GLAS00000247")]
        Complete = 1
    }
}
