/*
 * Asks for the linked orders of one project, narrowed by an order status id and a list of vessel
 * ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectLinkedOrdersRequest
    {
        public string projectId { get; set; }
        public string orderStatusId { get; set; }
        public List<string> vesselIds { get; set; }
    }
}
