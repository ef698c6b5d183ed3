/*
 * Pairs a company identifier with a name; both strings are null until set.
 */
namespace EvraTo.Contracts.Custom.LandingForm
{
    public class AgentDetailResponse
    {
        public string CompanyId { get; set; }

        public string Name { get; set; }
    }
}
