/*
 * Carries one goods receipt for an order: header values plus lists of line details and ratings. No
 * property has a default, so both lists start out null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityOrderGoodsReceipt
    {
        public string OrderNo { get; set; }
        public string CoyId { get; set; }
        /// <summary>
        /// ReceivedDate is not nullable, so if it is left unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime ReceivedDate { get; set; }
        public string DelieveryNotes { get; set; }
        public bool CloseOrder { get; set; }
        public List<EntityGoodReceiptDetail> GoodReceiptDetails { get; set; }
        public List<EntityReceiptFeedback> Ratings { get; set; }
        public string PatIdOrderType { get; set; }
        public string OrderTypeDescription { get; set; }
        public bool? CertificateReceived { get; set; }
        /// <summary>
        /// optional only when invoice is tagged with goodsreceipt
        /// </summary>
        public string GRNIVoucher { get; set; }
    }
}
