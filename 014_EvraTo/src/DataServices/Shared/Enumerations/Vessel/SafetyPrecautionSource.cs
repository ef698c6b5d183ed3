/*
 * Lists safety precaution sources with coded keys. Values run 0 to 3, so WorkOrder is 0 here but 1
 * in RiskAssessmentSource.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum SafetyPrecautionSource
    {
        [EnumValueData(Name = "Work Order", KeyValue = "SYST00000475")]
        WorkOrder,
        [EnumValueData(Name = "Work Order History", KeyValue = "SYST00000481")]
        WorkOrderHistory,
        [EnumValueData(Name = "Round Job", KeyValue = "SYST00000495")]
        RoundJob,
        [EnumValueData(Name = "Defect Work Order", KeyValue = "SYST00000518")]
        DefectWorkOrder
    }
}
