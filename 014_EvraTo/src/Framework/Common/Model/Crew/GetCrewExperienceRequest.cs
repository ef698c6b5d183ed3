/*
 * Request carrying a crew id, an ExperienceType value and a current-experience-only flag that
 * defaults to false.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewExperienceRequest
    {
        public string CrewId { get; set; }

        public ExperienceType ExperienceType { get; set; }

        public bool IsOnlyCurrrentExperienceRequired { get; set; }
    }
}
