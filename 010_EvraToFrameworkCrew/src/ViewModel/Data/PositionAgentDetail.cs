/*
 * Plain bindable record for one port call of a position: port, agent, country, voyage and nullable
 * arrival and departure dates.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class PositionAgentDetail : BaseViewModel
    {
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public string CountryCode { get; set; }
        public string PositionId { get; set; }
        public string VoyageNumber { get; set; }
    }
}
