/*
 * One attribute flag for a berth, labelled by group and type. BerthAttributeValue is a
 * non-nullable bool, so an unset value means false.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class BerthAttributeDetail
    {
        public string AttributeGroupId { get; set; }
        public string AttributeGroupDescription { get; set; }
        public string AttributeTypeId { get; set; }
        public string AttributeTypeDescription { get; set; }
        public string CbaId { get; set; }
        public string BerthId { get; set; }
        public bool BerthAttributeValue { get; set; }
    }
}
