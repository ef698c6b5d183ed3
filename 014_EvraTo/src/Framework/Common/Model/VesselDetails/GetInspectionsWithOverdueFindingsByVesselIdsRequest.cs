/*
 * Vessel ID list and a CalculateTotals flag, false by default, for inspections with overdue
 * findings.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetInspectionsWithOverdueFindingsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }
        public bool CalculateTotals { get; set; }
    }
}
