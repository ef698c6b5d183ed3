/*
 * Pairs the workflow list filter with a shared PagedRequest, so one call carries both the filter
 * and the paging.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class SearchWorkflowPagedRequest
    {
        public WorkFlowMaintainerListRequest Request { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
