/*
 * Paged query for payments awaiting finalization in one AccountingCompanyId.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PaymentAwaitingForFinalizationRequest
    {
        public PagedRequest PageRequest { get; set; }
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Nullable, so a request can leave the payment method unset instead of holding the enum's
        /// zero member.
        /// </summary>
        public AccountsPaymentMethod? PayMethod { get; set; }
    }
}
