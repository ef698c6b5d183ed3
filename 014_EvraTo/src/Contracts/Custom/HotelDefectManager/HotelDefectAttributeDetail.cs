/*
 * Holds one attribute lookup entry as five strings: HdaId, LookupCode, name, short code and
 * description.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectAttributeDetail
    {
        public string HdaId { get; set; }
        public string LookupCode { get; set; }
        public string AttributeName { get; set; }
        public string AttributeShortCode { get; set; }
        public string Description { get; set; }
    }
}
