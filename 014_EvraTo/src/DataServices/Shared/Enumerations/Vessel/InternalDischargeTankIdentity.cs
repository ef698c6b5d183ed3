/*
 * Tank identities for an internal discharge. By declaration order, CleanTank takes 0 and
 * TransferToSlop takes 1, and each has its own KeyValue code.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InternalDischargeTankIdentity
    {
        [EnumValueData(KeyValue = "GLAS00000233", Name = "Clean Tank")]
        CleanTank,

        [EnumValueData(KeyValue = "GLAS00000234", Name = "Transfer To Slop")]
        TransferToSlop
    }
}
