using System;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Response model for office MOC landing page detail
    /// </summary>
    public class OfficeMOCLandingDetailResponse
    {
        /// <summary>
        /// MOC identifier
        /// </summary>
        public string ModId { get; set; }
        
        /// <summary>
        /// Site where the MOC was last updated
        /// </summary>
        public string UpdatedSite { get; set; }
        
        /// <summary>
        /// Reference number for the MOC
        /// </summary>
        public int? ReferenceNumber { get; set; }
        
        /// <summary>
        /// Objective/Title of the change
        /// </summary>
        public string Objective { get; set; }
        
        /// <summary>
        /// Detailed description of the change
        /// </summary>
        public string DetailOfChange { get; set; }
        
        /// <summary>
        /// Reason for the change
        /// </summary>
        public string ReasonOfChange { get; set; }
        
        /// <summary>
        /// Proposed start date
        /// </summary>
        public DateTime? StartDate { get; set; }
        
        /// <summary>
        /// Estimated end date
        /// </summary>
        public DateTime? EndDate { get; set; }
        
        /// <summary>
        /// Risk factor value
        /// </summary>
        public int? RiskFactor { get; set; }

        /// <summary>
        /// Risk factor description
        /// </summary>
        public string RiskFactorDescripton { get; set; }
        
        /// <summary>
        /// Current status identifier
        /// </summary>
        public string StatusId { get; set; }
        
        /// <summary>
        /// Status short code
        /// </summary>
        public string StatusShortCode { get; set; }
        
        /// <summary>
        /// Status full description
        /// </summary>
        public string StatusDescription { get; set; }
        
        /// <summary>
        /// Number of pending tasks
        /// </summary>
        public int PendingTaskCount { get; set; }
        
        /// <summary>
        /// Number of open orders
        /// </summary>
        public int OpenOrdersCount { get; set; }
        
        /// <summary>
        /// Number of expired permits
        /// </summary>
        public int ExpiredPermitCount { get; set; }
       /// <summary>
       /// Is MOC Escalted
       /// </summary>
        public bool IsEscalated { get; set; }
        /// <summary>
        /// Reviewer First Name
        /// </summary>
        public string ReviewerFirstName { get; set; }
        /// <summary>
        /// MOC's latest review role name
        /// </summary>
       public string RoleName { get; set; }
       /// <summary>
       /// MOC Excel view Type
       /// </summary>
        public string MOCType { get; set; }
     /// <summary>
     /// Reviewer Last Name
     /// </summary>
        public string ReviewerLastName { get; set; }
        /// <summary>
        /// Vessel id
        /// </summary>
        public string VesselId { get; set; }
    }
}
