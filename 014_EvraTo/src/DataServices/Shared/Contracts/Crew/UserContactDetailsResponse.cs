/*
 * Returns a user's email address and mobile number as two plain strings.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class UserContactDetailsResponse
    {
        public string EmailAddress { get; set; }

        public string MobileNumber { get; set; }
    }
}
