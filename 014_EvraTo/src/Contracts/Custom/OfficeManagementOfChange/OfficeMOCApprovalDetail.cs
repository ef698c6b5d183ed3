using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Details for approving a MOC
    /// </summary>
    public class OfficeMOCApprovalDetail
    {
        /// <summary>
        /// MOC identifier
        /// </summary>
        public string ModId { get; set; }
        
        /// <summary>
        /// New status ID to set for the MOC
        /// </summary>
        public string StatusId { get; set; }
        
        /// <summary>
        /// Reason or remark for the action (rejection or closure)
        /// </summary>
        public string Reason { get; set; }
        
        /// <summary>
        /// Closing remark that can be added during closure
        /// </summary>
        public string ClosedRemark { get; set; }
        
        /// <summary>
        /// List of approval checklist items
        /// </summary>
        public List<OfficeMocCheckListDetail> ApprovalCheckList { get; set; }
    }
}
