/*
 * Pairs a PrimaryCharterDetailsListRequest with a PagedRequest, both null until assigned.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Marine.PrimaryCharterDetail
{
    public class SearchPrimaryCharterPagedRequest
    {
        public PrimaryCharterDetailsListRequest Request { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
