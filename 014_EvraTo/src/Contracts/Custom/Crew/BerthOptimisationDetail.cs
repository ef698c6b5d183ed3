/*
 * Holds one berth's optimisation switch and settings; ApprovalModeOptimiser is nullable and
 * RecruitmentRequired is a string, not a flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class BerthOptimisationDetail
    {
        public string BerthId { get; set; }

        public bool IsOptimisationEnabled { get; set; }

        public int? ApprovalModeOptimiser { get; set; }

        public string RecruitmentRequired { get; set; }
    }
}
