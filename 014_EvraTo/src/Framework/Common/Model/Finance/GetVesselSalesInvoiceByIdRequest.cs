/*
 * Request payload with an InvoiceHeaderId and an ExcludeAux flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetVesselSalesInvoiceByIdRequest
    {
        public string InvoiceHeaderId { get; set; }
        public bool ExcludeAux { get; set; }
    }
}
