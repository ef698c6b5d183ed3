/*
 * Adds a GetPagedRequest to the inherited onboard crew list filters.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using global::EvraTo.Contracts.Custom.CrewOnBoard;

    public class GetOnboardCrewListRequest : OBCrewListRequest
    {
        public GetPagedRequest PagedRequest { get; set; }
    }
}
