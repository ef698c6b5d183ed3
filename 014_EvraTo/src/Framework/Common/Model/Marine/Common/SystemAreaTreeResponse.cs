/*
 * One system area with its parent id, so a flat list of rows forms a tree.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class SystemAreaTreeResponse
    {
        public string SystemAreaId { get; set; }
        public string SystemAreaName { get; set; }
        public string ParentSystemAreaId { get; set; }
    }
}
