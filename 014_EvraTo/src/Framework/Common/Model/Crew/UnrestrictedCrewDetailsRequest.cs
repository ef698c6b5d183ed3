/*
 * Passes crew ids and a user site id for an unrestricted-crew check.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class UnrestrictedCrewDetailsRequest
    {
        public List<string> CrewIds { get; set; }
        public string UserSiteId { get; set; }
    }
}
