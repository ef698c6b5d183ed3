namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Detail of checklist item to approve
    /// </summary>
    public class ApproveChecklistItemDetail
    {
        /// <summary>
        /// Get the sub type id of crew allotment or oprtional deduction.
        /// </summary>
        public string SubTypeId { get; set; }

        /// <summary>
        /// Get the ID of crew allotment or operational deduction.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets the snapshot id of crew allotment or operational deduction.
        /// </summary>
        public string SnapShotId { get; set; }

        /// <summary>
        /// Get the amount of crew allotment or operational deduction.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Get the currency of crew allotment or operational deduction.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Get the value checklist item status id.
        /// </summary>
        public bool IsConfirm { get; set; }
    }
}
