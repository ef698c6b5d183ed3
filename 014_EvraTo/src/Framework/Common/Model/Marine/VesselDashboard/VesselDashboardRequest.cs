using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Asks the vessel dashboard's summaries of one vessel, optionally for a period.
    /// </summary>
    public class VesselDashboardRequest
    {
        public string VesselId { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public bool IsRequestAdditionalInfo { get; set; }
    }
}
