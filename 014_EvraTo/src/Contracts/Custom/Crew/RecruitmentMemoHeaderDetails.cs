/*
 * Header values for a recruitment memo: a numeric recruitment status and text for rank,
 * nationality, vessel, client, recruiter cell and recruiter.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class RecruitmentMemoHeaderDetails
    {
        public int RecruitmentStatus { get; set; }

        public string Rank { get; set; }

        public string Nationality { get; set; }

        public string Vessel { get; set; }

        public string Client { get; set; }

        public string RecruiterCell { get; set; }

        public string Recruiter { get; set; }
    }
}
