/*
 * Date-range request for one vessel, with both range ends nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class GetOffHireVoyageReportRequest
    {
        /// <summary>
        /// Either end can be null, which leaves that side of the range unset.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string VesselId { get; set; }
    }
}
