/*
 * Pairs a request for components linked to a vessel with the response row for each link. The
 * request filters by association type and by a list of primary keys in a named table. Each
 * response row gives the link's source and related keys and the component's ids, name and maker.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSComponent
{
    public class LinkedComponentRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociationType { get; set; }
        public string LinkedTable { get; set; }
        public List<string> LinkedPkIds { get; set; }
    }

    public class LinkedComponentResponse
    {
        public string VmaId { get; set; }
        public string VmaSourcePkId { get; set; }
        public string VmaRelatedPkId { get; set; }
        public string VesselId { get; set; }
        public string PtrId { get; set; }
        public string PgrId { get; set; }
        public string ComponentName { get; set; }
        public string Maker { get; set; }
    }
}
