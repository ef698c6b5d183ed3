using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Filter for the consolidated vessel ledger VAT report over one date range, excluding the
    /// listed journal types.
    /// </summary>
    public class VesselGLConsVATReportDetailRequest
    {
        /// <summary>
        /// Accounting company ID
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Account Codes
        /// </summary>
        public List<string> AccountCodes { get; set; }

        /// <summary>
        /// Date range from
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Date range to
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Journal types to exclude
        /// </summary>
        public List<string> ExcludedTrans { get; set; }

        /// <summary>
        /// For paging
        /// </summary>
        public PagedRequest PagedRequest { get; set; }
    }
}
