/*
 * Holds order counts for one project keyed by prjId: a total plus in-progress, ordered,
 * delivery-on-the-way and received counts, each reading 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectLinkedOrdersCountRes
    {
        public string prjId { get; set; }
        public int totalCount { get; set; }
        public int inProgressCount { get; set; }
        public int orderedCount { get; set; }
        public int deliveryOnTheWayCount { get; set; }
        public int receivedCount { get; set; }
    }
}
