/*
 * Reports a crew member's sign-on and sign-off dates and the mid-term review and joining briefing
 * dates, each of the latter two paired with a flag and an overdue flag, plus a nullable
 * VesSpecificAttribute int.
 */
using System;

namespace EvraTo.Contracts.Custom
{
    public class CrewAppraisalDetailResponse
    {
        public string CrwId { get; set; }
        public string CrwFullName { get; set; }
        public DateTime? CrewSignOnDate { get; set; }
        public DateTime? CrewSignOffDate { get; set; }
        public DateTime? MidTermReviewDate { get; set; }
        public DateTime? JoiningBriefingDate { get; set; }
        public bool IsMidTerm { get; set; }
        public bool IsMidTermOverdue { get; set; }
        public bool IsJoiningBriefing { get; set; }
        public bool IsJoiningBriefingOverdue { get; set; }
        public int? VesSpecificAttribute { get; set; }
    }
}
