using System.Collections.Generic;
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Batch of defect map and unmap actions applied to hazardous occurrences. An empty list
    /// carries no action.
    /// </summary>
    public class MapUnmapHazOccDefectRequest
    {
        /// <summary>
        /// Get the Map Un Map Haz Occ Defect Actions for mapping or un-mapping
        /// </summary>
        public List<HazOccMapUnMapRequest> MapRequest { get; set; }
        /// <summary>
        /// Return result after save or not?
        /// </summary>
        public bool RefetchAfterSave { get; set; }
    }
}
