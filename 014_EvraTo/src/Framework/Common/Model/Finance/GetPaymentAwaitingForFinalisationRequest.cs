/*
 * Request payload with an AccountingCompanyId and a nullable AccountsPaymentMethod. Leaving
 * PayMethod null is distinct from choosing any enum member.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetPaymentAwaitingForFinalisationRequest
    {
        public string AccountingCompanyId { get; set; }
        public AccountsPaymentMethod? PayMethod { get; set; }
    }
}
