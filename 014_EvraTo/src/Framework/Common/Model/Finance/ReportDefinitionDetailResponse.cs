using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Details of one report definition, with export format flags and date range.
    /// </summary>
    public class ReportDefinitionDetailResponse
    {
        /// <summary>
        /// Gets or sets the unique identified for the company. 
        /// </summary>
        /// <value>
        /// The Coy identifier.
        /// </value>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the fleet unique identifier.
        /// </summary>
        /// <value>
        /// The fleet identifier.
        /// </value> 
        public string FleetId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the Report.
        /// </summary>
        /// <value>
        /// The rdh identifier.
        /// </value>
        public string ReportHeaderId { get; set; }

        /// <summary>
        /// Gets or sets the Report Header description.
        /// </summary>
        /// <value>
        /// The report header description.
        /// </value>
        public string ReportHeaderDesc { get; set; }

        /// <summary>
        /// Gets or sets the Report Master Description.
        /// </summary>
        /// <value>
        /// Report Master Description.
        /// </value>
        public string ReportMasterDesc { get; set; }

        /// <summary>
        /// GEts or sets the report type.
        /// </summary>
        /// <value>
        /// Report Type.
        /// </value>
        public string ReportType { get; set; }

        /// <summary>
        /// Gets or sets the rdm identifier.
        /// </summary>
        /// <value>
        /// The rdm identifier.
        /// </value>
        public string RdmId { get; set; }

        /// <summary>
        /// Gets or sets the from date.
        /// </summary>
        /// <value>
        /// The from date.
        /// </value>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>
        /// To date.
        /// </value>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is for Excel export.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this is for Excel export; otherwise, <c>false</c>.
        /// </value>
        public bool IsExcel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is for PDF export.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this is for PDF export; otherwise, <c>false</c>.
        /// </value>
        public bool IsPdf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is cost report quarterly.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is cost report quarterly; otherwise, <c>false</c>.
        /// </value>
        public bool IsCostReportQuarterly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is excel wise export.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this is excel wise export; otherwise, <c>false</c>.
        /// </value>
        public bool IsExcelWise { get; set; }
    }
}
