/*
 * Counts newly created defects on a vessel between FromDate and ToDate; both bounds are nullable
 * and may be left null.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetNewCreatedDefectCountRequest
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
