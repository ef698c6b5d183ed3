/*
 * Requests service experience for listed crew ids across listed vessel ids.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewServiceExperienceRequest
    {
        public List<string> CrewIds { get; set; }
        public List<string> VesselIds { get; set; }
    }
}
