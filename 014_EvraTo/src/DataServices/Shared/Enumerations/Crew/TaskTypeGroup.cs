using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The groups of crew tasks; the key is the numeric id; the value is the same number.
    /// </summary>
    public enum TaskTypeGroup
    {
        [EnumValueData(Name = "SEAFARER", KeyValue = "1")]
        SEAFARER = 1,

        [EnumValueData(Name = "Crew Mobili Assigned Tasks", KeyValue = "2")]
        CrewMobiliAssignedTasks = 2,

        [EnumValueData(Name = "Pending Assessments", KeyValue = "3")]
        PendingAssessments = 3,

        [EnumValueData(Name = "OFFSHORE", KeyValue = "4")]
        OFFSHORE = 4
    }
}
