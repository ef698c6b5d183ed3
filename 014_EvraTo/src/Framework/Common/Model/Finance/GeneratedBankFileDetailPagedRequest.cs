/*
 * Wraps a PagedRequest together with the CoyId whose generated bank file details are paged.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GeneratedBankFileDetailPagedRequest
    {
        public string CoyId { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
