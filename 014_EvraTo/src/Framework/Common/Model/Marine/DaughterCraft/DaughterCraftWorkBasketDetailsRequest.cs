namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Request for one vessel's work orders. ShowDue and both overdue flags read false when not
    /// set.
    /// </summary>
    public class DaughterCraftWorkBasketDetailsRequest
    {
        /// <summary>
        /// Get or Set VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Get or Set ShowDue
        /// </summary>
        public bool ShowDue { get; set; }

        /// <summary>
        /// Get or Set ShowCurrentMonthOverdue
        /// </summary>
        public bool ShowCurrentMonthOverdue { get; set; }

        /// <summary>
        /// Get or Set ShowPreviousMonthsOverdue
        /// </summary>
        public bool ShowPreviousMonthsOverdue { get; set; }
    }
}
