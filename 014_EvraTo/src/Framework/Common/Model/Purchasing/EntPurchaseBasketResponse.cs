/*
 * Mirrors one stored basket record: its ids, source id, requested quantity, remark, creator and
 * creation time. Quantity and creation time are nullable, so missing values stay null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntPurchaseBasketResponse
    {
        public string CoyId { get; set; }
        public string EpbId { get; set; }
        public string EppIdMain { get; set; }
        public string EppId { get; set; }
        public string EpiId { get; set; }
        public string PatIdSource { get; set; }
        public int? EpbRequestedQuantity { get; set; }
        public string EpbRemark { get; set; }
        public string EpbCreatedBy { get; set; }
        public DateTime? EpbCreatedOn { get; set; }
    }
}
