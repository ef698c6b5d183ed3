/*
 * Describes one history row: company, optional depreciation date, commit flag, EIDID, who
 * processed it, and an optional time of processing.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    public class FixedAssetDepreciationHistoryDetails
    {
        public string AccountingCompanyId { get; set; }

        public Nullable<DateTime> DepreciationDate { get; set; }

        public bool IsCommit { get; set; }

        public string EIDID { get; set; }

        public string ProcessedBy { get; set; }

        public Nullable<DateTime> ProcessedOn { get; set; }
    }
}
