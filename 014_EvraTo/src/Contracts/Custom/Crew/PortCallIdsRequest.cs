using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The port call ids request sent with GetPortCallIds.
    /// </summary>
    public class PortCallIdsRequest
    {
        public bool FetchMissingFromTo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
