/*
 * Bundles a UserMenuItem, an optional ContractType number and a PagedRequest for a paged contract
 * overview query.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchOverviewContractRquest
    {
        public UserMenuItem ContractRequest { get; set; }
        public int? ContractType { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
