/*
 * Asks experience data for listed crew ids, filtered by CrewExperienceTypeRequest entries.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewExperienceRequest
    {
        public List<string> CrewIds { get; set; }
        public List<CrewExperienceTypeRequest> ExperienceTypes { get; set; }
    }
}
