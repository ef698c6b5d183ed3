using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching Crew Assignment Details
    /// </summary>
    public class CrewAssignmentDetails
    {
        /// <summary>
        /// Id of the Vessel.
        /// </summary>
        public string VesselId { get; set; }
        
        /// <summary>
        /// Id of the Crew.
        /// </summary>
        public string CrewId { get; set; }
        
        /// <summary>
        /// Id of the Company.
        /// </summary>
        public string CoyId { get; set; }
        
        /// <summary>
        /// Id of the CrewService.
        /// </summary>
        public string CrewServiceId { get; set; }

        /// <summary>
        /// Name of the Vessel.
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Type of the assignment.
        /// </summary>
        public string AssignmentDescription { get; set; }

        /// <summary>
        /// Short name of the crew's rank.
        /// </summary>
        public string CrewRankShortCode { get; set; }

        /// <summary>
        /// Status code of the crew.
        /// </summary>
        public string StatusShortCode { get; set; }

        /// <summary>
        /// Starting date of service.
        /// </summary>
        public DateTime? ServiceStartDate { get; set; }

        /// <summary>
        /// Ending date of service.
        /// </summary>
        public DateTime? ServiceEndDate { get; set; }        
    }
}
