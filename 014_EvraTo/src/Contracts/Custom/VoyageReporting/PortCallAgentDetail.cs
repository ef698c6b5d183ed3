/*
 * Holds up to three agents for a port call, each as an id paired with a status string.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortCallAgentDetail
    {
        public string Agent1Id { get; set; }
        public string Agent1Status { get; set; }
        public string Agent2Id { get; set; }
        public string Agent2Status { get; set; }
        public string Agent3Id { get; set; }
        public string Agent3Status { get; set; }
    }
}
