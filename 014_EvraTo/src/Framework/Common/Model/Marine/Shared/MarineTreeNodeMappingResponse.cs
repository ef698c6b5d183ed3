/*
 * Holds one tree-node mapping row. ParentId is a plain string rather than a reference to another
 * node, and MtnIsDeleted defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.Shared
{
    public class MarineTreeNodeMappingResponse
    {
        public string MtnId { set; get; }
        public string MtnSourceId { set; get; }
        public string VlkIdSourceType { set; get; }
        public string VlkIdCategory { set; get; }
        public string MtnSubCategory { set; get; }
        public bool MtnIsDeleted { set; get; }
        public string ParentId { get; set; }
    }
}
