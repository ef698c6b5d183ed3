/*
 * Vessel ID and a date range; dates left unset default to DateTime.MinValue.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetAutoLogSeaPassagesRequest
    {
        public string VesselId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
