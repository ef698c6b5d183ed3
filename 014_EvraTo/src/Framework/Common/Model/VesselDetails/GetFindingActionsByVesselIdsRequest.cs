/*
 * Vessel ID list and a date range for finding actions; unset dates are DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetFindingActionsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
