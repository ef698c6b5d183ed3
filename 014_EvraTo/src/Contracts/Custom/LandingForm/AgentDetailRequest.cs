/*
 * Carries two string ids, PosId and PortId, both null unless set.
 */
namespace EvraTo.Contracts.Custom.LandingForm
{
    public class AgentDetailRequest
    {
        public string PosId { get; set; }

        public string PortId { get; set; }

    }

}
