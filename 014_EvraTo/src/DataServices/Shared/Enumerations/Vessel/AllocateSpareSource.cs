/*
 * Tells whether a spare allocation comes from a work order detail or a defect, each tagged with an
 * opaque code key.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AllocateSpareSource
    {
        [EnumValueData(Name = "Work Order Detail", KeyValue = "SYST00000178")]
        WorkOrderDetail,

        [EnumValueData(Name = "Defect", KeyValue = "SYST00000179")]
        Defect
    }
}
