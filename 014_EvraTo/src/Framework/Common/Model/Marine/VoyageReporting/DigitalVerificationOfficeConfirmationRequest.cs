namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for confirming Digital Verification from office
    /// </summary>
    public class DigitalVerificationOfficeConfirmationRequest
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
        /// Gets or sets DVRId.
        /// </summary>
        public string DvrId { get; set; }

        /// <summary>
        /// Gets or sets USR_ID_APPROVED_BY.
        /// </summary>
        public string UsrIdApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets ROLE_ID_APPROVED_BY.
        /// </summary>
        public string RoleIdApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets ApprovalRemarks.
        /// </summary>
        public string ApprovalRemarks { get; set; }

        /// <summary>
        /// Gets or sets PsfId.
        /// </summary>
        public string PsfId { get; set; }

        /// <summary>
        /// Gets or sets PlkIdOfficeVerificationResponse.
        /// </summary>
        public string PlkIdOfficeVerificationResponse { get; set; }
    }
}
