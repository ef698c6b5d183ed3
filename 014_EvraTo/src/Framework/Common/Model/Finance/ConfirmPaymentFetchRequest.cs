/*
 * Request naming a parent accounting company and an InvoicePaymentTypeEnum value that selects the
 * payments to fetch.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConfirmPaymentFetchRequest
    {
        public string ParentAccCompanyId { get; set; }
        public InvoicePaymentTypeEnum PaymentType { get; set; }
    }
}
