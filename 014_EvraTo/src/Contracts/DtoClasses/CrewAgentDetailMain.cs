/*
 * Plain property bag for one agent detail record with no logic; strings start null and IsCancelled
 * starts false.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewAgentDetailMain
    {
        public string AgentDetailId { get; set; }
        
        public string CompanyId { get; set; }
        
        public string EmergencyContactNumber { get; set; }
        
        public string EmergencyContactPerson { get; set; }
        
        public bool IsCancelled { get; set; }
    }
}
