/*
 * Selects bank details by accounting company and InvoicePaymentTypeEnum, with code and description
 * search strings that narrow the results; those strings stay null unless set.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBankDetailByCoyIdAndPayTypeRequest
    {
        public string AccountingCompanyId { get; set; }
        public InvoicePaymentTypeEnum PaymentType { get; set; }
        public string SearchAccountCode { get; set; }
        public string SearchAccountDescription { get; set; }
    }
}
