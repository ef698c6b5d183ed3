/*
 * Pairs a list of tracking detail ids with one Notes value. The list starts null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServiceTrackingDetailsUpdateRequest
    {
        public List<string> CrewServiceTrackingDetailIds { get; set; }
        public string Notes { get; set; }
    }
}
