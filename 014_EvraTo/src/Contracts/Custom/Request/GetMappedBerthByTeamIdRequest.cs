/*
 * Reuses the OnboardAvailableBerthRequest fields and adds a GetPagedRequest for page, size and
 * sort settings.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using global::EvraTo.Contracts.Custom.CrewOBTeamStructure;

    public class GetMappedBerthByTeamIdRequest : OnboardAvailableBerthRequest
    {
        public GetPagedRequest PagedRequest { get; set; }
    }
}
