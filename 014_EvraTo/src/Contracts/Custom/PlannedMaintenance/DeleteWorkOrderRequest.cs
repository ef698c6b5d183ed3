namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Delete workoder request
    /// </summary>
    public class DeleteWorkOrderRequest
    {
        /// <summary>
        /// Vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// work order id
        /// </summary>
        public string PwoId { get; set; }

        /// <summary>
        /// RequestComment
        /// </summary>
        public string RequestComment { get; set; }

        /// <summary>
        /// ApproverComment
        /// </summary>
        public string ApproverComment { get; set; }

        /// <summary>
        /// StatusId
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// Source
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// RequestId
        /// </summary>
        public string RequestId { get; set; }

        /// <summary>
        /// TechApproverComment
        /// </summary>
        public string TechApproverComment { get; set; }

        /// <summary>
        /// TechStatusId
        /// </summary>
        public string TechStatusId { get; set; }
    }
}
