/*
 * Holds an attribute group's id, name and two flags, which default to false when left unset.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class AttributeGroupDetail
    {
        public string AttributeGroupId { get; set; }
        public string AttributeGroupName { get; set; }
        public bool IsForOptimiser { get; set; }
        public bool IsActive { get; set; } 
    }
}
