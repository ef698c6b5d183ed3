/*
 * Carries four strings whose names mark them as encrypted: crew id, service id, crew email and
 * user email.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class EncryptedCrewRunwayDetailsResponse
    {
        public string EncryptedCrewId { get; set; }
        public string EncryptedServiceId { get; set; }
        public string EncryptedCrewEmailId { get; set; }
        public string EncryptedUserEmailId { get; set; }
    }
}
