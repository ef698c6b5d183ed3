/*
 * One tree node with its id, label, parent and top-node ids, and flags for being a top node and
 * for having children.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MarineVesselMappingTreeNodeDetail
    {
        public string identifier { get; set; }
        public string displayText { get; set; }
        public bool isTopNode { get; set; }
        public string parentId { get; set; }
        public string topNodeId { get; set; }
        public bool hasChildren { get; set; }
    }
}
