/*
 * Describes one crew pool. Its assignment list is null until set, its pool and team types are
 * nullable ints, and its active and cancelled flags are nullable bools.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewPoolMain
    {
        public string CrewPoolId { get; set; }
        
        public int? CrewPoolType { get; set; }
        
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewPoolMainTypes.CrewPoolVesBerthUserAssignment> CrewPoolVesBerthUserAssignments { get; set; }
        
        public string Description { get; set; }
        
        public bool? IsActive { get; set; }
        
        public bool? IsCancelled { get; set; }
        
        public string SiteId { get; set; }
        
        public int? TeamType { get; set; }
    }
}
