/*
 * Returns one fixed asset header: voucher, supplier, chart and company ids, asset class, subclass
 * and project with their ids and descriptions, quantity and value, depreciation, residual,
 * impairment, credit and net book amounts, and linked voucher and document references.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class FixedAssetsHeaderResponse
    {
        public string Identifier { get; set; }
        public string AccountId { get; set; }
        public string ChartDescription { get; set; }
        public string Voucher { get; set; }
        public DateTime? Date { get; set; }
        public string Supplier { get; set; }
        public string AssetsDescription { get; set; }
        public int? Quantity { get; set; }
        public decimal? Value { get; set; }
        public string ChartId { get; set; }
        public string Currency { get; set; }
        public string CompanyId { get; set; }
        public string LedgerText { get; set; }
        public string AssetClass { get; set; }
        public string AssetSubclass { get; set; }
        public string AssetProjectDescription { get; set; }
        public string AssetProjectShortCode { get; set; }
        /// <summary>
        /// UnrecordedAssetsResponse spells its similar field UsefulLifeInMonths, so mappings
        /// between the two cannot rely on matching names.
        /// </summary>
        public int? UsefulLifeInMonth { get; set; }
        public string AssetClassId { get; set; }
        public string AssetSubclassId { get; set; }
        public string AssetProjectId { get; set; }
        public decimal? DepreciatedAmount { get; set; }
        /// <summary>
        /// LineStatusList is a single string and StatusList a typed list; nothing here keeps them
        /// in step.
        /// </summary>
        public string LineStatusList { get; set; }
        public List<FixedAssetStatus> StatusList { get; set; }

        public decimal? ResidualValue { get; set; }
        public decimal? ImpairmentValue { get; set; }
        public decimal? CreditAmount { get; set; }
        public decimal? NetBookValue { get; set; }
        public string InvoiceCreditNoteVouchers { get; set; }
        public string JrnType { get; set; }
        public string JrnCategory { get; set; }
        public string DocumentId { get; set; }
        /// <summary>
        /// DocumentCount is nullable here but a plain int in UnrecordedAssetsResponse, so an absent
        /// count is null rather than 0.
        /// </summary>
        public int? DocumentCount { get; set; }

        public string GLLinkedVoucher { get; set; }
        public string GLLinkedJrnType{ get; set; }

        public string DocumentEttId { get; set; }

        public string ParentInvCoyId { get; set; }
    }
}
