/*
 * VesselId with non-nullable FromDate and ToDate; their order is not enforced here.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselSeniorCrewInPeriodRequest
    {
        public string VesselId { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
