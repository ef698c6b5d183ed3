/*
 * Request holding a source record, tree-node and vessel mapping lists from the Marine.Shared
 * models, and a GetDeletedMapping flag that defaults to false.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.Shared;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class VesselTypeMappingRequest
    {
        public string SourceId { get; set; }
        public string VlkIdSourceType { get; set; }
        public List<MarineTreeNodeMappingResponse> TreeNodeMappingList { get; set; }
        public List<MarineVesselMappingResponse> VesselMappingList { get; set; }
        public bool GetDeletedMapping { get; set; }
    }
}
