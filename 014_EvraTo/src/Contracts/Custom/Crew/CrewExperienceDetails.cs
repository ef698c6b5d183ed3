/*
 * Holds an experience status with description and two nullable month counts, one labelled overall.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewExperienceDetails
    {
        public string Status { get; set; }
        public string StatusDescription { get; set; }
        public int? ExperienceInMonths { get; set; }
        public int? OverAllExperienceMonth { get; set; }
    }
}
