/*
 * Extends OnboardAvailableBerthRequest with a GetPagedRequest, so berth filters and page settings
 * travel together.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using global::EvraTo.Contracts.Custom.CrewOBTeamStructure;

    public class GetAvailableBerthToAddInTeamRequest : OnboardAvailableBerthRequest
    {
        public GetPagedRequest PagedRequest { get; set; }
    }
}
