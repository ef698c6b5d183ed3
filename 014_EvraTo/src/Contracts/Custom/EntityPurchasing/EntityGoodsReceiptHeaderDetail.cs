using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// DTO Response of getting Goods Receipt From Orders.
    /// </summary>
    public class EntityGoodsReceiptHeaderDetail
    {
        /// <summary>
        /// Order Recevied Date.
        /// </summary>
        public DateTime? LastReceivedDate { get; set; }

        /// <summary>
        /// Notes on the order.
        /// </summary>
        public string OrderNotes { get; set; }

        /// <summary>
        /// Null when not recorded.
        /// </summary>
        public bool? OrderCertificateReceived { get; set; }

        /// <summary>
        /// Null when not recorded.
        /// </summary>
        public bool? OrderCertificateRequired { get; set; }

        /// <summary>
        /// One entry per order line.
        /// </summary>
        public System.Collections.Generic.List<EntityGoodReceiptDetailResponse> GoodReceiptDetail { get; set; }
    }
}
