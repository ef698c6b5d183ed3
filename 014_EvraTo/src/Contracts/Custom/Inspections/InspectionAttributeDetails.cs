namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionAttributeDetails
    /// </summary>
    public class InspectionAttributeDetails
    {
        /// <summary>
        /// Gets or sets the IndId.
        /// </summary>
        public string IndId { get; set; }

        /// <summary>
        /// Gets or sets the VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets the VstId.
        /// </summary>
        public string VstId { get; set; }

        /// <summary>
        /// Gets or sets the IalIdSourceType.
        /// </summary>
        public string IalIdSourceType { get; set; }

        /// <summary>
        /// Gets or sets the IndSourceId.
        /// </summary>
        public string IndSourceId { get; set; }

        /// <summary>
        /// Gets or sets the IalId.
        /// </summary>
        public string IalId { get; set; }

        /// <summary>
        /// Gets or sets the IndText.
        /// </summary>
        public string IndText { get; set; }

        /// <summary>
        /// Gets or sets the BitValue.
        /// </summary>
        public bool? BitValue { get; set; }

        /// <summary>
        /// Gets or sets the IndDeleted.
        /// </summary>
        public bool IndDeleted { get; set; }

        /// <summary>
        /// Gets or sets the IalDescription.
        /// </summary>
        public string IalDescription { get; set; }

        /// <summary>
        /// Gets or sets the IalParam1.
        /// </summary>
        public string IalParam1 { get; set; }

        /// <summary>
        /// Gets or sets the RankName.
        /// </summary>
        public string RankName { get; set; }
    }
}
