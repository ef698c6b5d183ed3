/*
 * Plain record of a single service event for a crew member. EventDate is a non-nullable DateTime,
 * so when unset it holds DateTime.MinValue rather than null.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewServiceEventMain
    {
        public string CrewId { get; set; }
        
        public System.DateTime EventDate { get; set; }
        
        public string EventId { get; set; }
        
        public string EventTypeId { get; set; }
        
        public bool IsCancelled { get; set; }
        
        public string Notes { get; set; }
        
        public string RankId { get; set; }
        
        public string ServiceId { get; set; }
        
        public string StatusId { get; set; }
    }
}
