/*
 * Carries the vessel id, the port id and an optional start date for a request for upcoming port
 * calls.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class UpcomingPortCallRequest
    {
        public string VesselId { get; set; }
        public string PortId { get; set; }
        public DateTime? StartDate { get; set; }

    }
}
