/*
 * Describes one JSA attribute lookup entry with its code, name, description, a nullable sort order
 * and one extra Param1 value.
 */
namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JsaAttributeLookupDetailResponse
    {
        public string JslId { get; set; }
        public string LookupCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? SortOrder { get; set; }
        public string Param1 { get; set; }
    }
}
