/*
 * Response holding one lookup entry for marketplace text: its VlkId, lookup code, name and
 * description.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class MarketPlaceTextResponse
    {
        public string VlkId { get; set; }
        public string VlkLookupCode { get; set; }
        public string VlkName { get; set; }
        public string VlkDescription { get; set; }
    }
}
