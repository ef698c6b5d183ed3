/*
 * Carries a batch of crew change details typed from the custom crew contracts, together with
 * lineup, vessel status, port and vessel context. Two nullable flags leave automatic lineup
 * creation and sign-on leave creation unset when null, unlike the onboard flag, which is a plain
 * bool defaulting to false.
 */
using EvraTo.Contracts.Custom.Crew;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewChangeB2BServiceRequest
    {
        /// <summary>
        /// Null unless assigned, so callers must check before iterating.
        /// </summary>
        public List<EvraTo.Contracts.Custom.Crew.CrewChangeDetail> CrewChangeDetails { get; set; }
        public string LineupId { get; set; }
        public bool IsCrewChangeForVesselOnborad { get; set; }
        public string VesselStatusId { get; set; }
        public bool? CanAutoCreateLineups { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string VesselName { get; set; }
        public bool? CanAutoCreateLeavesAtSignOn { get; set; }
    }
}
