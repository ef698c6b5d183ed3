/*
 * Plain data holder for one linked order line, pairing link identifiers with order and receipt
 * values, and no logic of its own.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    /// <summary>
    /// LinkedOrderDetailResponse
    /// </summary>
    public class LinkedOrderDetailResponse
    {
        public string VmaId { get; set; }
        public string CoyId { get; set; }
        public string VmaSourcePkId { get; set; }
        public string VmaRelatedPkId { get; set; }
        public string OrderNumber { get; set; }
        public string PartName { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentId { get; set; }
        public string MakerReference { get; set; }
        public string VivId { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// QuantityOrdered is not nullable, so an unset value reads as 0, while the receipt
        /// quantity and date below may be null, which stays distinct from zero or a real date.
        /// </summary>
        public int QuantityOrdered { get; set; }
        public string ReceivedPort { get; set; }
        public int? ReceivedQty { get; set; }
        public System.DateTime? ReceivedDate { get; set; }

    }
}
