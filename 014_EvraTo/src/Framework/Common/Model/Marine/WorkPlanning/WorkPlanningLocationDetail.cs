/*
 * One location node: an id, a description and the id of its parent node.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningLocationDetail
    {
        public string PigId { get; set; }

        public string PigDescription { get; set; }

        /// <summary>
        /// Points at another node's PigId, so a flat list of these can be arranged as a tree.
        /// </summary>
        public string PigParentId { get; set; }
    }
}
