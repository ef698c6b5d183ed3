/*
 * Vessel ID list and a date range for due inspections; unset dates are DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetDueInspectionsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
