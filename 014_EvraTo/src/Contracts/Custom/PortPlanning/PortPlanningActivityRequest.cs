/*
 * Selects port planning activities by vessel, port and PosId over a date range.
 */
using System;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanningActivityRequest - API Request Contract Class
    /// </summary>
    public class PortPlanningActivityRequest
    {
        public string VesselId { get; set; }
        public string PortId { get; set; }
        /// <summary>
        /// Both dates are nullable, so either bound may be left open.
        /// </summary>
        public DateTime ? FromDate { get; set; }
        public DateTime ? ToDate { get; set; }
        public string PosId { get; set; }
    }
}
