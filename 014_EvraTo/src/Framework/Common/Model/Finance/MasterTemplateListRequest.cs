/*
 * Pairs master-template search filters with paging settings for a single list request.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class MasterTemplateListRequest
    {
        public MasterTemplateListSearchRequest searchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
