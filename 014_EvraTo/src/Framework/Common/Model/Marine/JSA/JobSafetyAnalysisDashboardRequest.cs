/*
 * Carries the filters for a job safety analysis dashboard query: menu type, fleet, vessel and a
 * list of vessel ratings.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JobSafetyAnalysisDashboardRequest
    {
        public string MenuType { get; set; }
        public string FleetId { get; set; }
        public string VesselId { get; set; }
        public List<string> VesselRatings { get; set; }
    }
}
