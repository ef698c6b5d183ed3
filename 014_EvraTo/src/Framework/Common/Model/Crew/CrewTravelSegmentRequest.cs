/*
 * Filters travel segments by crew travel ids and an optional travel type id.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTravelSegmentRequest
    {
        public int? TravelTypeId { get; set; }
        public List<string> CrewTravelIds { get; set; }
    }
}
