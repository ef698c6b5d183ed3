using System;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Compliance template reporting details class.
    /// </summary>
    public class ComplianceTemplateReportingDetails
    {
        /// <summary>
        /// Mapping id.
        /// </summary>
        public string TdiId { get; set; }

        /// <summary>
        /// Mapping Description.
        /// </summary>
        public string TdiDesc { get; set; }

        /// <summary>
        /// Effective start date.
        /// </summary>
        public DateTime? EffectiveStartDate { get; set; }

        /// <summary>
        /// Effective end date.
        /// </summary>
        public DateTime? EffectiveEndDate { get; set; }

        /// <summary>
        /// Reporting start date.
        /// </summary>
        public DateTime? ReportingStartDate { get; set; }

        /// <summary>
        /// Reporting end date.
        /// </summary>
        public DateTime? ReportingEndDate { get; set; }

        /// <summary>
        /// Is All Ranks Flag.
        /// </summary>
        public bool IsAllRanks { get; set; }

        /// <summary>
        /// Is Active flag.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Updated by user.
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Updated on date.
        /// </summary>
        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// Doc Id.
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// Doc Description.
        /// </summary>
        public string DocDesc { get; set; }
    }
}
