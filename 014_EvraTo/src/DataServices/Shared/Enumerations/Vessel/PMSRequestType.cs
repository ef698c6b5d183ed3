/*
 * Defines three request types, EditJob at 0, DeleteWorkOrder at 1 and EditComponent at 2, each
 * with a SYST KeyValue.
 */
using System.ComponentModel;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PMSRequestType
    {
        [EnumValueData(Name = "Edit Job", KeyValue = "SYST00000128")]
        EditJob,
        [EnumValueData(Name = "Delete Work Order", KeyValue = "SYST00000163")]
        DeleteWorkOrder,
        [EnumValueData(Name = "Edit Component", KeyValue = "SYST00000508")]
        EditComponent,
    }
}
