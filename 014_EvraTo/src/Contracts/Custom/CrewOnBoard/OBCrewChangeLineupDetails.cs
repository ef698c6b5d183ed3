/*
 * Names a lineup and the port, country code and optional date attached to it, each as a plain
 * settable property.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewChangeLineupDetails
    {
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public DateTime? Date { get; set; }
        public string CountryCode { get; set; }
    }
}
