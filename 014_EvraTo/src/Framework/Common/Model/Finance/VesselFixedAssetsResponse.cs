/*
 * Per-vessel fixed asset status: the last depreciation date and the counts of unrecorded asset
 * invoices and ledger entries.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselFixedAssetsResponse
    {
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public DateTime? LastDepreciationDate { get; set; }
        /// <summary>
        /// Both counts are nullable, so null differs from zero.
        /// </summary>
        public int? UnrecordedAssetsInvoiceCount { get; set; }
        public int? UnrecordedAssetsLedgerCount { get; set; }
    }
}
