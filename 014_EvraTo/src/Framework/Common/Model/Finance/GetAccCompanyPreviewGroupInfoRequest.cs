/*
 * Bundles a GroupInfo with an AccountingCompanySearchRequest, so the group information and the
 * company search travel in one request.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAccCompanyPreviewGroupInfoRequest
    {
        public GroupInfo Info { get; set; }
        public AccountingCompanySearchRequest SearchRequest { get; set; }
    }
}
