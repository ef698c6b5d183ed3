/*
 * Request payload with a CoyId and an IsFetchForFinalisePayment flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetOverviewAPInvoicesToConfirmRequest
    {
        public string CoyId { get; set; }
        public bool IsFetchForFinalisePayment { get; set; }
    }
}
