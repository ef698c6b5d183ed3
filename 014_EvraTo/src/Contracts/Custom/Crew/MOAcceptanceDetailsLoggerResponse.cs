/*
 * Carries crew, service and extension ids with a coordinator id and name and an optional estimated
 * readiness date.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MOAcceptanceDetailsLoggerResponse
    {
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public string ServiceExtensionId { get; set; }
        public string CrewCoordinatorId { get; set; }
        public string CrewCoordinatorName { get; set; }
        public DateTime? EstimatedReadiness { get; set; }
    }

}
