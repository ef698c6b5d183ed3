/*
 * Request naming an order and a company for goods-receipt details. IsForSave is a plain flag that
 * reads false when omitted.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityGoodsReceiptDetailRequest
    {
        [DataMember]
        public string OrderNo { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public bool IsForSave { get; set; }
    }
}
