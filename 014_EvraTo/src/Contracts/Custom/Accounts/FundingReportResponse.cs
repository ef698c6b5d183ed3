namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// This class is used to maintain Funding Report  Response
    /// </summary>
    public class FundingReportResponse
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string ValidationMsg { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> FinancialYearStart { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> FinancialYearEnd { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string ChhId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CurrId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int Attribute { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string ValidationType { get; set; }
    }
}
