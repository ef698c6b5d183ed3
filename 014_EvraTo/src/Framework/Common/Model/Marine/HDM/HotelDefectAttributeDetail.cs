/*
 * Attribute entry with a lookup code, name, short code and description, plus an optional HdaId and
 * an optional AttributeDetail.
 */
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HotelDefectAttributeDetail
    {
        public string? HdaId { get; set; }
        public string LookupCode { get; set; }
        public string AttributeName { get; set; }
        public string AttributeShortCode { get; set; }
        public string Description { get; set; }
        public string? AttributeDetail { get; set; }
    }
}
