using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Response containing detailed MOC information including risk assessment and status
    /// </summary>
    public class OfficeManagementOfChangeDetailResponse
    {
        /// <summary>
        /// MOC primary key identifier
        /// </summary>
        public string ModId { get; set; }
        
        /// <summary>
        /// Vessel identifier
        /// </summary>
        public string VesselId { get; set; }
        
        /// <summary>
        /// Name or identifier of the person who initiated the MOC
        /// </summary>
        public string Originator { get; set; }
        
        /// <summary>
        /// Reference number
        /// </summary>
        public int ReferenceNumber { get; set; }
        
        /// <summary>
        /// MOC status description
        /// </summary>
        public string Status { get; set; }
        
        /// <summary>
        /// Description of what is being changed
        /// </summary>
        public string ObjectOfChange { get; set; }
        
        /// <summary>
        /// Date when the MOC was requested
        /// </summary>
        public DateTime RequestDate { get; set; }
        
        /// <summary>
        /// Proposed start date for the change
        /// </summary>
        public DateTime? ProposedStartDate { get; set; }
        
        /// <summary>
        /// Estimated start date (may differ from proposed)
        /// </summary>
        public DateTime? EstimatedStartDate { get; set; }
        
        /// <summary>
        /// MOC status enumeration
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MOCStatus MocStatusEnum { get; set; }
        
        /// <summary>
        /// Reason for the MOC
        /// </summary>
        public string Reason { get; set; }
        
        /// <summary>
        /// Remark provided when closing the MOC
        /// </summary>
        public string ClosedRemark { get; set; }
        
        /// <summary>
        /// MOC type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Risk factor value
        /// </summary>
        public int RiskFactor { get; set; }

        /// <summary>
        /// Risk factor description
        /// </summary>
        public string RiskFactorDescription { get; set; }
        
        /// <summary>
        /// Name of the change
        /// </summary>
        public string NameOfChange { get; set; }
        
        /// <summary>
        /// Status identifier
        /// </summary>
        public string StatusId { get; set; }
        
        /// <summary>
        /// MOC Escalated Flag
        /// </summary>
        public bool IsMOCEscalated { get; set; }
        
        /// <summary>
        /// Reopen flag for MOC
        /// </summary>
        public bool IsMOCReopen { get; set; }
        
        /// <summary>
        /// Comment for reopen
        /// </summary>
        public string ReopenComment { get; set; }
    }
}
