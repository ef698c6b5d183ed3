namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// Entity Class to Export the data into Excel
    /// </summary>
    public class ExchangeRevaluationResponse
    {
        /// <summary>
        /// Gets or sets the AccountingCompanyID
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the CompanyName
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the VesselName
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets the FinancialYearStart
        /// </summary>
        public Nullable<System.DateTime> FinancialYearStart { get; set; }

        /// <summary>
        /// Gets or sets the FinancialYearEnd
        /// </summary>
        public Nullable<System.DateTime> FinancialYearEnd { get; set; }

        /// <summary>
        /// Gets or sets the LastRevaluationDate
        /// </summary>
        public Nullable<System.DateTime> LastRevaluationDate { get; set; }
    }
}
