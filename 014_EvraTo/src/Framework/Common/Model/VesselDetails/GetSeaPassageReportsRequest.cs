/*
 * VesselId and PositionId strings plus a DateFrom value, which defaults to DateTime.MinValue if
 * omitted.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetSeaPassageReportsRequest
    {
        public string VesselId { get; set; }

        public string PositionId { get; set; }

        public DateTime DateFrom { get; set; }
    }
}
