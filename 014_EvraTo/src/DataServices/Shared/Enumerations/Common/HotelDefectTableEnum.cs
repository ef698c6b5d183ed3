/*
 * Two members with GLAS keys; VesParticular is shown with the Name Component, so its display text
 * and identifier differ.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum HotelDefectTableEnum
    {
        [EnumValueData(Name = "Component", KeyValue = "GLAS00000026")]
        VesParticular,
        [EnumValueData(Name = "Hotel Defect Work Order", KeyValue = "GLAS00000027")]
        HotelDefectWorkOrder
    }
}
