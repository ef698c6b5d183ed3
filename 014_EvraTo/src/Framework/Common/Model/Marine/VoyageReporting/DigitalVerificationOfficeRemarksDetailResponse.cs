using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// DigitalVerificationOfficeRemarksDetailResponse
    /// </summary>
    public class DigitalVerificationOfficeRemarksDetailResponse
    {
        /// <summary>
        /// Gets or sets UsrNameApprovedBy.
        /// </summary>
        public string UsrNameApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets RoleNameApprovedBy.
        /// </summary>
        public string RoleNameApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets ApprovedOn.
        /// </summary>
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets ApprovalRemarks.
        /// </summary>
        public string ApprovalRemarks { get; set; }
    }
}
