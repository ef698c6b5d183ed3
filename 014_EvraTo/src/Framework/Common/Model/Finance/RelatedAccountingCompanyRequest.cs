/*
 * Paged search for related accounting companies by company id, a search company id and a search
 * string.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RelatedAccountingCompanyRequest
    {
        public string AccountingCompanyId { get; set; }
        public string SearchAccountingCompanyId { get; set; }
        public string SearchString { get; set; }
        /// <summary>
        /// Explicitly initialised to false, the same value the bool default gives.
        /// </summary>
        public bool ExcludeSelectedAccountingCompany { get; set; } = false;
        public PagedRequest PagedRequest { get; set; }
    }
}
