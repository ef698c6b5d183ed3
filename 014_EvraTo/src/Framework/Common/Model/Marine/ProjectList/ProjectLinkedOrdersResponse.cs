/*
 * Holds one count row: the number of orders for a single combination of project, order status and
 * vessel.
 */
namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectLinkedOrdersResponse
    {
        public string projectId { get; set; }
        public string orderStatusId { get; set; }
        public string vesselId { get; set; }
        public int orderCount { get; set; }
    }
}
