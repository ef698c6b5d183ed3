namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Request for one vessel's defects. The four Show flags read false when not set, so a caller
    /// must switch on each filter it wants.
    /// </summary>
    public class DaughterCraftDefectDashboardDetailsRequest
    {
        /// <summary>
        /// Get/Set Vessel ID
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>		
        /// Show Open Defects		
        /// </summary>		
        public bool ShowOpenDefects { get; set; }

        /// <summary>		
        /// Show OverDue Defects		
        /// </summary>		
        public bool ShowOverDueDefects { get; set; }

        /// <summary>		
        /// Show Due In 30 Days Defects		
        /// </summary>		
        public bool ShowDueIn30DaysDefects { get; set; }

        /// <summary>		
        /// Show Critical Defects		
        /// </summary>		
        public bool ShowCriticalDefects { get; set; }
    }
}
