/*
 * Reports one experience entry as type, subtype, a range label and a whole number of months.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewExperienceResponse
    {
        public string ExperienceType { get; set; }
        public string ExperienceSubType { get; set; }
        public string ExperienceRange { get; set; }
        public int ExperienceMonths { get; set; }
    }
}
