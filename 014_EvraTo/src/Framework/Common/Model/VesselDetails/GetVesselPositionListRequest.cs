/*
 * VesselId, a non-nullable FromDate and an optional ToDate that stays null when not supplied.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselPositionListRequest
    {
        public string VesselId { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
