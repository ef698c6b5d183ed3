using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Request model for getting detailed MOC information
    /// </summary>
    public class OfficeManagementOfChangeDetailRequest
    {
        /// <summary>
        /// Vessel identifier
        /// </summary>
        public string VesselId { get; set; }
        
        /// <summary>
        /// List of status identifiers to filter by
        /// </summary>
        public List<string> StatusIdList { get; set; }
        
        /// <summary>
        /// Filter for temporary MOC vs permanent MOC
        /// </summary>
        public bool? IsTemporary { get; set; }
    }
}
