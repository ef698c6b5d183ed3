namespace EvraTo.Contracts.Custom.LandingForm
{
    public class AgentDetailResponse
    {
    }
}
