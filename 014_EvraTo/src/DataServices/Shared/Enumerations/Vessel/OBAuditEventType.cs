/*
 * Defines the audit event kinds as an enum of 29 members, each tagged with an EnumValueData
 * attribute that pairs a readable Name with a KeyValue lookup code. No member has an explicit
 * number, so each member's integer is its position in the list, starting at 0, and is unrelated to
 * its KeyValue. Adding a member anywhere but the end renumbers every member after it, while the
 * keys stay as written.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Audit Event Type.
    /// Key,Value pair of key as lookup code and value as the description of each event type
    /// These are Lookup Types
    /// </summary>   
    public enum OBAuditEventType
    {
        /// <summary>
        /// TransactionAdded is 0 and its key ends in 1. Through OffsignerSubmitted, which is 26
        /// with key GLAS00000027, each integer is one less than its key's number. The next member
        /// jumps to GLAS00000029, so OBCAPeriodReopened is 27 and no member here uses GLAS00000028.
        /// </summary>
        [EnumValueData(Name="Transaction Added",KeyValue = "GLAS00000001")]
        TransactionAdded,

        [EnumValueData(Name = "Transaction Updated",KeyValue = "GLAS00000002")]
        TransactionUpdated,
        [EnumValueData(Name = "Transaction Deleted", KeyValue = "GLAS00000003")]
        TransactionDeleted,
        [EnumValueData(Name = "Account Submitted to Office", KeyValue = "GLAS00000004")]
        AccountSubmittedtoOffice,
        [EnumValueData(Name = "Account Closed", KeyValue = "GLAS00000005")]
        AccountClosed,
        [EnumValueData(Name = "Earnings Submitted to Office", KeyValue = "GLAS00000006")]
        EarningsSubmittedtoOffice,
        [EnumValueData(Name = "Deductions Submitted for Office", KeyValue = "GLAS00000007")]
        DeductionsSubmittedtoOffice,
        [EnumValueData(Name = "Earnings closed", KeyValue = "GLAS00000008")]
        EarningsClosed,
        [EnumValueData(Name = "Deductions closed", KeyValue = "GLAS00000009")]
        DeductionsClosed,
        [EnumValueData(Name = "Allotment Requested", KeyValue = "GLAS00000010")]
        AllotmentRequested,
        [EnumValueData(Name = "Allotment Submitted to Office", KeyValue = "GLAS00000011")]
        AllotmentSubmittedToOffice,
        [EnumValueData(Name = "Allotment Rejected", KeyValue = "GLAS00000012")]
        AllotmentRejected,
        [EnumValueData(Name = "Allotments Closed", KeyValue = "GLAS00000013")]
        AllotmentsClosed,
        [EnumValueData(Name = "Appraisal Created", KeyValue = "GLAS00000014")]
        AppraisalCreated,
        [EnumValueData(Name = "Appraisal Updated", KeyValue = "GLAS00000015")]
        AppraisalUpdated,
        [EnumValueData(Name = "Appraisal Status Updated", KeyValue = "GLAS00000016")]
        AppraisalStatusUpdated,
        /// <summary>
        /// GLAS00000017 is also the key of ObjectiveReviewStatus.Open, and GLAS00000022 to
        /// GLAS00000024 are also keys in ObjectiveReviewedByRanks, each with an unrelated meaning.
        /// A key identifies a member only together with its enum type.
        /// </summary>
        [EnumValueData(Name = "Joining Briefing Created", KeyValue = "GLAS00000017")]
        JoiningBriefingCreated,
        [EnumValueData(Name = "Joining Briefing Updated", KeyValue = "GLAS00000018")]
        JoiningBriefingUpdated,
        [EnumValueData(Name = "Objective Added", KeyValue = "GLAS00000019")]
        ObjectiveAdded,
        [EnumValueData(Name = "Objective Reviewed", KeyValue = "GLAS00000020")]
        ObjectiveReviewed,
        [EnumValueData(Name = "Mid Term Review Completed", KeyValue = "GLAS00000021")]
        MidTermReviewCompleted,
        [EnumValueData(Name = "Appraisal Due Date Updated", KeyValue = "GLAS00000022")]
        AppraisalDueDateUpdated,
        [EnumValueData(Name = "Mid Term Review Updated", KeyValue = "GLAS00000023")]
        MidTermReviewUpdated,
        [EnumValueData(Name = "Team Member Added", KeyValue = "GLAS00000024")]
        TeamMemberAdded,
        [EnumValueData(Name = "Team Member Removed", KeyValue = "GLAS00000025")]
        TeamMemberRemoved,
        [EnumValueData(Name = "Team Responsibility Updated", KeyValue = "GLAS00000026")]
        TeamResponsibilityUpdated,
        [EnumValueData(Name = "Offsigner Submitted", KeyValue = "GLAS00000027")]
        OffsignerSubmitted,
        [EnumValueData(Name = "OBCA Period Reopened", KeyValue = "GLAS00000029")]
        OBCAPeriodReopened,
        /// <summary>
        /// RatingHasBeenChanged is the last member, at 28. A member appended after it becomes 29
        /// and leaves every existing integer unchanged.
        /// </summary>
        [EnumValueData(Name = "Rating has been changed", KeyValue = "GLAS00000030")]
        RatingHasBeenChanged,
    }
}
