using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class OfficeHazoccDashboardResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        /// <summary>The vessel's count per dashboard column, keyed by the column's name.</summary>
        public Dictionary<string, int> Counts { get; set; }
    }
}
