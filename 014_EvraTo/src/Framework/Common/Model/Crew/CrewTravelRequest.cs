/*
 * Asks for crew travel by a list of lineup ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTravelRequest
    {
        public List<string> LineupIds { get; set; }
    }
}
