namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for VoyageDigitalVerificationDetail.
    /// </summary>
    public class DigitalVerificationDetailResponse
    {
        /// <summary>
        /// Gets or sets PlkIdAttribute.
        /// </summary>
        public string PlkIdAttribute { get; set; }

        /// <summary>
        /// Gets or sets ActualValue.
        /// </summary>
        public string ActualValue { get; set; }

        /// <summary>
        /// Gets or sets EstValueMin.
        /// </summary>
        public string EstValueMin { get; set; }

        /// <summary>
        /// Gets or sets EstValueMax.
        /// </summary>
        public string EstValueMax { get; set; }

        /// <summary>
        /// Gets or sets AdditionalDetail.
        /// </summary>
        public string AdditionalDetail { get; set; }

        /// <summary>
        /// Gets or sets AttributeParams.
        /// </summary>
        public string AttributeParams { get; set; }

        /// <summary>
        /// Gets or sets PlkIdAttributeStatus.
        /// </summary>
        public string PlkIdAttributeStatus { get; set; }

        /// <summary>
        /// Gets or sets AttributeStatusName.
        /// </summary>
        public string AttributeStatusName { get; set; }

        /// <summary>
        /// Gets or sets AttributeStatusColor.
        /// </summary>
        public string AttributeStatusColor { get; set; }

        /// <summary>
        /// Gets or sets Remarks.
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Gets or sets DvaId.
        /// </summary>
        public string DvaId { get; set; }

        /// <summary>
        /// Gets or sets Header.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets EstLabel.
        /// </summary>
        public string EstLabel { get; set; }

        /// <summary>
        /// Gets or sets Unit.
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Gets or sets AdditionalDetailLabel.
        /// </summary>
        public string AdditionalDetailLabel { get; set; }

        /// <summary>
        /// Gets or sets IsAttributeStatusCalculated.
        /// </summary>
        public bool IsAttributeStatusCalculated { get; set; }

        /// <summary>
        /// Gets or sets IsSynopsisRequired.
        /// </summary>
        public bool IsSynopsisRequired { get; set; }

        /// <summary>
        /// Gets or sets IsDeck.
        /// </summary>
        public bool IsDeck { get; set; }

        /// <summary>
        /// Gets or sets IsEngine.
        /// </summary>
        public bool IsEngine { get; set; }

        /// <summary>
        /// Gets or sets Info.
        /// </summary>
        public string Info { get; set; }

        /// <summary>
        /// Gets or sets runningHours Note.
        /// </summary>
        public string RunningHoursNote { get; set; }

        /// <summary>
        /// Gets or sets ME Running Hours.
        /// </summary>
        public string MERunningHours { get; set; }
    }
}
