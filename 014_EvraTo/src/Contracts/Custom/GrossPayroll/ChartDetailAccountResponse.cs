/*
 * Describes one chart account with string identifiers, display text, currency and type.
 * AccountSecquence and Level are nullable ints, so a missing value stays null rather than becoming
 * zero.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ChartDetailAccountResponse
    {
        public string Identifier { get; set; }

        public string AccountId { get; set; }

        public string AccountDescription { get; set; }

        public int? AccountSecquence { get; set; }

        public string ParentIdentifier { get; set; }

        public int? Level { get; set; }

        public string Currency { get; set; }
        
        public string AccountType { get; set; }

        public string AccountDisplayName { get; set; }
    }
}
