/*
 * Gives the vessel, rank short code and recruitment status for one endorsement.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRecruitmentEndorsementDetails
    {
        public string VesselName { get; set; }
        public string RankShortCode { get; set; }
        public string RecruitmentStatus { get; set; }
    }
}
