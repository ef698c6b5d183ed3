namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represent the entity model to fetch the Generate Vat report
    /// </summary>
    public class GenerateVatReportRequest
    {
        /// <summary>
        /// Gets or sets the VatBatchReqId
        /// </summary>
        public string VatBatchReqId { get; set; }

        /// <summary>
        /// Gets or sets the AccountCodes
        /// </summary>
        public List<string> AccountCodes { get; set; }

        /// <summary>
        /// Gets or sets the AccountingCompanyIds
        /// </summary>
        public List<string> AccountingCompanyIds { get; set; }

        /// <summary>
        /// Gets or sets the ReportMonth
        /// </summary>
        public DateTime? ReportMonth { get; set; }

        /// <summary>
        /// Gets or sets the ExcludedGlIds
        /// </summary>
        public List<string> ExcludedGlIds { get; set; }

        /// <summary>
        /// Gets or sets the IsCommit
        /// </summary>
        public bool IsCommit { get; set; }
    }
}
