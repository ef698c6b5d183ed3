/*
 * Carries string identifiers for an attribute group and attribute type, plus a three-state flag
 * for fetching only active types.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class AttributeTypeRequest
    {
        public string AttributeGroupId { get; set; }
        public string AttributeTypeId { get; set; }
        public bool? IsFetchActiveAttributeType { get; set; }        
    }
}
