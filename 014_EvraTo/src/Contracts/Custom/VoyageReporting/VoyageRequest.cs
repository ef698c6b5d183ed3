using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The filter of GetVoyageListByDateAndPort: a date range and the start and end ports.
    /// </summary>
    public class VoyageRequest
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string StartPortId { get; set; }
        public string EndPortId { get; set; }
        public string VesId { get; set; }
    }
}
