using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for GetDigitalVerificationApprovalDetail.
    /// </summary>
    public class DigitalVerificationApprovalDetailResponse
    {
        /// <summary>
        /// Gets or sets VerificationRemarks.
        /// </summary>
        public string VerificationRemarks { get; set; }

        /// <summary>
        /// Gets or sets VerifiedOn.
        /// </summary>
        public DateTime? VerifiedOn { get; set; }

        /// <summary>
        /// Gets or sets CrwForeName.
        /// </summary>
        public string CrwForeName { get; set; }

        /// <summary>
        /// Gets or sets CrwLastName.
        /// </summary>
        public string CrwLastName { get; set; }

        /// <summary>
        /// Gets or sets RnkDescription.
        /// </summary>
        public string RnkDescription { get; set; }

        /// <summary>
        /// Gets or sets RnkShortCode.
        /// </summary>
        public string RnkShortCode { get; set; }

        /// <summary>
        /// Gets or sets ReportUtcDateTime.
        /// </summary>
        public DateTime? ReportUtcDateTime { get; set; }

        /// <summary>
        /// Gets or sets DigitalVerificationAttributeDetail.
        /// </summary>
        public List<DigitalVerificationDetailResponse> DigitalVerificationAttributeDetail { get; set; }

        /// <summary>
        /// Gets or sets VesselAdditionalInfoReceived.
        /// </summary>
        public bool VesselAdditionalInfoReceived { get; set; }

        /// <summary>
        /// Gets or sets VesselAdditionalRemarks.
        /// </summary>
        public string VesselAdditionalRemarks { get; set; }

        /// <summary>
        /// Gets or sets ReopenCount.
        /// </summary>
        public int ReopenCount { get; set; }

        /// <summary>
        /// Gets or sets VesselAdditionalInfoReceivedDate.
        /// </summary>
        public DateTime? VesselAdditionalInfoReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets AcknowledgedByCrwName.
        /// </summary>
        public string AcknowledgedByCrwName { get; set; }

        /// <summary>
        /// Gets or sets AcknowledgedByRnkDescription.
        /// </summary>
        public string AcknowledgedByRnkDescription { get; set; }

        /// <summary>
        /// Gets or sets AcknowledgedByRnkShortCode.
        /// </summary>
        public string AcknowledgedByRnkShortCode { get; set; }
    }
}
