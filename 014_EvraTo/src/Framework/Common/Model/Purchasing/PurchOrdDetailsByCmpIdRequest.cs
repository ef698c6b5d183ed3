/*
 * Carries CmpId, VivName and MakerRef for an order details lookup.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchOrdDetailsByCmpIdRequest
    {
        public string CmpId { get; set; }
        public string VivName { get; set; }
        public string MakerRef { get; set; }
    }
}
