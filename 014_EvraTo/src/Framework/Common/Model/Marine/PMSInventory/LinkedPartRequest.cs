/*
 * Request for parts linked to records on a vessel, filtered by association type, linked table name
 * and a list of primary-key ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LinkedPartRequest
    {
        public string VesselId { get; set; }

        public string VlkIdAssociationType { get; set; }

        public string LinkedTable { get; set; }

        public List<string> LinkedPkIds { get; set; }
    }
}
