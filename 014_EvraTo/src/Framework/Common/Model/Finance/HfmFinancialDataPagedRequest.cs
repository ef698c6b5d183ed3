/*
 * Bundles an HFM financial data request with paging settings into one object.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class HfmFinancialDataPagedRequest
    {
        public HfmFinancialDataRequest DataRequest { get; set; } = null!;

        public PagedRequest PagedRequest { get; set; } = null!;
    }
}
