using System;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Dashboard statistics for Office MOC including counts by status and permit/escalation information
    /// </summary>
    public class OfficeManagementOfChangeDashboardResponse
    {
        /// <summary>
        /// Vessel identifier
        /// </summary>
        public string VesselId { get; set; }
        
        /// <summary>
        /// Name of the vessel
        /// </summary>
        public string VesselName { get; set; }
        
        /// <summary>
        /// Description of the vessel
        /// </summary>
        public string VesselDescription { get; set; }
        
        /// <summary>
        /// Date when the vessel was built
        /// </summary>
        public DateTime? VesselBuiltDate { get; set; }
        
        /// <summary>
        /// Indicates if next position is available for the vessel
        /// </summary>
        public bool IsNextPositionAvailable { get; set; }

        // Summary Count Fields
        /// <summary>
        /// Count of MOC records by "Request for Change" status
        /// </summary>
        public int RequestForChangeCount { get; set; }
        
        /// <summary>
        /// Count of MOC records by "Approval Pending" status
        /// </summary>
        public int ApprovalPendingCount { get; set; }
        
        /// <summary>
        /// Count of MOC records by "Ready" status
        /// </summary>
        public int ReadyCount { get; set; }
        
        /// <summary>
        /// Count of MOC records by "In Progress" status
        /// </summary>
        public int InProgressCount { get; set; }
        
        /// <summary>
        /// Count of MOC records by "Completed" status
        /// </summary>
        public int CompletedCount { get; set; }
        
        /// <summary>
        /// Count of MOC records by "Temporary Closed" status
        /// </summary>
        public int TemporaryClosedCount { get; set; }
        
        /// <summary>
        /// Count of MOC records by "Permanent Closed" status
        /// </summary>
        public int PermanentClosedCount { get; set; }
        
        /// <summary>
        /// Count of MOC records with expired permits
        /// </summary>
        public int ExpiredPermitCount { get; set; }
        
        /// <summary>
        /// Count of MOC records with open escalations
        /// </summary>
        public int OpenEscalationsCount { get; set; }

        /// <summary>
        /// Count of MOC records with approved escalations
        /// </summary>
        public int ApprovedEscalationsCount { get; set; }
    }
}
