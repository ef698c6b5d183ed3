using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response for GetDigitalVerificationDashboardDetail.
    /// </summary>
    public class DigitalVerificationDashboardDetailResponse
    {
        /// <summary>
        /// Gets or sets IdentityId.
        /// </summary>
        public string IdentityId { get; set; }

        /// <summary>
        /// Gets or sets IdentityName.
        /// </summary>
        public string IdentityName { get; set; }

        /// <summary>
        /// Gets or sets VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets VesselName.
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets AwtVesselApprovalsCount.
        /// </summary>
        public int? AwtVesselApprovalsCount { get; set; }

        /// <summary>
        /// Gets or sets VesselLastEventVerifyOn.
        /// </summary>
        public DateTime? VesselLastEventVerifyOn { get; set; }

        /// <summary>
        /// Gets or sets VesselEventVerifyByCrewName.
        /// </summary>
        public string VesselEventVerifyByCrewName { get; set; }

        /// <summary>
        /// Gets or sets VesselEventVerifyByCrewRank.
        /// </summary>
        public string VesselEventVerifyByCrewRank { get; set; }

        /// <summary>
        /// Gets or sets VesselEventVerifyOn.
        /// </summary>
        public DateTime? VesselEventVerifyOn { get; set; }

        /// <summary>
        /// Gets or sets AwtOfficeApprovalsCount.
        /// </summary>
        public int? AwtOfficeApprovalsCount { get; set; }

        /// <summary>
        /// Gets or sets OfficeLastEventVerifyOn.
        /// </summary>
        public DateTime? OfficeLastEventVerifyOn { get; set; }

        /// <summary>
        /// Gets or sets AwOfficeApprovalsCount.
        /// </summary>
        public int? AwOfficeApprovalsCount { get; set; }

        /// <summary>
        /// Gets or sets OfficeEventVerifyByName.
        /// </summary>
        public string OfficeEventVerifyByName { get; set; }

        /// <summary>
        /// Gets or sets OfficeEventVerifyByRole.
        /// </summary>
        public string OfficeEventVerifyByRole { get; set; }

        /// <summary>
        /// Gets or sets OfficeEventVerifyOn.
        /// </summary>
        public DateTime? OfficeEventVerifyOn { get; set; }

        /// <summary>
        /// Gets or sets LloydLastSyncDate.
        /// </summary>
        public DateTime? LloydLastSyncDate { get; set; }

        /// <summary>
        /// Gets or sets LloydVerifyByCrewName.
        /// </summary>
        public string LloydVerifyByCrewName { get; set; }

        /// <summary>
        /// Gets or sets LloydVerifyByCrewRank.
        /// </summary>
        public string LloydVerifyByCrewRank { get; set; }

        /// <summary>
        /// Gets or sets LloydVerifyOn.
        /// </summary>
        public DateTime? LloydVerifyOn { get; set; }

        /// <summary>
        /// Gets or sets PendingSubmitLloydCount.
        /// </summary>
        public int? PendingSubmitLloydCount { get; set; }

        /// <summary>
        /// Gets or sets PendingApprovalLloydCount.
        /// </summary>
        public int? PendingApprovalLloydCount { get; set; }

        /// <summary>
        /// Gets or sets IsDigitalVerificationApplicableForVessel.
        /// </summary>
        public bool? IsDigitalVerificationApplicableForVessel { get; set; }
    }
}
