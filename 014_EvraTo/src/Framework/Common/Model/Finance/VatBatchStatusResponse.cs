/*
 * Status row for one VAT batch: company, creation date, reporting month, accounts as one string,
 * requester and whether a report is available.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VatBatchStatusResponse
    {
        public string BatchId { get; set; }
        public string CoyId { get; set; }
        public DateTime BatchCreationDate { get; set; }
        /// <summary>
        /// Nullable, so the commit flag has three states: true, false or null.
        /// </summary>
        public bool? IsCommit { get; set; }
        public string BatchStatus { get; set; }
        public DateTime ReportingMonth { get; set; }
        public string Accounts { get; set; }
        public string RequestedBy { get; set; }
        public bool IsReportAvailable { get; set; }
    }
}
