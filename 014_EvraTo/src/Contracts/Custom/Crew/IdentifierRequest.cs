/*
 * Wraps a single identifier string for requests that need only one id.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class IdentifierRequest
    {
        public string Identifier { get; set; }
    }
}
