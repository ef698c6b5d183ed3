/*
 * Selects sales invoice details by invoice id within a CoyId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntitySalesInvDetByInvIdAndCoyIdRequest
    {
        public string InvoiceId { get; set; }

        public string CoyId { get; set; }
    }
    
}
