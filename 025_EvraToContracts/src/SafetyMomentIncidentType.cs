/*
 * Id and description pair for an incident type, using a string id.
 */
namespace EvraTo.Contracts
{
    public class SafetyMomentIncidentType
    {
        public string Id { get; set; }
        public string Description { get; set; }
    }
}
