/*
 * Carries a country's name and whether it is an EU member.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CountryRequest
    {
        public string CountryName { get; set; }
        public bool IsEUMember { get; set; }
    }
}
