/*
 * Twenty-five recruitment states whose keys are the numbers "1" to "25". The members themselves
 * set no number, so C# gives them 0 to 24, one less than their keys. A key and a cast integer
 * therefore point at different members: key "5" belongs to Pending, yet (RecruitmentStatus)5 is
 * PendingApproval. Reordering or inserting members shifts the integers but not the written keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The status of a recruitment (requirement) request and of its candidates; the key is the
    /// numeric status id.
    /// </summary>
    public enum RecruitmentStatus
    {
        /// <summary>
        /// None has value 0 but key "1".
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "1")]
        None,

        [EnumValueData(Name = "Draft", KeyValue = "2")]
        Draft,

        [EnumValueData(Name = "Created", KeyValue = "3")]
        Created,

        [EnumValueData(Name = "Not Started", KeyValue = "4")]
        NotStarted,

        [EnumValueData(Name = "Pending", KeyValue = "5")]
        Pending,

        [EnumValueData(Name = "Pending Approval", KeyValue = "6")]
        PendingApproval,

        [EnumValueData(Name = "Pending Recruitment", KeyValue = "7")]
        PendingRecruitment,

        [EnumValueData(Name = "Waiting Endorsement For Recruitment", KeyValue = "8")]
        WaitingEndorsementForRecruitment,

        [EnumValueData(Name = "Not Approved", KeyValue = "9")]
        NotApproved,

        /// <summary>
        /// Open (9, key "10") and OPEN (10, key "11") differ only by case in identifier and name;
        /// their keys tell them apart.
        /// </summary>
        [EnumValueData(Name = "Open", KeyValue = "10")]
        Open,

        [EnumValueData(Name = "OPEN", KeyValue = "11")]
        OPEN,

        [EnumValueData(Name = "In Progress", KeyValue = "12")]
        InProgress,

        [EnumValueData(Name = "Possibility", KeyValue = "13")]
        Possibility,

        [EnumValueData(Name = "Candidate Found", KeyValue = "14")]
        CandidateFound,

        [EnumValueData(Name = "Forwarded To Client", KeyValue = "15")]
        ForwardedToClient,

        [EnumValueData(Name = "Partially Filled", KeyValue = "16")]
        PartiallyFilled,

        [EnumValueData(Name = "Filled", KeyValue = "17")]
        Filled,

        [EnumValueData(Name = "Successful", KeyValue = "18")]
        Successful,

        [EnumValueData(Name = "Completed", KeyValue = "19")]
        Completed,

        [EnumValueData(Name = "All Candidates Rejected", KeyValue = "20")]
        AllCandidatesRejected,

        [EnumValueData(Name = "Cancelled", KeyValue = "21")]
        Cancelled,

        [EnumValueData(Name = "Closed", KeyValue = "22")]
        Closed,

        /// <summary>
        /// Vacant (22, key "23") and VacantBerth (23, key "24") are separate members.
        /// </summary>
        [EnumValueData(Name = "Vacant", KeyValue = "23")]
        Vacant,

        [EnumValueData(Name = "Vacant Berth", KeyValue = "24")]
        VacantBerth,

        /// <summary>
        /// Standby is last, with value 24 and key "25".
        /// </summary>
        [EnumValueData(Name = "Standby", KeyValue = "25")]
        Standby
    }
}
