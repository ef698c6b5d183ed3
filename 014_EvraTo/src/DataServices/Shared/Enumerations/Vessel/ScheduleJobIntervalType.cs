/*
 * Names twenty-seven schedule job interval types, each tagged through EnumValueData with a display
 * Name and a KeyValue string. The first seven members carry GLAS-prefixed coded keys, while the
 * remaining twenty use keys spelled like their identifiers. Numbers follow declaration order, from
 * CounterBased = 0 to DecidedByRanking = 26.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Schedule Job Interval Type.
    /// </summary>
    public enum ScheduleJobIntervalType
    {
        /// <summary>
        /// Value 0, so it is the default of this enum and what an unassigned field holds.
        /// </summary>
        [EnumValueData(Name = "Counter Based", KeyValue = "GLAS00000011")]
        CounterBased,

        /// <summary>
        /// CalendarBased (1) and CalenderBased (7) share the Name "Calender Based" but have
        /// different keys, so only KeyValue tells them apart.
        /// </summary>
        [EnumValueData(Name = "Calender Based", KeyValue = "GLAS00000012")]
        CalendarBased,

        [EnumValueData(Name = "Calendar or Single Counter", KeyValue = "GLAS00000013")]
        CalendarOrSingleCounter,

        [EnumValueData(Name = "Calendar or Multiple Counters", KeyValue = "GLAS00000015")]
        CalendarOrMultipleCounters,

        [EnumValueData(Name = "Multiple Counters", KeyValue = "GLAS00000016")]
        MultipleCounters,

        [EnumValueData(Name = "Continuous Monitoring", KeyValue = "GLAS00000017")]
        ContinuousMonitoring,

        [EnumValueData(Name = "Running Hours Range", KeyValue = "GLAS00000018")]
        RunningHoursRange,

        /// <summary>
        /// Value 7, the first member whose key is its own identifier rather than a GLAS code.
        /// </summary>
        [EnumValueData(Name = "Calender Based", KeyValue = "CalenderBased")]
        CalenderBased,

        [EnumValueData(Name = "Calender Range", KeyValue = "CalenderRange")]
        CalenderRange,

        [EnumValueData(Name = "Calender Vs Single Counter", KeyValue = "CalenderVsSingleCounter")]
        CalenderVsSingleCounter,

        [EnumValueData(Name = "Certificate Dependent", KeyValue = "CertificateDependent")]
        CertificateDependent,

        [EnumValueData(Name = "Day", KeyValue = "Day")]
        Day,

        [EnumValueData(Name = "Running Hour", KeyValue = "RunningHour")]
        RunningHour,

        /// <summary>
        /// CalendarRange (13) and CalenderRange (8) differ in both Name and KeyValue, so each
        /// resolves separately.
        /// </summary>
        [EnumValueData(Name = "Calendar Range", KeyValue = "CalendarRange")]
        CalendarRange,

        [EnumValueData(Name = "Time Based", KeyValue = "TimeBased")]
        TimeBased,

        [EnumValueData(Name = "Calendar", KeyValue = "Calendar")]
        Calendar,

        [EnumValueData(Name = "Runninghours", KeyValue = "Runninghours")]
        Runninghours,

        [EnumValueData(Name = "Background", KeyValue = "Background")]
        Background,

        [EnumValueData(Name = "Non Interval", KeyValue = "Non_Interval")]
        Non_Interval,

        [EnumValueData(Name = "Statutory", KeyValue = "Statutory")]
        Statutory,

        [EnumValueData(Name = "Counter", KeyValue = "Counter")]
        Counter,

        [EnumValueData(Name = "Multiple Counter", KeyValue = "MultipleCounter")]
        MultipleCounter,

        [EnumValueData(Name = "Hybrid1", KeyValue = "Hybrid1")]
        Hybrid1,

        [EnumValueData(Name = "Hybrid2", KeyValue = "Hybrid2")]
        Hybrid2,

        [EnumValueData(Name = "Print With Running Hours", KeyValue = "PrintWithRunningHours")]
        PrintWithRunningHours,

        [EnumValueData(Name = "Document Expiry", KeyValue = "DocumentExpiry")]
        DocumentExpiry,

        /// <summary>
        /// Last member, value 26; members appended after it keep every existing number unchanged.
        /// </summary>
        [EnumValueData(Name = "Decided By Ranking", KeyValue = "DecidedByRanking")]
        DecidedByRanking
    }
}
