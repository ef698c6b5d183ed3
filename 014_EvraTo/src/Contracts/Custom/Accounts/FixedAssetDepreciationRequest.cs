/*
 * Bundles a list of MultiCoyAssetDepreciationRequest items with one shared optional depreciation
 * date, a report-only flag, a report file name and a vessel flag.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Model.Accounts;

    public class FixedAssetDepreciationRequest
    {
        public List<MultiCoyAssetDepreciationRequest> CoyDetails { get; set; }

        public Nullable<DateTime> DepreciationDate { get; set; }

        public bool IsReportOnly { get; set; }

        public string ReportFileName { get; set; }

        public bool IsForVessel { get; set; }
    }
}
