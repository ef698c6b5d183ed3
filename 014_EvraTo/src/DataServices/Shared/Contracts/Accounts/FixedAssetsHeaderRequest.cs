/*
 * Carries request values for fixed asset headers: text fields, a status list, a minimum net book
 * value and a flag to exclude entries mapped to credit notes.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class FixedAssetsHeaderRequest
    {
        public string AccountId { get; set; }
        public string ChartDescription { get; set; }
        public string Voucher { get; set; }
        public string Supplier { get; set; }
        public string AssetsDescription { get; set; }
        public List<FixedAssetStatus> StatusList { get; set; }

        /// <summary>
        /// Defaults to 0 when not set.
        /// </summary>
        public decimal MinNetBookValue { get; set; }

        public bool ExcludeMappedToCreditNote { get; set; }
    }
}
