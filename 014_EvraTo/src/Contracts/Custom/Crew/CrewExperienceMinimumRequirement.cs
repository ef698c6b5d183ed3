/*
 * Ties a rank, with description and short code, to two nullable decimal minimums under an OmrId
 * and OmrName.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewExperienceMinimumRequirement
    {
        public string OmrId { get; set; }
        public string RnkId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public decimal? OmmRankMinimum { get; set; }
        public decimal? OmmVMSMinimum { get; set; }
        public string OmrName { get; set; }
    }
}
