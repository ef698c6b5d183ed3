/*
 * Holds the accounting company id for an electronic confirm-payment list.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
   public class GetCrewInvoiceConfirmPaymentElectronicListRequest
    {
        public string AccountingCompanyId { get; set; }
       
    }
}
