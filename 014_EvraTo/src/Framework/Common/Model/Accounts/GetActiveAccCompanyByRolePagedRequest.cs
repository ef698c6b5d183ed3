/*
 * Combines a UserMenuItem with an AccountingCompanySearchRequest in one paged request body.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;

    public class GetActiveAccCompanyByRolePagedRequest
    {
        public UserMenuItem MenuItem { get; set; }

        public AccountingCompanySearchRequest SearchRequest { get; set; }
    }
}
