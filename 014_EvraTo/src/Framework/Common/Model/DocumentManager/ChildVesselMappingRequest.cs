/*
 * Request carrying a source id and its VlkIdSourceType with three lists: tree-node mappings,
 * vessel mappings and child DmIds. The mapping lists use types from the marine shared model.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.Shared;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class ChildVesselMappingRequest
    {
        public string SourceId { get; set; }
        public string VlkIdSourceType { get; set; }
        public List<MarineTreeNodeMappingResponse> TreeNodeMappingList { get; set; }
        public List<MarineVesselMappingResponse> VesselMappingList { get; set; }
        /// <summary>
        /// Null unless set.
        /// </summary>
        public List<string> ChildDmIds { get; set; }
    }
}
