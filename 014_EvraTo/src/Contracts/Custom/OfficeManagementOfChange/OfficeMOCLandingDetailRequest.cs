using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Request model for office MOC landing page detail
    /// </summary>
    public class OfficeMOCLandingDetailRequest
    {
        /// <summary>
        /// Vessel identifier
        /// </summary>
        public string VesselId { get; set; }
        
        /// <summary>
        /// List of status identifiers to filter by
        /// </summary>
        public List<string> StatusIds { get; set; }
    
        /// <summary>
        /// Escalation status identifier to filter by
        /// </summary>
        public string EscalationStatusId { get; set; }
    
        /// <summary>
    /// Flag to include expired permit detail
    /// </summary>
    public bool IsExpiredPermitDetail { get; set; }
    
    /// <summary>
    /// Flag to filter by escalated MOCs only
    /// </summary>
    public bool IsEscalation { get; set; }
    
    /// <summary>
    /// Filter for temporary MOC vs permanent MOC
    /// </summary>
    public bool? IsTemporaryMOC { get; set; }
}
}
