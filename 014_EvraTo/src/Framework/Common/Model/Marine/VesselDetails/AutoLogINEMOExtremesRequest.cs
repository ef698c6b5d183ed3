/*
 * Has the same shape as the AIS request: one Mmsi plus optional FromDate and ToDate bounds.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class AutoLogINEMOExtremesRequest
    {
        public string Mmsi { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
