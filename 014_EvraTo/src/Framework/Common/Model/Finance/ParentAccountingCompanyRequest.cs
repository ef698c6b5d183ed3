/*
 * Paged search for parent accounting companies by AccountingCompanyId and vessel name.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ParentAccountingCompanyRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VesselName { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
