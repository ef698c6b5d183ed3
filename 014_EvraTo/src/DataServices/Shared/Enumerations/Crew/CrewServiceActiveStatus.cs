/*
 * Defines the active-state values for crew service records as an enum tagged with EnumValueData,
 * which gives each member a display Name and a numeric string KeyValue. Members get implicit
 * values 0 to 49 in declaration order, and each key is that position written as text, from "0" for
 * On to "49" for Pipeline. Several members differ only in letter case or spacing, and some share a
 * display name. The member or its key, not the display text, is what tells them apart.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Service Active Status.
    /// </summary>
    public enum CrewServiceActiveStatus
    {
        /// <summary>
        /// On is 0 with key "0", so it is also the value of default(CrewServiceActiveStatus).
        /// </summary>
        [EnumValueData(Name = "On", KeyValue = "0")]
        On,

        [EnumValueData(Name = "Current", KeyValue = "1")]
        Current,

        [EnumValueData(Name = "Utilised", KeyValue = "2")]
        Utilised,

        [EnumValueData(Name = "Reserved", KeyValue = "3")]
        Reserved,

        [EnumValueData(Name = "Planned", KeyValue = "4")]
        Planned,

        [EnumValueData(Name = "Prospective", KeyValue = "5")]
        Prospective,

        [EnumValueData(Name = "Active", KeyValue = "6")]
        Active,

        [EnumValueData(Name = "Cancelled", KeyValue = "7")]
        Cancelled,

        [EnumValueData(Name = "Onboard", KeyValue = "8")]
        Onboard,

        [EnumValueData(Name = "Completed", KeyValue = "9")]
        Completed,

        [EnumValueData(Name = "Unreleasable", KeyValue = "10")]
        Unreleasable,

        [EnumValueData(Name = "Future Assignment", KeyValue = "11")]
        FutureAssignment,

        [EnumValueData(Name = "Running", KeyValue = "12")]
        Running,

        [EnumValueData(Name = "Requested", KeyValue = "13")]
        Requested,

        [EnumValueData(Name = "Leave", KeyValue = "14")]
        Leave,

        [EnumValueData(Name = "Planning", KeyValue = "15")]
        Planning,

        [EnumValueData(Name = "Assigned", KeyValue = "16")]
        Assigned,

        /// <summary>
        /// Onboard (8), OnBoard (17) and On_Board (47) are three members. OnBoard and On_Board both
        /// show "On Board", so only the member or its key, "17" or "47", separates them.
        /// </summary>
        [EnumValueData(Name = "On Board", KeyValue = "17")]
        OnBoard,

        [EnumValueData(Name = "Outgoing", KeyValue = "18")]
        Outgoing,

        /// <summary>
        /// PLANNED (19) is a separate value from Planned (4); they differ in the case of the name
        /// and in the key.
        /// </summary>
        [EnumValueData(Name = "PLANNED", KeyValue = "19")]
        PLANNED,

        [EnumValueData(Name = "IN PROGRESS", KeyValue = "20")]
        IN_PROGRESS,

        [EnumValueData(Name = "IN TRANSIT", KeyValue = "21")]
        IN_TRANSIT,

        /// <summary>
        /// InActive (22, shown as "In Active") and Inactive (29, shown as "Inactive") are two
        /// members with different keys.
        /// </summary>
        [EnumValueData(Name = "In Active", KeyValue = "22")]
        InActive,

        [EnumValueData(Name = "Joined Vessel", KeyValue = "23")]
        JoinedVessel,

        [EnumValueData(Name = "Vacancy Cancelled", KeyValue = "24")]
        VacancyCancelled,

        [EnumValueData(Name = "Pending", KeyValue = "25")]
        Pending,

        [EnumValueData(Name = "Onsigning", KeyValue = "26")]
        Onsigning,

        [EnumValueData(Name = "Offsigning", KeyValue = "27")]
        Offsigning,

        [EnumValueData(Name = "TBA Reassignment", KeyValue = "28")]
        TBAReassignment,

        [EnumValueData(Name = "Inactive", KeyValue = "29")]
        Inactive,

        [EnumValueData(Name = "Group Launch", KeyValue = "30")]
        Group_Launch,

        [EnumValueData(Name = "History", KeyValue = "31")]
        History,

        [EnumValueData(Name = "Future", KeyValue = "32")]
        Future,

        [EnumValueData(Name = "On Leave", KeyValue = "33")]
        OnLeave,

        [EnumValueData(Name = "Upcoming", KeyValue = "34")]
        Upcoming,

        [EnumValueData(Name = "Active Notice Period", KeyValue = "35")]
        Active_Notice_Period,

        [EnumValueData(Name = "In Current Service", KeyValue = "36")]
        InCurrentService,

        [EnumValueData(Name = "Promised", KeyValue = "37")]
        Promised,

        [EnumValueData(Name = "Post", KeyValue = "38")]
        Post,

        [EnumValueData(Name = "Schedule", KeyValue = "39")]
        Schedule,

        [EnumValueData(Name = "Service", KeyValue = "40")]
        Service,

        [EnumValueData(Name = "Offboard", KeyValue = "41")]
        Offboard,

        [EnumValueData(Name = "Historical", KeyValue = "42")]
        Historical,

        /// <summary>
        /// ACTIVE (43) and Active (6) are distinct members whose display names differ only in case.
        /// </summary>
        [EnumValueData(Name = "ACTIVE", KeyValue = "43")]
        ACTIVE,

        [EnumValueData(Name = "Future Service", KeyValue = "44")]
        FutureService,

        [EnumValueData(Name = "False", KeyValue = "45")]
        False,

        [EnumValueData(Name = "Past", KeyValue = "46")]
        Past,

        [EnumValueData(Name = "On Board", KeyValue = "47")]
        On_Board,

        [EnumValueData(Name = "Standby", KeyValue = "48")]
        Standby,

        /// <summary>
        /// Pipeline is last at 49. A member added after it gets 50 and needs the key "50" to keep
        /// key and value in step.
        /// </summary>
        [EnumValueData(Name = "Pipeline", KeyValue = "49")]
        Pipeline
    }
}
