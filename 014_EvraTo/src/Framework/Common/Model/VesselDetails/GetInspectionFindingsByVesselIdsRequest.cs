/*
 * Vessel ID list and a date range for inspection findings; dates left unset are DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetInspectionFindingsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
