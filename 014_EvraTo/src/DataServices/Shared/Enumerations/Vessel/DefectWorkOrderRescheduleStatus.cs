/*
 * Lists the states of a work order reschedule request, with codes 42 to 44 in order. Those same
 * strings are keys for other statuses in CrewAppraisalFormStatus.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectWorkOrderRescheduleStatus
    {
        [EnumValueData(Name = "Pending", KeyValue = "GLAS00000042")]
        Pending,
        [EnumValueData(Name = "Approved", KeyValue = "GLAS00000043")]
        Approved,
        [EnumValueData(Name = "Rejected", KeyValue = "GLAS00000044")]
        Rejected
    }
}
