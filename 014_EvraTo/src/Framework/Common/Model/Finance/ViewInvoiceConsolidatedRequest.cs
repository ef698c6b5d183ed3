/*
 * Pairs a CoyId with a PayRunNumber, both plain strings that are null when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ViewInvoiceConsolidatedRequest
    {
        public string CoyId { get; set; }
        public string PayRunNumber { get; set; }
    }
}
