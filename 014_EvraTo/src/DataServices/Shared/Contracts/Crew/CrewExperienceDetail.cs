/*
 * One crew experience entry. Days and months are nullable, but OverallExperienceInMonths is a
 * plain int that reads 0 if unset.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewExperienceDetail
    {
        public string ExperienceCode { get; set; }
        public int? ExperienceInDays { get; set; }
        public int? ExperienceInMonths { get; set; }
        public string ExperienceTypeId { get; set; }
        public int OverallExperienceInMonths { get; set; }
        public string ExperienceCodeShortDescription { get; set; }
    }
}
