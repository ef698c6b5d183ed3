using System;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Response object for a crew training matrix compliance change log.
    /// </summary>
    public class CrewTrainingMatrixComplianceDetailsChangeLogResponse
    {
        /// <summary>
        /// Gets or sets the change log id.
        /// </summary>
        public string CdlId { get; set; }

        /// <summary>
        /// Gets or sets event log id.
        /// </summary>
        public string CleId { get; set; }

        /// <summary>
        /// Gets or sets the event log description.
        /// </summary>
        public string CleDescription { get; set; }

        /// <summary>
        /// Gets or sets the match type id.
        /// </summary>
        public string FkMatchType { get; set; }

        /// <summary>
        /// Gets or sets the match id.
        /// </summary>
        public string FkMatchId { get; set; }

        /// <summary>
        /// Gets or sets the description of the change.
        /// </summary>
        public string CdlDescription { get; set; }

        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the created by user displayname.
        /// </summary>
        public string CreatedByDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the created on.
        /// </summary>
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// Gets or sets the old value.
        /// </summary>
        public string OldValue { get; set; }

        /// <summary>
        /// Gets or sets the new value.
        /// </summary>
        public string NewValue { get; set; }
    }
}
