/*
 * Has the same members as GetAccPayablePayeeAndBankRequest but is a separate type, so a change to
 * one shape does not affect the other.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAccPayablePayeeAndBankForElectronicRequest
    {
        public string AccountingCompanyId { get; set; }
        public InvoicePaymentTypeEnum PaymentType { get; set; }
        public string BaseCurrency { get; set; }
        public bool IsAccountingCompanyRateApplicable { get; set; }
    }
}
