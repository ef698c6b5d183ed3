/*
 * Picks the payment type and payment method, both enums, from which a pay run number is generated;
 * no company id is carried.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GenerateAccountsPayablePayRunNumberRequest
    {
        public InvoicePaymentTypeEnum PayType { get; set; }
        public AccountsPaymentMethod PayMethod { get; set; }
    }
}
