namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching Assignment details
    /// </summary>
    public class CrewAssignmentDetail
    {
        /// <summary>
        /// Id of the Crew Assignment.
        /// </summary>
        public string CrewAssignmentId { get; set; }

        /// <summary>
        /// Crew's embarkation date.
        /// </summary>
        public string EmbarkationDate { get; set; }

        /// <summary>
        /// Crew's embarkation port location.
        /// </summary>
        public string EmbarkationPortLocation { get; set; }

        /// <summary>
        /// Crew's disembarkation date.
        /// </summary>
        public string DisembarkationDate { get; set; }

        /// <summary>
        /// Crew's disembarkation port location.
        /// </summary>
        public string DisembarkationPortLocation { get; set; }

        /// <summary>
        /// Crew's Vessel name.
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Crew's berth number.
        /// </summary>
        public string BerthNumber { get; set; }        
    }
}
