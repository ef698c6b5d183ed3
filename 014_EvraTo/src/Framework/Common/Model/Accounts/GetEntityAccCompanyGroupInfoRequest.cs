/*
 * Combines a GroupInfo item with an AccountingCompanySearchRequest for one request body.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;

    public class GetEntityAccCompanyGroupInfoRequest
    {
        public GroupInfo Item { get; set; }
        public AccountingCompanySearchRequest SearchRequest { get; set; }
    }
}
