/*
 * Holds one related accounting company's id, name and vessel name as plain strings.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RelatedAccountingCompanyResponse
    {
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public string VesselName { get; set; }
    }
}
