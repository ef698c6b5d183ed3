/*
 * Lists the document types attached to a defect work order, with codes 34, 35 and 38. The same key
 * strings appear in other enums for other members, so a key only identifies a member inside its
 * own enum.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectWorkOrderDocumentType
    {
        [EnumValueData(Name = "Work Order", KeyValue = "GLAS00000034")]
        WorkOrder,
        [EnumValueData(Name = "Report Work Order", KeyValue = "GLAS00000035")]
        ReportWorkOrder,
        [EnumValueData(Name = "Specification", KeyValue = "GLAS00000038")]
        Specification
    }
}
