/*
 * Describes one fixed asset header that failed checks, with its account, purchase date, supplier,
 * quantity and value.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AssetsErrorListingResponse
    {
        public string FixedAssetHeaderId { get; set; }
        public string AccountId { get; set; }       
        public DateTime? PurchaseDate { get; set; }
        public string Supplier { get; set; }
        public string AssetDescription { get; set; }
        public int? Quantity { get; set; }
        public decimal? Value { get; set; }
        /// <summary>
        /// A list, so one asset can report several error messages at once.
        /// </summary>
        public List<string> ErrorList { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
