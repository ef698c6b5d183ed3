using System;
namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// The voyage reporting section of the vessel dashboard (GetVesselDashboartalteFenDetail,
    /// GetVesselVoyageDetailByDate).
    /// </summary>
    public class VoyageReporting
    {
        public string POS_ID { get; set; }
        public string PLA_ID { get; set; }
        public string VES_ID { get; set; }
        public string VesselName { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public int AwtVesselConfirmationCount { get; set; }
    }
}
