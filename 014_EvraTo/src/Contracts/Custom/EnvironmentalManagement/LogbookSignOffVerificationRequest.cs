/*
 * Credentials and crew identifiers sent to verify a logbook sign-off; every field is a plain
 * string that may be null.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class LogbookSignOffVerificationRequest
    {
        public string UserId { get; set; }
        public string UserLoginId { get; set; }
        public string Password { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTemp { get; set; }
    }
}
