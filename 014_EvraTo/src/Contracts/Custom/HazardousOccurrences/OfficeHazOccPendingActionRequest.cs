using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ pending action request sent with GetOfficeHazOccPendingActions.
    /// </summary>
    public class OfficeHazOccPendingActionRequest
    {
        public DateTime? FromDate { get; set; }
        public string Identifier { get; set; }
        public string MenuType { get; set; }
        public DateTime? ToDate { get; set; }
        public string VesselId { get; set; }
    }
}
