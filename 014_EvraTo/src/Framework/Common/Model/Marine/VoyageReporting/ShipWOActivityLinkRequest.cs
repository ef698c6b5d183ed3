/*
 * Links several ship work-order ids to one PosId of one vessel.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class ShipWOActivityLinkRequest
    {
        public string VesId { get; set; }

        public List<string> WorkOrderIds { get; set; }

        public string PosId { get; set; }
    }
}
