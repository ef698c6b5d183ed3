/*
 * Same shape as ConfirmPaymentFetchRequest, a parent accounting company id and an
 * InvoicePaymentTypeEnum, kept as its own type.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConfirmPaymentNSElectronicFetchRequest
    {
        public string ParentAccCompanyId { get; set; }
        public InvoicePaymentTypeEnum PaymentType { get; set; }
    }
}
