namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Request type together with the queue (CplId) that it belongs to.
    /// </summary>
    public class CrewCentralisedRequestTypeDetail
    {
        /// <summary>
        /// Id of the Crew centralized request type
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// Description of the Crew centralized request type
        /// </summary>
        public string TypeDesc { get; set; }

        /// <summary>
        /// Id of the Crew centralized request queue
        /// </summary>
        public string CplId { get; set; }
    }
}
