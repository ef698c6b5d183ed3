/*
 * Carries a CoyId and an AuxCode that list invoices for that aux.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetInvoiceListByAuxAndCoyRequest
    {
        public string CoyId { get; set; }
        public string AuxCode { get; set; }
    }
}
