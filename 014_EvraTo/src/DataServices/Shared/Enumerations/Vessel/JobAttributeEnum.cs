/*
 * Attribute categories for jobs, numbered 0 to 15 explicitly, each with a KeyValue and a Name
 * through EnumValueData. The first five use the member name for both strings. From ScheduleType
 * on, the Name is spaced while the KeyValue stays the unspaced member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JobAttributeEnum
    {
        [EnumValueData(KeyValue = "JobSchedule", Name = "JobSchedule")]
        JobSchedule = 0,

        [EnumValueData(KeyValue = "ScheduleBasedOn", Name = "ScheduleBasedOn")]
        ScheduleBasedOn = 1,

        /// <summary>
        /// This member has the same identifier as the JobIntervalType enum in this namespace.
        /// Written as JobAttributeEnum.JobIntervalType, it means this member, value 2.
        /// </summary>
        [EnumValueData(KeyValue = "JobIntervalType", Name = "JobIntervalType")]
        JobIntervalType = 2,

        [EnumValueData(KeyValue = "StaffType", Name = "StaffType")]
        StaffType = 3,

        [EnumValueData(KeyValue = "RepairWorkOrderCategory", Name = "RepairWorkOrderCategory")]
        RepairWorkOrderCategory = 4,
        [EnumValueData(Name = "Schedule Type", KeyValue = "ScheduleType")]
        ScheduleType = 5,
        [EnumValueData(Name = "Standard Description", KeyValue = "StandardDescription")]
        StandardDescription = 6,
        [EnumValueData(Name = "HST Guideline Template", KeyValue = "HSTGuidelineTemplate")]
        HSTGuidelineTemplate = 7,
        [EnumValueData(Name = "Ied Data", KeyValue = "IedData")]
        IedData = 8,
        [EnumValueData(Name = "Job Detail Interval Type", KeyValue = "JobDetailIntervalType")]
        JobDetailIntervalType = 9,
        [EnumValueData(Name = "Interval Parameter", KeyValue = "IntervalParameter")]
        IntervalParameter = 10,
        [EnumValueData(Name = "Job Category", KeyValue = "JobCategory")]
        JobCategory = 11,
        [EnumValueData(Name = "Job Interval Code", KeyValue = "JobIntervalCode")]
        JobIntervalCode = 12,
        /// <summary>
        /// Separate from JobIntervalType = 2. It has a different identifier, the value 13, and an
        /// upper-case, underscored key "JOB_INTERVAL_TYPE".
        /// </summary>
        [EnumValueData(Name = "JOB INTERVAL TYPE", KeyValue = "JOB_INTERVAL_TYPE")]
        JOB_INTERVAL_TYPE = 13,
        [EnumValueData(Name = "Schedule Interval", KeyValue = "ScheduleInterval")]
        ScheduleInterval = 14,
        [EnumValueData(Name = "Schedule Job Interval", KeyValue = "ScheduleJobInterval")]
        ScheduleJobInterval = 15


    }
}
