/*
 * Holds one currency's opening and closing rate for a given month. RateMonth is text while
 * RateYear is an integer, and any field may be null.
 */
#nullable disable

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MonthlyCurrencyHistory
    {
        public string Currency { get; set; } = default!;
        public string CurrencyDescription { get; set; } = default!;
        public decimal? OpeningRate { get; set; } = default!;
        public decimal? ClosingRate { get; set; } = default!;
        public int? RateYear { get; set; } = default!;
        public string RateMonth { get; set; } = default!;
    }
}
