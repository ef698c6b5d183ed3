using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for acknowledging Digital Verification Re-open from vessel
    /// </summary>
    public class DigitalVerificationAcknowledgeReopenRequest
    {
        /// <summary>
        /// Gets or sets VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets SpaId.
        /// </summary>
        public string SpaId { get; set; }

        /// <summary>
        /// Gets or sets DvrId.
        /// </summary>
        public string DvrId { get; set; }

        /// <summary>
        /// Gets or sets VesselAdditionalRemarks.
        /// </summary>
        public string VesselAdditionalRemarks { get; set; }

        /// <summary>
        /// Gets or sets CrwIdVerifiedBy.
        /// </summary>
        public string CrwIdVerifiedBy { get; set; }

        /// <summary>
        /// Gets or sets CrwIdTpVerifiedBy.
        /// </summary>
        public string CrwIdTpVerifiedBy { get; set; }

        /// <summary>
        /// Gets or sets RnkIdVerifiedBy.
        /// </summary>
        public string RnkIdVerifiedBy { get; set; }

        /// <summary>
        /// Gets or sets DigitalVerificationAttributeDetail.
        /// </summary>
        public List<DigitalVerificationDetailResponse> DigitalVerificationAttributeDetail { get; set; }

        /// <summary>
        /// Gets or sets NavigationSynopsisDetails.
        /// </summary>
        public List<SeaPassageNoonSynopsisDetail> NavigationSynopsisDetails { get; set; }

        /// <summary>
        /// Gets or sets NoonReportCommentDetails.
        /// </summary>
        public List<NoonReportCommentDetail> NoonReportCommentDetails { get; set; }
    }
}
