using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Request for one report in a reports package, identified by definition and header ids.
    /// </summary>
    public class ReportsPackageReportsDetailsRequest
    {
        /// <summary>
        /// Gets or sets the unique identifier for the definition.
        /// </summary>
        /// <value>
        /// The rdm identifier.
        /// </value>
        public string RdmId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the report header.
        /// </summary>
        /// <value>
        /// The rdh identifier.
        /// </value> 
        public string RdhId { get; set; }

        /// <summary>
        /// Gets or sets the filename for the definition.
        /// </summary>
        /// <value>
        /// The filename for the Report.
        /// </value> 
        public string ReportFileName { get; set; }
        /// <summary>
        /// Gets or sets the from date.
        /// </summary>
        /// <value>
        /// The from date.
        /// </value>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets the to date.
        /// </summary>
        /// <value>
        /// The to date.
        /// </value>
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is excel.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is excel; otherwise, <c>false</c>.
        /// </value>
        public bool IsExcel { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is cost report quarterly.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is cost report quarterly; otherwise, <c>false</c>.
        /// </value>
        public bool IsCostReportQuarterly { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is excel wise.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is excel wise; otherwise, <c>false</c>.
        /// </value>
        public bool IsExcelWise { get; set; }
    }
}
