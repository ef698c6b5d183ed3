/*
 * Returns crew ids as a list that is null unless assigned.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class UnrestrictedCrewDetailsResponse
    {
        public List<string> CrewIds { get; set; }
    }
}
