/*
 * Holds a vessel id, an association type and a linked table name, with a LinkedPkIds list for rows
 * of that table.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer
{
    public class LinkedDrillCampaignRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociationType { get; set; }
        public string LinkedTable { get; set; }
        public List<string> LinkedPkIds { get; set; }
    }
}
