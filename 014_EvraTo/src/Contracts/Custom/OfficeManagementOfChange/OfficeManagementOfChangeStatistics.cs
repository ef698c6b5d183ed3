namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Statistics for office MOC open and closed counts
    /// </summary>
    public class OfficeManagementOfChangeStatistics
    {
        /// <summary>
        /// Number of open MOCs
        /// </summary>
        public int OpenCount { get; set; }
        
        /// <summary>
        /// Number of closed MOCs
        /// </summary>
        public int ClosedCount { get; set; }
        
        /// <summary>
        /// Number of rejected MOCs
        /// </summary>
        public int RejectedCount { get; set; }
    }
}
