namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    using System;

    /// <summary>
    /// Represents the API response for a single alert acknowledgement rank record,
    /// including the mapped acknowledgement metadata.
    /// </summary>
    public class AlertAcknowledgementRankResponse
    {
        /// <summary>
        /// Gets or sets the alert acknowledgement identifier.
        /// </summary>
        public string AarId { get; set; }

        /// <summary>
        /// Gets or sets the rank identifier linked to the alert acknowledgement.
        /// </summary>
        public string RnkId { get; set; }

        /// <summary>
        /// Gets or sets the rank name linked to the alert acknowledgement.
        /// </summary>
        public string Rank { get; set; }

        /// <summary>
        /// Gets or sets the alert identifier linked to the alert acknowledgement.
        /// </summary>
        public string AldId { get; set; }

        /// <summary>
        /// Gets or sets the deleted flag for the alert acknowledgement record.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the department identifier linked to the alert.
        /// </summary>
        public string DepId { get; set; }

        /// <summary>
        /// Gets or sets the department name linked to the alert.
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// Gets or sets the category identifier linked to the alert.
        /// </summary>
        public string CcaId { get; set; }

        /// <summary>
        /// Gets or sets the category name linked to the alert.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this alert has been acknowledged.
        /// </summary>
        public bool IsAcknowledged { get; set; }

        /// <summary>
        /// Gets or sets the date on which the alert was acknowledged.
        /// </summary>
        public DateTime? AcknowledgeDate { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the user who acknowledged the alert.
        /// </summary>
        public string AcknowledgeUserId { get; set; }

        /// <summary>
        /// Gets or sets the name of the user who acknowledged the alert.
        /// </summary>
        public string AcknowledgeUserName { get; set; }
    }
}
