namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionFindingTypeDetail
    /// </summary>
    public class InspectionFindingTypeDetail
    {
        /// <summary>
        /// Gets or sets the DtpId.
        /// </summary>
        public string DtpId { get; set; }

        /// <summary>
        /// Gets or sets the DtpName.
        /// </summary>
        public string DtpName { get; set; }

        /// <summary>
        /// Gets or sets the DtpDescription.
        /// </summary>
        public string DtpDescription { get; set; }
    }
}
