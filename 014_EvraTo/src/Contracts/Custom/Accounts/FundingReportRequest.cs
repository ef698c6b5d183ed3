namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    /// <summary>
    /// This class is used to Handle Funding Report Request
    /// </summary>
    public class FundingReportRequest
    {
        /// <summary>
        /// Property to Handle all FleetId
        /// </summary>
        public string FleetId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> FromDate { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> ToDate { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public FundRequestReportType ReportType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public List<string> ValidationTypes { get; set; }
    }
}
