/*
 * Names the client application that is logging out.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class LogoutRequest
    {
        public string ClientApplicationName { get; set; }
    }
}
