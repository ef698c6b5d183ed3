namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One rejection record. RejectedOnDate is nullable, so a record without a date arrives as
    /// null, and any sort or format by date must handle that.
    /// </summary>
    public class COWJobRejectedDetailRes
    {
        /// <summary>
        /// To bind PpwId value
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// To bind JobNumber value
        /// </summary>
        public string JobNumber { get; set; }

        /// <summary>
        /// To bind RejectedByUserName value
        /// </summary>
        public string RejectedByUserName { get; set; }

        /// <summary>
        /// To bind RejectedByUserRole value
        /// </summary>
        public string RejectedByUserRole { get; set; }

        /// <summary>
        /// To bind RejectedOnDate value
        /// </summary>
        public System.DateTime? RejectedOnDate { get; set; }

        /// <summary>
        /// To bind Remarks value
        /// </summary>
        public string Remarks { get; set; }
    }
}
