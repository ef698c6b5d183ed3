namespace EvraTo.Contracts.Custom.Inspections
{
    using System;

    /// <summary>
    /// InspectionRatingHistoryDetail
    /// </summary>
    public class InspectionRatingHistoryDetail
    {
        /// <summary>
        /// Gets or sets the VisId.
        /// </summary>
        public string VisId { get; set; }

        /// <summary>
        /// Gets or sets the VstId.
        /// </summary>
        public string VstId { get; set; }

        /// <summary>
        /// Gets or sets the InspectionType.
        /// </summary>
        public string InspectionType { get; set; }

        /// <summary>
        /// Gets or sets the InspectionStartDate.
        /// </summary>
        public DateTime? InspectionStartDate { get; set; }

        /// <summary>
        /// Gets or sets the InspectedBy.
        /// </summary>
        public string InspectedBy { get; set; }

        /// <summary>
        /// Gets or sets the InspectorRank.
        /// </summary>
        public string InspectorRank { get; set; }

        /// <summary>
        /// Gets or sets the FromPort.
        /// </summary>
        public string FromPort { get; set; }

        /// <summary>
        /// Gets or sets the ToPort.
        /// </summary>
        public string ToPort { get; set; }

        /// <summary>
        /// Gets or sets the VstVersionNo.
        /// </summary>
        public int? VstVersionNo { get; set; }
    }
}
