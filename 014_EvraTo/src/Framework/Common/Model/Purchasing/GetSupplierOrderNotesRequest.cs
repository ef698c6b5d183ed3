/*
 * Carries the single SupplierOrderId whose notes are requested.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetSupplierOrderNotesRequest
    {
        public string SupplierOrderId { get; set; }
    }
}
