/*
 * Returns one fixed asset line: identity and location text, status, purchase, depreciation,
 * disposal, transfer and impairment dates and amounts, and the resulting net book value.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class FixedAssetsDetailResponse
    {
        public string FixedAssetDetailId { get; set; }
        public string AssetDescription { get; set; }
        public string Location { get; set; }
        public string SerialNo { get; set; }
        public string AssetTag { get; set; }
        public string Status { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// All money amounts are nullable decimals, so an absent amount is null, not zero;
        /// NetBookValue is carried as given and not computed from the others here.
        /// </summary>
        public decimal? PurchaseAmount { get; set; }
        public decimal? DepreciationAmount { get; set; }
        public string Comments { get; set; }
        public int? AssetNumber { get; set; }
        public string StatusDescription { get; set; }
        public DateTime? PurchasingReceivedDate { get; set; }
        public string AssetLineItemId { get; set; }
        public DateTime? DepreciationStartDate { get; set; }
        public decimal? SalesProceedsAmount { get; set; }
        public DateTime? DisposalDate { get; set; }
        public string TransferredToCoy { get; set; }
        public string TransferredToCoyName { get; set; }
        public decimal? ResidualValue { get; set; }
        public DateTime? ImpairmentDate { get; set; }
        /// <summary>
        /// IsImpairment is a plain bool defaulting to false, separate from the nullable
        /// ImpairmentDate and ImpairmentValue.
        /// </summary>
        public bool IsImpairment { get; set; }
        public decimal? ImpairmentValue { get; set; }
        public decimal? NetBookValue { get; set; }
        public string FahId { get; set; }
        public decimal? CreditAmount { get; set; }
        public string InhVoucher { get; set; }
        public string CoyId { get; set; }
    }
}
