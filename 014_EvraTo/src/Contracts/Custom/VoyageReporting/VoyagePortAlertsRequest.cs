using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage port alerts request sent with GetVoyageDashboardAlertIndicationDetails.
    /// </summary>
    public class VoyagePortAlertsRequest
    {
        public DateTime? EndDate { get; set; }
        public string FromPortId { get; set; }
        public bool IsSeaPassage { get; set; }
        public string PosId { get; set; }
        public DateTime? StartDate { get; set; }
        public string ToPortId { get; set; }
    }
}
