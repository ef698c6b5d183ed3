namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Pending approvals, expired permits and open escalations are counted separately and are not
    /// summed anywhere in this type. Each defaults to 0.
    /// </summary>
    public class VesselDashboardMOCResponse
    {
        /// <summary>
        /// Represents the unique identifier of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represents the number of MOC approvals that are pending or awaiting action
        /// </summary>
        public int ApprovalPendingCount { get; set; }

        /// <summary>
        /// Represents the number of MOC permits for which the validity period has expired
        /// </summary>
        public int ExpiredPermitCount { get; set; }

        /// <summary>
        /// Represents the number of MOC escalations raised for the vessel
        /// </summary>
        public int OpenEscalationsCount { get; set; }
    }
}
