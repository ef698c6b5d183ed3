using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Key values equal the member names, so these act as category names for other lookups rather
    /// than coded references.
    /// </summary>
    public enum JobAttributeEnum
    {
        [EnumValueData(KeyValue = "JobSchedule", Name = "JobSchedule")]
        JobSchedule = 0,

        [EnumValueData(KeyValue = "ScheduleBasedOn", Name = "ScheduleBasedOn")]
        ScheduleBasedOn = 1,

        [EnumValueData(KeyValue = "JobIntervalType", Name = "JobIntervalType")]
        JobIntervalType = 2,

        [EnumValueData(KeyValue = "StaffType", Name = "StaffType")]
        StaffType = 3,

        [EnumValueData(KeyValue = "RepairWorkOrderCategory", Name = "RepairWorkOrderCategory")]
        RepairWorkOrderCategory = 4


    }
}
