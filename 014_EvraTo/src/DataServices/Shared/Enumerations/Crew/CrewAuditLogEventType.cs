/*
 * Names the events written to the crew audit log. Each member carries a display name and a text
 * key that is the member name, and since no numbers are assigned, values run 0 to 24 in
 * declaration order, so reordering or inserting members changes the numbers of every member after
 * the change.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Audit Log Event Type.
    /// </summary>
    public enum CrewAuditLogEventType
    {
        /// <summary>
        /// RecruiterTracking has value 0 and is what an unset field of this type holds.
        /// </summary>
        [EnumValueData(Name = "Recruiter Tracking", KeyValue = "RecruiterTracking")]
        RecruiterTracking,

        [EnumValueData(Name = "Out Of Pool", KeyValue = "OutOfPool")]
        OutOfPool,

        [EnumValueData(Name = "Pool Status", KeyValue = "PoolStatus")]
        PoolStatus,

        [EnumValueData(Name = "Planning Cell", KeyValue = "PlanningCell")]
        PlanningCell,

        [EnumValueData(Name = "Mobilisation Cell", KeyValue = "MobilisationCell")]
        MobilisationCell,

        [EnumValueData(Name = "Owner", KeyValue = "Owner")]
        Owner,

        [EnumValueData(Name = "Restricted", KeyValue = "Restricted")]
        Restricted,

        [EnumValueData(Name = "Endorsement Deleted", KeyValue = "EndorsementDeleted")]
        EndorsementDeleted,

        [EnumValueData(Name = "Fleet", KeyValue = "Fleet")]
        Fleet,

        [EnumValueData(Name = "Cmp Cell Changed", KeyValue = "CmpCellChanged")]
        CmpCellChanged,

        [EnumValueData(Name = "Recruitment Cell Changed", KeyValue = "RecruitmentCellChanged")]
        RecruitmentCellChanged,

        [EnumValueData(Name = "Crew Rank Changed", KeyValue = "CrewRankChanged")]
        CrewRankChanged,

        /// <summary>
        /// Name and key are both upper case, unlike the spaced display names of the members around
        /// it.
        /// </summary>
        [EnumValueData(Name = "LINEUP", KeyValue = "LINEUP")]
        LINEUP,

        /// <summary>
        /// The key keeps the underscore; the display name has a space in its place.
        /// </summary>
        [EnumValueData(Name = "Training Need", KeyValue = "Training_Need")]
        Training_Need,

        [EnumValueData(Name = "Had Advance In Future Plan To Join Date", KeyValue = "HadAdvanceInFuturePlanToJoinDate")]
        HadAdvanceInFuturePlanToJoinDate,

        /// <summary>
        /// The plan-to-join date edit events are split into separate members for the request, its
        /// approval and its rejection, so each outcome has its own key.
        /// </summary>
        [EnumValueData(Name = "Request Approval For Advanced Future Plan To Join Date", KeyValue = "RequestApprovalForAdvancedFuturePlanToJoinDate")]
        RequestApprovalForAdvancedFuturePlanToJoinDate,

        [EnumValueData(Name = "Request Approved For Plan To Join Date Edit", KeyValue = "RequestApprovedForPlanToJoinDateEdit")]
        RequestApprovedForPlanToJoinDateEdit,

        [EnumValueData(Name = "Request Rejected For Plan To Join Date Edit", KeyValue = "RequestRejectedForPlanToJoinDateEdit")]
        RequestRejectedForPlanToJoinDateEdit,

        [EnumValueData(Name = "Had Plan To Join Date Earlier Than Departure Date", KeyValue = "HadPlanToJoinDateEarlierThanDepartureDate")]
        HadPlanToJoinDateEarlierThanDepartureDate,

        /// <summary>
        /// The off-signer edit events follow the same pattern: the request, its approval, its
        /// rejection and the completed edit each have their own member.
        /// </summary>
        [EnumValueData(Name = "Request Approval For Editing Off Signers", KeyValue = "RequestApprovalForEditingOffSigners")]
        RequestApprovalForEditingOffSigners,

        [EnumValueData(Name = "Had Plan To Join Date In The Future", KeyValue = "HadPlanToJoinDateInTheFuture")]
        HadPlanToJoinDateInTheFuture,

        [EnumValueData(Name = "Request Approved For Off Signers Edit", KeyValue = "RequestApprovedForOffSignersEdit")]
        RequestApprovedForOffSignersEdit,

        [EnumValueData(Name = "Request Rejected For Off Signers Edit", KeyValue = "RequestRejectedForOffSignersEdit")]
        RequestRejectedForOffSignersEdit,

        [EnumValueData(Name = "Had Edited Off Signers", KeyValue = "HadEditedOffSigners")]
        HadEditedOffSigners,

        /// <summary>
        /// Last member, value 24; appending after it leaves all earlier numbers unchanged.
        /// </summary>
        [EnumValueData(Name = "Lineup Travel Requisition Updated", KeyValue = "LineupTravelRequisitionUpdated")]
        LineupTravelRequisitionUpdated
    }
}
