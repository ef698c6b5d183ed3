/*
 * Defines four rule kinds numbered 0 to 3, each with a GLAS KeyValue. RescheduleRules uses
 * GLAS00000099, the same string as OnboardApprovalStatus.AwaitingApproval, so a key alone does not
 * identify the enum.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PMSRescheduledRules
    {
        [EnumValueData(Name = "Planned For Rules", KeyValue = "GLAS00000098")]
        PlannedForRules,
        [EnumValueData(Name = "Reschedule Rules", KeyValue = "GLAS00000099")]
        RescheduleRules,
        [EnumValueData(Name = "Range WO Planned For Rules", KeyValue = "GLAS00000118")]
        RangeWorkOrderPlannedForRules,
        [EnumValueData(Name = "Range WO Reschedule Rules", KeyValue = "GLAS00000119")]
        RangeWorkOrderRescheduleRules
    }
}
