/*
 * Request carrying a recruited candidate's RccId with its recruitment, berth, crew, requirement
 * status and tracking ids, a remark and an endorsement flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class RecruitedCandidateDetailRequest
    {
        public string RccId { get; set; }

        public string RecruitmentId { get; set; }

        public string BerthId { get; set; }

        public string CrewId { get; set; }

        public string CrewRequirementStatusId { get; set; }

        public string Remark { get; set; }

        public bool MarkRequirementStatusEndorsed { get; set; }

        /// <summary>
        /// Nullable, so null means no rejection reason was supplied, as distinct from reason 0.
        /// </summary>
        public int? RejectionReason { get; set; }

        public string RecruitmentTrackingId { get; set; }
    }
}
