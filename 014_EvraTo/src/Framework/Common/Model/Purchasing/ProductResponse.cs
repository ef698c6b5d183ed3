/*
 * Holds one product to add through SaveEntPurchBasketRequest. EpbReqQty is a plain int, so it
 * reads 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ProductResponse
    {
        public string EpbId { get; set; }
        public string EppIdMain { get; set; }
        public string EppId { get; set; }
        public string EpiId { get; set; }
        public int EpbReqQty { get; set; }
        public string EpbRemark { get; set; }
    }
}
