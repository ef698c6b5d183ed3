/*
 * A union fee entry with nationality description, formula text, nullable value, currency and
 * nullable IsProrata.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class UnionFeesResponse
    {
        public string Id { get; set; }
        public string NationalityDescription { get; set; }
        public string UnionFeeFormula { get; set; }
        public decimal? UnionFeeValue { get; set; }
        public string Currency { get; set; }
        public bool? IsProrata { get; set; }
    }
}
