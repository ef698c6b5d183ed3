/*
 * Pairs a crew id with an email address for an existence check.
 */
namespace EvraTo.Contracts.Custom.Request
{
    public class CheckUnsyncCrewEmailAlreadyExistsRequest
    {
        public string CrewIdTp { get; set; }
        public string EmailAddress { get; set; }
    }
}
