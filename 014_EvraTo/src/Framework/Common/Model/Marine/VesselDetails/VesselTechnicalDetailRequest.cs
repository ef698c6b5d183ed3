/*
 * The request lists vessel ids, and VesselIds starts null. Each response row pairs one vessel id
 * and name with that vessel's technical office and fleet ids and names.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselTechnicalDetailRequest
    {
        public List<string> VesselIds { get; set; }
    }

    public class VesselTechnicalDetailResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string TechnicalOfficeId { get; set; }
        public string TechnicalOfficeName { get; set; }
        public string TechnicalFleetId { get; set; }
        public string TechnicalFleetName { get; set; }
    }
}
