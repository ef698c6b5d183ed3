/*
 * Carries one attribute lookup row as plain settable properties, with an optional SortOrder
 * position.
 */
namespace EvraTo.Contracts.Custom.Drydock
{
    public class DrydockAttributeLookup
    {
        public string AttributeId { get; set; }
        public string AttributeName { get; set; }
        public string AttributeDescription { get; set; }
        public string LookupCode { get; set; }
        public int? SortOrder { get; set; }
    }
}
