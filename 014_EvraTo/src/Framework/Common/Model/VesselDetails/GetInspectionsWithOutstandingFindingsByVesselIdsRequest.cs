/*
 * Vessel ID list and a CalculateTotals flag, false by default, for inspections with outstanding
 * findings.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetInspectionsWithOutstandingFindingsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }
        public bool CalculateTotals { get; set; }
    }
}
