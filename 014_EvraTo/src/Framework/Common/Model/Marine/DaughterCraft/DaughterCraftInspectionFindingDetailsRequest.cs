namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Request for one vessel's inspection findings. Both Show flags read false when not set.
    /// </summary>
    public class DaughterCraftInspectionFindingDetailsRequest
    {
        /// <summary>
        /// Gets/Sets Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets/Sets ShowFindingDue
        /// </summary>		
        public bool ShowFindingDue { get; set; }
        /// <summary>
        /// Gets/Sets Show Outstanding Finding
        /// </summary>		
        public bool ShowOutstandingFinding { get; set; }
    }
}
