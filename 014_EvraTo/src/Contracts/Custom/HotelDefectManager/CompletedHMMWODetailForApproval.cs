using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    /// <summary>
    /// Completed HMM Work Order Detail For Approval
    /// </summary>
    public class CompletedHMMWODetailForApproval
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// Defect id
        /// </summary>
        public string HdwId { get; set; }
        /// <summary>
        /// PTR id
        /// </summary>
        public string PtrId { get; set; }
        /// <summary>
        /// Job id
        /// </summary>
        public string HjbId { get; set; }
        /// <summary>
        /// Vessel Name
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Job Name
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// Work Order Status Id
        /// </summary>
        public string WorkOrderStatusId { get; set; }
        /// <summary>
        /// Completed Date
        /// </summary>
        public DateTime CompletedDate { get; set; }
    }
}
