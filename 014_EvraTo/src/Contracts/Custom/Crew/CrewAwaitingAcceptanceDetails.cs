using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used to fetch Awaiting Acceptance Details
    /// </summary>
    public class CrewAwaitingAcceptanceDetails
    {
        /// <summary>
        /// Id of the Service.
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// Id of the Crew.
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Id of the Vessel.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Id of the Rank.
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Name of the Vessel.
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// First name of the Crew.
        /// </summary>
        public string CrewFirstName { get; set; }
        
        /// <summary>
        /// Middle name of the Crew.
        /// </summary>
        public string CrewMiddleName { get; set; }

        /// <summary>
        /// Last name of the Crew.
        /// </summary>
        public string CrewLastName { get; set; }

        /// <summary>
        /// Description of the Crew's rank.
        /// </summary>
        public string RankDescription { get; set; }

        /// <summary>
        /// Short code of the Crew's rank.
        /// </summary>
        public string Rank { get; set; }

        /// <summary>
        /// Crewpool name of the Crew.
        /// </summary>
        public string CrewPoolDescription { get; set; }

        /// <summary>
        /// Crewpool manager of the Crew.
        /// </summary>
        public string CrewPoolManager { get; set; }

        /// <summary>
        /// Contract last updated by.
        /// </summary>
        public string ContractUpdatedBy { get; set; }

        /// <summary>
        /// Contract last updated on.
        /// </summary>
        public DateTime? ContractUpdatedOn { get; set; }

        /// <summary>
        /// Name of the Crew Lineup.
        /// </summary>
        public string LineupName { get; set; }

        /// <summary>
        /// Date of the crew readiness.
        /// </summary>
        public DateTime? CrewReadyOn { get; set; }

        /// <summary>
        /// Estimated signon date of the Crew.
        /// </summary>
        public DateTime? EstimatedSignOnDate { get; set; }

        /// <summary>
        /// Crew Contract Length.
        /// </summary>
        public int? ContractLength { get; set; }

        /// <summary>
        /// Crew Contract unit length.
        /// </summary>
        public string ContractLengthUnit { get; set; }

        /// <summary>
        /// Shows if the user mobilized the crew.
        /// </summary>
        public string MobilisedById { get; set; }

        /// <summary>
        /// Number of PCN of the Crew.
        /// </summary>
        public string PCN { get; set; }

        /// <summary>
        /// Value shows if the crew is an internal crew.
        /// </summary>
        public string ExtId { get; set; }
    }
}
