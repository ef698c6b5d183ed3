/*
 * Carries the country, free search text and a provider flag for a bank lookup; the flag defaults
 * to false.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class BankSearchRequest
    {
        public string CountryId { get; set; }

        public string BankSearchText { get; set; }

        public bool IsFetchProvider { get; set; }
    }
}
