/*
 * Lists reschedule types, each with a display name and a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RescheduleType
    {
        /// <summary>
        /// Values run 0 to 5 in declaration order. Keys rise with that order but with gaps, so a
        /// key cannot be computed from a value; for example, PostponeViaMOC is 5.
        /// </summary>
        [EnumValueData(Name = "Reschedule", KeyValue = "SYST00000153")]
        Reschedule,
        [EnumValueData(Name = "Planned For", KeyValue = "SYST00000154")]
        PlannedFor,
        [EnumValueData(Name = "Postpone Work Order", KeyValue = "SYST00000164")]
        PostponeWorkOrder,
        [EnumValueData(Name = "Triggered  Work Order", KeyValue = "SYST00000167")]
        Triggered,
        [EnumValueData(Name = "Report Performance", KeyValue = "SYST00000273")]
        ReportPerformance,
        [EnumValueData(Name = "Postpone Via MOC", KeyValue = "SYST00000303")]
        PostponeViaMOC
    }
}
