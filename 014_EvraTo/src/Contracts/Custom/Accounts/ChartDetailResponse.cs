/*
 * Returns one chart detail account as a node in the chart's account tree. It carries the code,
 * description, account and currency type enums, currency, parent and level, plus rebuild, inactive
 * and budget flags.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartDetailResponse
    {
        public string ChhId { get; set; }
        public string AccountCode { get; set; }
        public string Description { get; set; }
        public ChartDetailAccountType ChartDetailAccType { get; set; }
        public ChartDetailCurrencyType CurrencyType { get; set; }
        public string Currency { get; set; }
        public string ChdParent { get; set; }
        /// <summary>
        /// ChdLevel is nullable, so a row with no level set returns null rather than 0.
        /// </summary>
        public int? ChdLevel { get; set; }
        public string ChartDetailId { get; set; }
        public bool IsRebuildTreeRequired { get; set; }
        public bool IsInactive { get; set; }
        public bool IsChdBudget { get; set; }
    }
}
