/*
 * VesselId with a non-nullable ExpectedDelieveryDate, which defaults to DateTime.MinValue when
 * omitted.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesPositionForRequisitionRequest
    {
        public string VesselId { get; set; }

        public DateTime ExpectedDelieveryDate { get; set; }
    }
}
