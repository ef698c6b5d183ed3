/*
 * Carries only the invoice id whose sales invoice lines are requested.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntitySalesInvoiceLinesRequest
    {
        public string InvoiceId { get; set; }
    }
}
