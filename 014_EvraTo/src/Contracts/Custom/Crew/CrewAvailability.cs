using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used to fetch the Crew availability details
    /// </summary>
    public class CrewAvailability
    {
        /// <summary>
        /// Crew Id of the associated crew
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// The availability state of the crew
        /// </summary>
        public bool IsAvailable { get; set; }

        /// <summary>
        /// The start date of the crew availability
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// The crew preferred on board date
        /// </summary>
        public DateTime? PreferredOnBoardDate { get; set; }

        /// <summary>
        /// Contract unit type of the crew availability
        /// </summary>
        public string ContractUnitType { get; set; }

        /// <summary>
        /// Contract lenth of the crew availability
        /// </summary>
        public int? ContractLength { get; set; }

        /// <summary>
        /// The Last Updated Date of the crew availability
        /// </summary>
        public DateTime? LastUpdatedUtc { get; set; }
    }

}
