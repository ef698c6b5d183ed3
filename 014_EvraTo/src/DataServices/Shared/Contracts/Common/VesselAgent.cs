/*
 * An agent serving a vessel at one position: the agent's id, name and contact details, linked to
 * the vessel and its position by VesselId and VesselPositionId.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The vessel agent returned by GetVesselAgentsByPositionList.
    /// </summary>
    public class VesselAgent
    {
        public string AgentAddress { get; set; }
        public string AgentCountry { get; set; }
        public string AgentEmail { get; set; }
        public string AgentFax { get; set; }
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        public string AgentTelephone { get; set; }
        public string AgentWebAddress { get; set; }
        public string VesselId { get; set; }
        public string VesselPositionId { get; set; }
        /// <summary>
        /// AgentPostCode is kept apart from AgentAddress, so a full address needs both.
        /// </summary>
        public string AgentPostCode { get; set; }
    }
}
