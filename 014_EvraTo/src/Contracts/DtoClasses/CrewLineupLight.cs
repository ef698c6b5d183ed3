using System;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Crew line-up summary row.
    /// </summary>
    public class CrewLineupLight
    {
        /// <summary>  
        /// The ActiveCrewCount  
        /// </summary>  
        public int ActiveCrewCount { get; set; }
        /// <summary>  
        /// The VesselStatus  
        /// </summary>  
        public string VesselStatus { get; set; }
        /// <summary>  
        /// The CallDate  
        /// </summary>  
        public DateTime? CallDate { get; set; }
        /// <summary>  
        /// The CompletedOn  
        /// </summary>  
        public DateTime? CompletedOn { get; set; }
        /// <summary>  
        /// The DepartureDate  
        /// </summary>  
        public DateTime? DepartureDate { get; set; }
        /// <summary>  
        /// The IsActive  
        /// </summary>  
        public bool IsActive { get; set; }
        /// <summary>  
        /// The LineupId  
        /// </summary>  
        public string LineupId { get; set; }
        /// <summary>  
        /// The LineupName  
        /// </summary>  
        public string LineupName { get; set; }
        /// <summary>  
        /// The LineupOwner  
        /// </summary>  
        public string LineupOwner { get; set; }
        /// <summary>  
        /// The LnpCreatedOn  
        /// </summary>  
        public DateTime LnpCreatedOn { get; set; }
        /// <summary>  
        /// The PortCountry  
        /// </summary>  
        public string PortCountry { get; set; }
        /// <summary>  
        /// The PortName  
        /// </summary>  
        public string PortName { get; set; }
        /// <summary>  
        /// The UserDetail  
        /// </summary>  
        public CrewLineupLightTypes.UserDetail UserDetail { get; set; }
        /// <summary>  
        /// The VesselId  
        /// </summary>  
        public string VesselId { get; set; }
        /// <summary>  
        /// The VesselName  
        /// </summary> 
        public string VesselName { get; set; }
    }
}
