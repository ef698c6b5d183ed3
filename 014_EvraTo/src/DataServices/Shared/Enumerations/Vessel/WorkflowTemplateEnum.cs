using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Underlying values follow declaration order, so ORBPartA is 0 and OfficeMOCTaskDetail is 19.
    /// Adding a member anywhere but the end shifts every value after it.
    /// </summary>
    public enum WorkflowTemplateEnum
    {

        /// <summary>
        /// The record book monitoring orb part a
        /// </summary>
        [EnumValueData(Name = "ORB Part A", KeyValue = "SYST00000014")]
        ORBPartA,

        /// <summary>
        /// The record book monitoring orb part b
        /// </summary>
        [EnumValueData(Name = "ORB Part B", KeyValue = "SYST00000015")]
        ORBPartB,

        /// <summary>
        /// The record book monitoring garbage record book
        /// </summary>
        [EnumValueData(Name = "Garbage Record Book", KeyValue = "SYST00000016")]
        GarbageRecordBook,

        /// <summary>
        /// The record book monitoring sewage record book
        /// </summary>
        [EnumValueData(Name = "Sewage Record Book", KeyValue = "SYST00000017")]
        SewageRecordBook,

        /// <summary>
        /// The record book monitoring ods record book
        /// </summary>
        [EnumValueData(Name = "ODS Record Book", KeyValue = "SYST00000018")]
        ODSRecordBook,

        /// <summary>
        /// The record book monitoring inadequacy
        /// </summary>
        [EnumValueData(Name = "Inadequacy", KeyValue = "SYST00000019")]
        Inadequacy,

        /// <summary>
        /// The record book monitoring advance notification
        /// </summary>
        [EnumValueData(Name = "Advance Notification", KeyValue = "SYST00000020")]
        AdvanceNotification,

        /// <summary>
        /// The accident
        /// </summary>
        [EnumValueData(Name = "Accident", KeyValue = "SYST00000021")]
        Accident,

        /// <summary>
        /// The illness
        /// </summary>
        [EnumValueData(Name = "Illness", KeyValue = "SYST00000022")]
        Illness,

        /// <summary>
        /// The incident
        /// </summary>
        [EnumValueData(Name = "Incident", KeyValue = "SYST00000023")]
        Incident,

        /// <summary>
        /// The near miss
        /// </summary>
        [EnumValueData(Name = "Near Miss", KeyValue = "SYST00000024")]
        NearMiss,

        /// <summary>
        /// The observation
        /// </summary>
        [EnumValueData(Name = "Observation", KeyValue = "SYST00000025")]
        Observation,

        /// <summary>
        /// The MOC stages
        /// </summary>
        [EnumValueData(Name = "MOC Stages", KeyValue = "SYST00000026")]
        MOCStages,

        /// <summary>
        /// The MOC task details
        /// </summary>
        [EnumValueData(Name = "MOC Task Detail", KeyValue = "SYST00000027")]
        MOCTaskDetail,

        /// <summary>
        /// The Office MOC stages
        /// </summary>
        [EnumValueData(Name = "Office MOC Stages", KeyValue = "SYST00000028")]
        OfficeMOCStages,
        /// <summary>
        /// The Office accident log
        /// </summary>
        [EnumValueData(Name = "Accident", KeyValue = "SYST00000087")]
        OfficeAccident,
        /// <summary>
        /// The Office incident log
        /// </summary>
        [EnumValueData(Name = "Incident", KeyValue = "SYST00000088")]
        OfficeIncident,
        /// <summary>
        /// The Office nearmiss
        /// </summary>
        [EnumValueData(Name = "Near Miss", KeyValue = "SYST00000089")]
        OfficeNearMiss,
        /// <summary>
        /// The Office observation
        /// </summary>
        [EnumValueData(Name = "Observation", KeyValue = "SYST00000090")]
        OfficeObservation,

        /// <summary>
        /// The Office MOC task details
        /// </summary>
        [EnumValueData(Name = "Office MOC Task Detail", KeyValue = "SYST00000125")]
        OfficeMOCTaskDetail,
    }
}
