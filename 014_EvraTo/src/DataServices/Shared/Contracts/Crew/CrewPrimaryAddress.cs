/*
 * Holds one crew address as three free-text lines plus country, post code, city and ids. Nothing
 * here checks or formats any part.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewPrimaryAddress
    {
        public string CrewLastName { get; set; }
        public string CrewNationalityId { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string CountryId { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string AddressId { get; set; }
    }
}
