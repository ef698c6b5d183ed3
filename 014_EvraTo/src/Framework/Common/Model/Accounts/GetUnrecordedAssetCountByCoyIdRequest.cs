/*
 * Lists MultiCoyAssetDepreciationRequest entries with an optional accrual date that may be left
 * null.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using System.Collections.Generic;

    public class GetUnrecordedAssetCountByCoyIdRequest
    {
        public List<MultiCoyAssetDepreciationRequest> CoyWithChartHeader { get; set; }
        public DateTime? AccrualDate { get; set; }
    }
}
