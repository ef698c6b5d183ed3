/*
 * Carries a contact value together with its country code, both plain strings.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class ContactDetailsResponse
    {
        public string Value { get; set; }
        public string CountryCode { get; set; }
    }
}
