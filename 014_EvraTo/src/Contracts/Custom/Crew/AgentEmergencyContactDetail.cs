/*
 * Carries two nullable strings naming an emergency person and a contact value.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class AgentEmergencyContactDetail
    {
        public string EmergencyPerson { get; set; }
        public string EmergencyContact { get; set; }
    }
}
