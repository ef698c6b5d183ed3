/*
 * Bundles the dashboard rows, a single header and the accident classification lookups into one
 * response.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class HazOccDashboardDetail
    {
        public List<HazoccDashboardResponse> HazOccDashboardList { get; set; }
        public HazOccDashboardHeaderDetail HeaderDetail { get; set;}
        public List<MarineLookup> AccidentClassifications { get; set; }
    }
}
