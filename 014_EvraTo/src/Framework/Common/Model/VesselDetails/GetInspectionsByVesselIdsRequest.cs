/*
 * Vessel ID list, a date range and a CalculateTotals flag, false unless set, for inspection
 * lookups.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetInspectionsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public bool CalculateTotals { get; set; }
    }
}
