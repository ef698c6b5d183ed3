/*
 * Adds a paging block to the inherited AppraisalCrewDetailRequest fields, so one object carries
 * both filters and page settings.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using global::EvraTo.Contracts.Custom.AppraisalManagement;

    public class GetAppraisalCrewDetailListRequest : AppraisalCrewDetailRequest
    {
        public GetPagedRequest PagedRequest { get; set; }
    }
}
