/*
 * One experience filter for a saved crew search: type, description, id, an optional month count
 * and an optional CrewExperienceRange value.
 */
using enums = EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class SaveSearchParameterForCrewSearchExperienceType
    {
        public string ExperienceType { get; set; }
        public string ExperienceDesc { get; set; }
        public string ExperienceId { get; set; }
        public int? ExperienceMonths { get; set; }
        public enums.CrewExperienceRange? ExperienceRange { get; set; }
    }
}
