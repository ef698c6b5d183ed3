/*
 * Identifies one crew invoice by accounting company id and voucher number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCrewInvoiceHeaderWithDetailsRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
