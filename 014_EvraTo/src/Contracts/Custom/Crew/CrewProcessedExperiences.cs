/*
 * Holds one experience type's code, descriptions and two stored month counts. Nothing relates
 * ExperienceInMonths to OverallExperienceInMonths, so values of 18 and 12 would both be accepted.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewProcessedExperiences
    {
        public string ExperienceTypeId { get; set; }

        public int ExperienceInMonths { get; set; }

        public string ExperienceCode { get; set; }

        public string ExperienceCodeShortDescription { get; set; }

        public string ExperienceCodeDescription { get; set; }

        public int OverallExperienceInMonths { get; set; }
    }
}
