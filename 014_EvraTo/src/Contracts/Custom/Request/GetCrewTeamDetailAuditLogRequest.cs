/*
 * Adds paging settings to the inherited CrewTeamDetailAuditLogRequest fields.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using global::EvraTo.Contracts.Custom.CrewOnBoard;

    public class GetCrewTeamDetailAuditLogRequest : CrewTeamDetailAuditLogRequest
    {
        public GetPagedRequest PagedRequest { get; set; }
    }
}
