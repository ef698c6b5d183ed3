namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Request model to get the possible action details
    /// </summary>
    public class COWStatusTrackerPossibleActionDetailReq
    {
        /// <summary>
        /// Gets or sets the IPpwId
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// Gets or sets the vesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the MlaIdAuditLogEventType
        /// </summary>
        public string MlaIdAuditLogEventType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is crew certificate required for control of work
        /// </summary>
        public bool IsCrewCertificateRequiredForControlOfWork { get; set; }
    }

    /// <summary>
    /// Response model to get the possible action details
    /// </summary>
    public class COWStatusTrackerPossibleActionDetailRes
    {
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public string Name { get; set; }
    }
}
