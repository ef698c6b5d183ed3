/*
 * Groups one SourceId with a list of MarineTreeNodeMappingResponse rows and a list of
 * MarineVesselMappingResponse rows. It also holds an optional EstStart to EstEnd range and a
 * CopyFromVessel flag. Both lists start null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Shared
{
    public class MarineVesselMappingDetail
    {
        public string SourceId { set; get; }
        public List<MarineTreeNodeMappingResponse> TreeNodeMappingList { set; get; }
        public List<MarineVesselMappingResponse> VesselMappingList { set; get; }
        public DateTime? EstStart { set; get; }
        public DateTime? EstEnd { set; get; }
        public bool CopyFromVessel { set; get; }
    }
}
