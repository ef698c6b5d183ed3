/*
 * Holds VesselId and a CurrentDate defaulting to DateTime.MinValue if omitted.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselVoyageDetailByDateRequest
    {
        public string VesselId { get; set; }
        public DateTime CurrentDate { get; set; }
    }
}
